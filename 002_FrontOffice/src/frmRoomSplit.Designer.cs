namespace FrontOffice
{
    partial class frmRoomSplit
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
            this.cboroomNo = new System.Windows.Forms.ComboBox();
            this.pnlbtn = new System.Windows.Forms.Panel();
            this.btnok = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlbtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Text = "Group Reg. No";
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
            // cboroomNo
            // 
            this.cboroomNo.Location = new System.Drawing.Point(160, 90);
            this.cboroomNo.Name = "cboroomNo";
            this.cboroomNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboroomNo.Size = new System.Drawing.Size(140, 24);
            this.cboroomNo.TabIndex = 2;
            // 
            // pnlbtn
            // 
            this.pnlbtn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlbtn.Controls.Add(this.btnok);
            this.pnlbtn.Controls.Add(this.btnClose);
            this.pnlbtn.Location = new System.Drawing.Point(102, 135);
            this.pnlbtn.Name = "pnlbtn";
            this.pnlbtn.Size = new System.Drawing.Size(236, 48);
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(3, 3);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(109, 40);
            this.btnok.TabIndex = 3;
            this.btnok.Text = "Split";
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(118, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(109, 40);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmRoomSplit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 195);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboregno);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtguestname);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboroomNo);
            this.Controls.Add(this.pnlbtn);
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmRoomSplit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Group Checkin Split";
            this.Load += new System.EventHandler(this.frmRoomSplit_Load);
            this.pnlbtn.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboregno;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtguestname;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboroomNo;
        private System.Windows.Forms.Panel pnlbtn;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnClose;
    }
}
