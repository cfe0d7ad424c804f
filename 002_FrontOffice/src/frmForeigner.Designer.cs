namespace FrontOffice
{
    partial class frmForeigner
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtnationality = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtarrivedfrom = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtproceedingto = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtstayduration = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtpassportno = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtpissueplace = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.mskpissuedate = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.mskpexpirydate = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtvisatype = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtvisaregno = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtvissueplace = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.mskvissuedate = new System.Windows.Forms.MaskedTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.mskvexpirydate = new System.Windows.Forms.MaskedTextBox();
            this.btnok = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 19);
            this.label1.Name = "label1";
            this.label1.Text = "Nationality";
            // 
            // txtnationality
            // 
            this.txtnationality.Location = new System.Drawing.Point(170, 16);
            this.txtnationality.Name = "txtnationality";
            this.txtnationality.Size = new System.Drawing.Size(240, 22);
            this.txtnationality.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 49);
            this.label2.Name = "label2";
            this.label2.Text = "Arrived From";
            // 
            // txtarrivedfrom
            // 
            this.txtarrivedfrom.Location = new System.Drawing.Point(170, 46);
            this.txtarrivedfrom.Name = "txtarrivedfrom";
            this.txtarrivedfrom.Size = new System.Drawing.Size(240, 22);
            this.txtarrivedfrom.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 79);
            this.label3.Name = "label3";
            this.label3.Text = "Proceeding To";
            // 
            // txtproceedingto
            // 
            this.txtproceedingto.Location = new System.Drawing.Point(170, 76);
            this.txtproceedingto.Name = "txtproceedingto";
            this.txtproceedingto.Size = new System.Drawing.Size(240, 22);
            this.txtproceedingto.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 109);
            this.label4.Name = "label4";
            this.label4.Text = "Stay Duration";
            // 
            // txtstayduration
            // 
            this.txtstayduration.Location = new System.Drawing.Point(170, 106);
            this.txtstayduration.Name = "txtstayduration";
            this.txtstayduration.Size = new System.Drawing.Size(240, 22);
            this.txtstayduration.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 139);
            this.label5.Name = "label5";
            this.label5.Text = "Passport No";
            // 
            // txtpassportno
            // 
            this.txtpassportno.Location = new System.Drawing.Point(170, 136);
            this.txtpassportno.Name = "txtpassportno";
            this.txtpassportno.Size = new System.Drawing.Size(240, 22);
            this.txtpassportno.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 169);
            this.label6.Name = "label6";
            this.label6.Text = "Passport Issue Place";
            // 
            // txtpissueplace
            // 
            this.txtpissueplace.Location = new System.Drawing.Point(170, 166);
            this.txtpissueplace.Name = "txtpissueplace";
            this.txtpissueplace.Size = new System.Drawing.Size(240, 22);
            this.txtpissueplace.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 199);
            this.label7.Name = "label7";
            this.label7.Text = "Passport Issue Date";
            // 
            // mskpissuedate
            // 
            this.mskpissuedate.Mask = "00/00/0000";
            this.mskpissuedate.Location = new System.Drawing.Point(170, 196);
            this.mskpissuedate.Name = "mskpissuedate";
            this.mskpissuedate.Size = new System.Drawing.Size(110, 22);
            this.mskpissuedate.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 229);
            this.label8.Name = "label8";
            this.label8.Text = "Passport Expiry Date";
            // 
            // mskpexpirydate
            // 
            this.mskpexpirydate.Mask = "00/00/0000";
            this.mskpexpirydate.Location = new System.Drawing.Point(170, 226);
            this.mskpexpirydate.Name = "mskpexpirydate";
            this.mskpexpirydate.Size = new System.Drawing.Size(110, 22);
            this.mskpexpirydate.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 259);
            this.label9.Name = "label9";
            this.label9.Text = "Visa Type";
            // 
            // txtvisatype
            // 
            this.txtvisatype.Location = new System.Drawing.Point(170, 256);
            this.txtvisatype.Name = "txtvisatype";
            this.txtvisatype.Size = new System.Drawing.Size(240, 22);
            this.txtvisatype.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 289);
            this.label10.Name = "label10";
            this.label10.Text = "Visa Reg. No";
            // 
            // txtvisaregno
            // 
            this.txtvisaregno.Location = new System.Drawing.Point(170, 286);
            this.txtvisaregno.Name = "txtvisaregno";
            this.txtvisaregno.Size = new System.Drawing.Size(240, 22);
            this.txtvisaregno.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(16, 319);
            this.label11.Name = "label11";
            this.label11.Text = "Visa Issue Place";
            // 
            // txtvissueplace
            // 
            this.txtvissueplace.Location = new System.Drawing.Point(170, 316);
            this.txtvissueplace.Name = "txtvissueplace";
            this.txtvissueplace.Size = new System.Drawing.Size(240, 22);
            this.txtvissueplace.TabIndex = 10;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(16, 349);
            this.label12.Name = "label12";
            this.label12.Text = "Visa Issue Date";
            // 
            // mskvissuedate
            // 
            this.mskvissuedate.Mask = "00/00/0000";
            this.mskvissuedate.Location = new System.Drawing.Point(170, 346);
            this.mskvissuedate.Name = "mskvissuedate";
            this.mskvissuedate.Size = new System.Drawing.Size(110, 22);
            this.mskvissuedate.TabIndex = 11;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(16, 379);
            this.label13.Name = "label13";
            this.label13.Text = "Visa Expiry Date";
            // 
            // mskvexpirydate
            // 
            this.mskvexpirydate.Mask = "00/00/0000";
            this.mskvexpirydate.Location = new System.Drawing.Point(170, 376);
            this.mskvexpirydate.Name = "mskvexpirydate";
            this.mskvexpirydate.Size = new System.Drawing.Size(110, 22);
            this.mskvexpirydate.TabIndex = 12;
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(170, 416);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(110, 40);
            this.btnok.TabIndex = 13;
            this.btnok.Text = "OK";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(290, 416);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(110, 40);
            this.btnclose.TabIndex = 14;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmForeigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 471);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtnationality);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtarrivedfrom);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtproceedingto);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtstayduration);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtpassportno);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtpissueplace);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.mskpissuedate);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.mskpexpirydate);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtvisatype);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtvisaregno);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtvissueplace);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.mskvissuedate);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.mskvexpirydate);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.btnclose);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmForeigner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "C-Form Details";
            this.Load += new System.EventHandler(this.frmForeigner_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtnationality;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtarrivedfrom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtproceedingto;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtstayduration;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtpassportno;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtpissueplace;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.MaskedTextBox mskpissuedate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox mskpexpirydate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtvisatype;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtvisaregno;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtvissueplace;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.MaskedTextBox mskvissuedate;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.MaskedTextBox mskvexpirydate;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnclose;
    }
}
