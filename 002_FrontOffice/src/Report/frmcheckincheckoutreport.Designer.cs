namespace FrontOffice.Report
{
    partial class frmcheckincheckoutreport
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
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmcheckincheckoutreport));
            this.panel1 = new System.Windows.Forms.Panel();
            this.optall = new System.Windows.Forms.RadioButton();
            this.optcheckout = new System.Windows.Forms.RadioButton();
            this.optcheckin = new System.Windows.Forms.RadioButton();
            this.btnok = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.fO_Checkin_Checkout1 = new FrontOffice.FO_Checkin_Checkout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.optall);
            this.panel1.Controls.Add(this.optcheckout);
            this.panel1.Controls.Add(this.optcheckin);
            this.panel1.Location = new System.Drawing.Point(14, 52);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(432, 84);
            this.panel1.TabIndex = 0;
            // 
            // optall
            // 
            this.optall.AutoSize = true;
            this.optall.BackColor = System.Drawing.Color.Transparent;
            this.optall.ForeColor = System.Drawing.Color.Black;
            this.optall.Location = new System.Drawing.Point(331, 32);
            this.optall.Name = "optall";
            this.optall.Size = new System.Drawing.Size(40, 20);
            this.optall.TabIndex = 2;
            this.optall.Text = "All";
            this.optall.UseVisualStyleBackColor = false;
            // 
            // optcheckout
            // 
            this.optcheckout.AutoSize = true;
            this.optcheckout.BackColor = System.Drawing.Color.Transparent;
            this.optcheckout.ForeColor = System.Drawing.Color.Black;
            this.optcheckout.Location = new System.Drawing.Point(175, 32);
            this.optcheckout.Name = "optcheckout";
            this.optcheckout.Size = new System.Drawing.Size(87, 20);
            this.optcheckout.TabIndex = 1;
            this.optcheckout.Text = "Checkout";
            this.optcheckout.UseVisualStyleBackColor = false;
            // 
            // optcheckin
            // 
            this.optcheckin.AutoSize = true;
            this.optcheckin.BackColor = System.Drawing.Color.Transparent;
            this.optcheckin.Checked = true;
            this.optcheckin.ForeColor = System.Drawing.Color.Black;
            this.optcheckin.Location = new System.Drawing.Point(22, 32);
            this.optcheckin.Name = "optcheckin";
            this.optcheckin.Size = new System.Drawing.Size(76, 20);
            this.optcheckin.TabIndex = 0;
            this.optcheckin.TabStop = true;
            this.optcheckin.Text = "Checkin";
            this.optcheckin.UseVisualStyleBackColor = false;
            // 
            // btnok
            // 
            this.btnok.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnok.Image = ((System.Drawing.Image)(resources.GetObject("btnok.Image")));
            this.btnok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnok.Location = new System.Drawing.Point(105, 462);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(124, 45);
            this.btnok.TabIndex = 71;
            this.btnok.Text = "Print";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnclose.Location = new System.Drawing.Point(230, 462);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(124, 45);
            this.btnclose.TabIndex = 72;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(112, 193);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 16);
            this.label1.TabIndex = 73;
            this.label1.Text = "As On Date";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(116, 228);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 16);
            this.label2.TabIndex = 74;
            this.label2.Text = "To Date";
            this.label2.Visible = false;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(199, 191);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(133, 23);
            this.dateTimePicker1.TabIndex = 75;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(199, 226);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(133, 23);
            this.dateTimePicker2.TabIndex = 76;
            this.dateTimePicker2.Visible = false;
            // 
            // frmcheckincheckoutreport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 509);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmcheckincheckoutreport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Checkin Checkout Report";
            this.Load += new System.EventHandler(this.frmcheckincheckoutreport_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmcheckincheckoutreport_Paint);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.RadioButton optall;
        private System.Windows.Forms.RadioButton optcheckout;
        private System.Windows.Forms.RadioButton optcheckin;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private FO_Checkin_Checkout fO_Checkin_Checkout1;
    }
}
