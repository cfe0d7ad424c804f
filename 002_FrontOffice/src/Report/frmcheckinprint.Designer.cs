namespace FrontOffice.Report
{
    public partial class frmcheckinprint
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this function with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmcheckinprint));
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            cboRoomNo = new System.Windows.Forms.ComboBox();
            txtgrno = new System.Windows.Forms.TextBox();
            btnclose = new System.Windows.Forms.Button();
            btnok = new System.Windows.Forms.Button();
            label4 = new System.Windows.Forms.Label();
            txtgstname = new System.Windows.Forms.TextBox();
            fO_CHECKIN_FORM1 = new FrontOffice.Report.Report.FO_CHECKIN_FORM();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(74, 80);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(69, 16);
            label1.TabIndex = 0;
            label1.Text = "Room No.";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(74, 122);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(63, 16);
            label2.TabIndex = 1;
            label2.Text = "Reg. No.";
            // 
            // cboRoomNo
            // 
            cboRoomNo.FormattingEnabled = true;
            cboRoomNo.Location = new System.Drawing.Point(166, 78);
            cboRoomNo.Name = "cboRoomNo";
            cboRoomNo.Size = new System.Drawing.Size(150, 24);
            cboRoomNo.TabIndex = 2;
            cboRoomNo.SelectedIndexChanged += new System.EventHandler(cboRoomNo_SelectedIndexChanged);
            // 
            // txtgrno
            // 
            txtgrno.Location = new System.Drawing.Point(166, 120);
            txtgrno.Name = "txtgrno";
            txtgrno.ReadOnly = true;
            txtgrno.Size = new System.Drawing.Size(150, 23);
            txtgrno.TabIndex = 3;
            // 
            // btnclose
            // 
            btnclose.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnclose.Image = (System.Drawing.Image)resources.GetObject("btnclose.Image");
            btnclose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnclose.Location = new System.Drawing.Point(230, 389);
            btnclose.Name = "btnclose";
            btnclose.Size = new System.Drawing.Size(123, 43);
            btnclose.TabIndex = 87;
            btnclose.Text = "Close";
            btnclose.UseVisualStyleBackColor = true;
            btnclose.Click += new System.EventHandler(btnclose_Click);
            // 
            // btnok
            // 
            btnok.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnok.Image = (System.Drawing.Image)resources.GetObject("btnok.Image");
            btnok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnok.Location = new System.Drawing.Point(106, 389);
            btnok.Name = "btnok";
            btnok.Size = new System.Drawing.Size(123, 43);
            btnok.TabIndex = 86;
            btnok.Text = "Print";
            btnok.UseVisualStyleBackColor = true;
            btnok.Click += new System.EventHandler(btnok_Click);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Location = new System.Drawing.Point(74, 163);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(86, 16);
            label4.TabIndex = 89;
            label4.Text = "Guest Name";
            // 
            // txtgstname
            // 
            txtgstname.Location = new System.Drawing.Point(166, 161);
            txtgstname.Name = "txtgstname";
            txtgstname.ReadOnly = true;
            txtgstname.Size = new System.Drawing.Size(279, 23);
            txtgstname.TabIndex = 90;
            // 
            // frmcheckinprint
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Control;
            ClientSize = new System.Drawing.Size(457, 437);
            Controls.Add(txtgstname);
            Controls.Add(label4);
            Controls.Add(btnclose);
            Controls.Add(btnok);
            Controls.Add(txtgrno);
            Controls.Add(cboRoomNo);
            Controls.Add(label2);
            Controls.Add(label1);
            Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ForeColor = System.Drawing.Color.Black;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            Margin = new System.Windows.Forms.Padding(4);
            Name = "frmcheckinprint";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Check In Print";
            Load += new System.EventHandler(frmcheckinprint_Load);
            Paint += new System.Windows.Forms.PaintEventHandler(frmcheckinprint_Paint);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboRoomNo;
        private System.Windows.Forms.TextBox txtgrno;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtgstname;
        private FrontOffice.Report.Report.FO_CHECKIN_FORM fO_CHECKIN_FORM1;
    }
}
