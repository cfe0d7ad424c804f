namespace FrontOffice
{
    partial class frmcancelcheckin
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
            this.cboregno = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtguestname = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtrooms = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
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
            this.label1.Text = "Reg. No";
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            // 
            // cboregno
            // 
            this.cboregno.Location = new System.Drawing.Point(160, 20);
            this.cboregno.Name = "cboregno";
            this.cboregno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboregno.Size = new System.Drawing.Size(140, 24);
            this.cboregno.TabIndex = 0;
            this.cboregno.SelectedIndexChanged += new System.EventHandler(this.cboregno_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Text = "Guest Name";
            this.label2.Location = new System.Drawing.Point(20, 58);
            this.label2.Name = "label2";
            // 
            // txtguestname
            // 
            this.txtguestname.Location = new System.Drawing.Point(160, 55);
            this.txtguestname.Name = "txtguestname";
            this.txtguestname.ReadOnly = true;
            this.txtguestname.Size = new System.Drawing.Size(250, 24);
            this.txtguestname.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Text = "Room No";
            this.label3.Location = new System.Drawing.Point(20, 93);
            this.label3.Name = "label3";
            // 
            // txtrooms
            // 
            this.txtrooms.Location = new System.Drawing.Point(160, 90);
            this.txtrooms.Name = "txtrooms";
            this.txtrooms.ReadOnly = true;
            this.txtrooms.Size = new System.Drawing.Size(250, 24);
            this.txtrooms.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Text = "Reason";
            this.label4.Location = new System.Drawing.Point(20, 128);
            this.label4.Name = "label4";
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(160, 125);
            this.txtremark.Name = "txtremark";
            this.txtremark.MaxLength = 200;
            this.txtremark.Size = new System.Drawing.Size(250, 24);
            this.txtremark.TabIndex = 3;
            // 
            // pnlbtn
            // 
            this.pnlbtn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlbtn.Controls.Add(this.btnok);
            this.pnlbtn.Controls.Add(this.btnClose);
            this.pnlbtn.Location = new System.Drawing.Point(102, 170);
            this.pnlbtn.Name = "pnlbtn";
            this.pnlbtn.Size = new System.Drawing.Size(236, 48);
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(3, 3);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(109, 40);
            this.btnok.TabIndex = 4;
            this.btnok.Text = "Cancel Checkin";
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(118, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(109, 40);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmcancelcheckin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 230);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboregno);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtguestname);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtrooms);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtremark);
            this.Controls.Add(this.pnlbtn);
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmcancelcheckin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cancel Checkin";
            this.Load += new System.EventHandler(this.frmcancelcheckin_Load);
            this.pnlbtn.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboregno;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtguestname;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtrooms;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtremark;
        private System.Windows.Forms.Panel pnlbtn;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnClose;
    }
}
