namespace FrontOffice.Report
{
    partial class frmtransctionreprint
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmtransctionreprint));
            this.txtgstname = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnclose = new System.Windows.Forms.Button();
            this.btnok = new System.Windows.Forms.Button();
            this.cboRoomNo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnbillhelp = new System.Windows.Forms.Button();
            this.cborefno = new System.Windows.Forms.ComboBox();
            this.fO_Transaction_Format11 = new FrontOffice.Report.Report.FO_Transaction_Format1();
            this.SuspendLayout();
            // 
            // txtgstname
            // 
            this.txtgstname.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtgstname.Location = new System.Drawing.Point(184, 191);
            this.txtgstname.Name = "txtgstname";
            this.txtgstname.ReadOnly = true;
            this.txtgstname.Size = new System.Drawing.Size(279, 23);
            this.txtgstname.TabIndex = 99;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(92, 193);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 16);
            this.label4.TabIndex = 98;
            this.label4.Text = "Guest Name";
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnclose.Location = new System.Drawing.Point(248, 444);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(123, 43);
            this.btnclose.TabIndex = 96;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btnok
            // 
            this.btnok.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnok.Image = ((System.Drawing.Image)(resources.GetObject("btnok.Image")));
            this.btnok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnok.Location = new System.Drawing.Point(124, 444);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(123, 43);
            this.btnok.TabIndex = 95;
            this.btnok.Text = "Print";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // cboRoomNo
            // 
            this.cboRoomNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRoomNo.FormattingEnabled = true;
            this.cboRoomNo.Location = new System.Drawing.Point(184, 108);
            this.cboRoomNo.Name = "cboRoomNo";
            this.cboRoomNo.Size = new System.Drawing.Size(150, 24);
            this.cboRoomNo.TabIndex = 93;
            this.cboRoomNo.SelectedIndexChanged += new System.EventHandler(this.cboRoomNo_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(92, 152);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 16);
            this.label2.TabIndex = 92;
            this.label2.Text = "Ref. No.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(92, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 16);
            this.label1.TabIndex = 91;
            this.label1.Text = "Room No.";
            // 
            // btnbillhelp
            // 
            this.btnbillhelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnbillhelp.ForeColor = System.Drawing.Color.Black;
            this.btnbillhelp.Location = new System.Drawing.Point(336, 147);
            this.btnbillhelp.Name = "btnbillhelp";
            this.btnbillhelp.Size = new System.Drawing.Size(33, 24);
            this.btnbillhelp.TabIndex = 102;
            this.btnbillhelp.Text = "...";
            this.btnbillhelp.UseVisualStyleBackColor = false;
            this.btnbillhelp.Click += new System.EventHandler(this.btnbillhelp_Click);
            // 
            // cborefno
            // 
            this.cborefno.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cborefno.FormattingEnabled = true;
            this.cborefno.Location = new System.Drawing.Point(184, 148);
            this.cborefno.Name = "cborefno";
            this.cborefno.Size = new System.Drawing.Size(150, 24);
            this.cborefno.TabIndex = 103;
            // 
            // frmtransctionreprint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 494);
            this.Controls.Add(this.cborefno);
            this.Controls.Add(this.btnbillhelp);
            this.Controls.Add(this.txtgstname);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.cboRoomNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmtransctionreprint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transaction Reprint";
            this.Load += new System.EventHandler(this.frmtransctionreprint_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmtransctionreprint_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txtgstname;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.ComboBox cboRoomNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnbillhelp;
        private System.Windows.Forms.ComboBox cborefno;
        private FrontOffice.Report.Report.FO_Transaction_Format1 fO_Transaction_Format11;
    }
}
