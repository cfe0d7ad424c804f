namespace FrontOffice
{
    partial class frmtransferroom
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
            this.cbofromroom = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtregno = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtguestname = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtfromtariff = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbotoroom = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txttotariff = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtremark = new System.Windows.Forms.TextBox();
            this.pnlbtn = new System.Windows.Forms.Panel();
            this.btnok = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlbtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Text = "From Room No";
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            // 
            // cbofromroom
            // 
            this.cbofromroom.Location = new System.Drawing.Point(160, 20);
            this.cbofromroom.Name = "cbofromroom";
            this.cbofromroom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbofromroom.Size = new System.Drawing.Size(120, 24);
            this.cbofromroom.TabIndex = 0;
            this.cbofromroom.SelectedIndexChanged += new System.EventHandler(this.cbofromroom_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Text = "Reg. No";
            this.label2.Location = new System.Drawing.Point(20, 58);
            this.label2.Name = "label2";
            // 
            // txtregno
            // 
            this.txtregno.Location = new System.Drawing.Point(160, 55);
            this.txtregno.Name = "txtregno";
            this.txtregno.ReadOnly = true;
            this.txtregno.Size = new System.Drawing.Size(120, 24);
            this.txtregno.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Text = "Guest Name";
            this.label3.Location = new System.Drawing.Point(20, 93);
            this.label3.Name = "label3";
            // 
            // txtguestname
            // 
            this.txtguestname.Location = new System.Drawing.Point(160, 90);
            this.txtguestname.Name = "txtguestname";
            this.txtguestname.ReadOnly = true;
            this.txtguestname.Size = new System.Drawing.Size(250, 24);
            this.txtguestname.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Text = "Tariff";
            this.label4.Location = new System.Drawing.Point(20, 128);
            this.label4.Name = "label4";
            // 
            // txtfromtariff
            // 
            this.txtfromtariff.Location = new System.Drawing.Point(160, 125);
            this.txtfromtariff.Name = "txtfromtariff";
            this.txtfromtariff.ReadOnly = true;
            this.txtfromtariff.Size = new System.Drawing.Size(120, 24);
            this.txtfromtariff.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Text = "To Room No";
            this.label5.Location = new System.Drawing.Point(20, 163);
            this.label5.Name = "label5";
            // 
            // cbotoroom
            // 
            this.cbotoroom.Location = new System.Drawing.Point(160, 160);
            this.cbotoroom.Name = "cbotoroom";
            this.cbotoroom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotoroom.Size = new System.Drawing.Size(120, 24);
            this.cbotoroom.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Text = "New Tariff";
            this.label6.Location = new System.Drawing.Point(20, 198);
            this.label6.Name = "label6";
            // 
            // txttotariff
            // 
            this.txttotariff.Location = new System.Drawing.Point(160, 195);
            this.txttotariff.Name = "txttotariff";
            this.txttotariff.Size = new System.Drawing.Size(120, 24);
            this.txttotariff.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Text = "Remark";
            this.label7.Location = new System.Drawing.Point(20, 233);
            this.label7.Name = "label7";
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(160, 230);
            this.txtremark.Name = "txtremark";
            this.txtremark.MaxLength = 200;
            this.txtremark.Size = new System.Drawing.Size(250, 24);
            this.txtremark.TabIndex = 6;
            // 
            // pnlbtn
            // 
            this.pnlbtn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlbtn.Controls.Add(this.btnok);
            this.pnlbtn.Controls.Add(this.btnClose);
            this.pnlbtn.Location = new System.Drawing.Point(102, 275);
            this.pnlbtn.Name = "pnlbtn";
            this.pnlbtn.Size = new System.Drawing.Size(236, 48);
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(3, 3);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(109, 40);
            this.btnok.TabIndex = 7;
            this.btnok.Text = "Transfer";
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(118, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(109, 40);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmtransferroom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 335);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbofromroom);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtregno);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtguestname);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtfromtariff);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbotoroom);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txttotariff);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtremark);
            this.Controls.Add(this.pnlbtn);
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmtransferroom";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transfer Room";
            this.Load += new System.EventHandler(this.frmtransferroom_Load);
            this.pnlbtn.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbofromroom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtregno;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtguestname;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtfromtariff;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbotoroom;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txttotariff;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtremark;
        private System.Windows.Forms.Panel pnlbtn;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnClose;
    }
}
