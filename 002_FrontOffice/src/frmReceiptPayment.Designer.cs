namespace FrontOffice
{
    partial class frmReceiptPayment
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabreceipt = new System.Windows.Forms.TabPage();
            this.tabpaidout = new System.Windows.Forms.TabPage();
            this.pnlentry = new System.Windows.Forms.Panel();
            this.lblno = new System.Windows.Forms.Label();
            this.txtrefno = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpdate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.cboRoomNo = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtregno = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtguestname = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtamount = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbopaymode = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtremark = new System.Windows.Forms.TextBox();
            this.pnlbtn = new System.Windows.Forms.Panel();
            this.btnok = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabreceipt.SuspendLayout();
            this.pnlentry.SuspendLayout();
            this.pnlbtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabreceipt);
            this.tabControl1.Controls.Add(this.tabpaidout);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(446, 290);
            this.tabControl1.TabIndex = 0;
            // 
            // tabreceipt
            // 
            this.tabreceipt.Controls.Add(this.pnlentry);
            this.tabreceipt.Location = new System.Drawing.Point(4, 25);
            this.tabreceipt.Name = "tabreceipt";
            this.tabreceipt.Size = new System.Drawing.Size(438, 261);
            this.tabreceipt.Text = "Receipt";
            this.tabreceipt.UseVisualStyleBackColor = true;
            // 
            // tabpaidout
            // 
            this.tabpaidout.Location = new System.Drawing.Point(4, 25);
            this.tabpaidout.Name = "tabpaidout";
            this.tabpaidout.Size = new System.Drawing.Size(438, 261);
            this.tabpaidout.Text = "Paidout";
            this.tabpaidout.UseVisualStyleBackColor = true;
            // 
            // pnlentry
            // 
            this.pnlentry.Controls.Add(this.lblno);
            this.pnlentry.Controls.Add(this.txtrefno);
            this.pnlentry.Controls.Add(this.label2);
            this.pnlentry.Controls.Add(this.dtpdate);
            this.pnlentry.Controls.Add(this.label3);
            this.pnlentry.Controls.Add(this.cboRoomNo);
            this.pnlentry.Controls.Add(this.label4);
            this.pnlentry.Controls.Add(this.txtregno);
            this.pnlentry.Controls.Add(this.label5);
            this.pnlentry.Controls.Add(this.txtguestname);
            this.pnlentry.Controls.Add(this.label6);
            this.pnlentry.Controls.Add(this.txtamount);
            this.pnlentry.Controls.Add(this.label7);
            this.pnlentry.Controls.Add(this.cbopaymode);
            this.pnlentry.Controls.Add(this.label8);
            this.pnlentry.Controls.Add(this.txtremark);
            this.pnlentry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlentry.Name = "pnlentry";
            // 
            // lblno
            // 
            this.lblno.AutoSize = true;
            this.lblno.Location = new System.Drawing.Point(15, 15);
            this.lblno.Name = "lblno";
            this.lblno.Text = "Receipt No.";
            // 
            // txtrefno
            // 
            this.txtrefno.Location = new System.Drawing.Point(135, 12);
            this.txtrefno.Name = "txtrefno";
            this.txtrefno.Size = new System.Drawing.Size(270, 22);
            this.txtrefno.TabIndex = 1;
            this.txtrefno.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 45);
            this.label2.Name = "label2";
            this.label2.Text = "Date";
            // 
            // dtpdate
            // 
            this.dtpdate.Location = new System.Drawing.Point(135, 42);
            this.dtpdate.Name = "dtpdate";
            this.dtpdate.Size = new System.Drawing.Size(270, 22);
            this.dtpdate.TabIndex = 2;
            this.dtpdate.CustomFormat = "dd/MM/yyyy";
            this.dtpdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpdate.Enabled = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 75);
            this.label3.Name = "label3";
            this.label3.Text = "Room No.";
            // 
            // cboRoomNo
            // 
            this.cboRoomNo.Location = new System.Drawing.Point(135, 72);
            this.cboRoomNo.Name = "cboRoomNo";
            this.cboRoomNo.Size = new System.Drawing.Size(270, 22);
            this.cboRoomNo.TabIndex = 3;
            this.cboRoomNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRoomNo.SelectedIndexChanged += new System.EventHandler(this.cboRoomNo_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 105);
            this.label4.Name = "label4";
            this.label4.Text = "Reg. No.";
            // 
            // txtregno
            // 
            this.txtregno.Location = new System.Drawing.Point(135, 102);
            this.txtregno.Name = "txtregno";
            this.txtregno.Size = new System.Drawing.Size(270, 22);
            this.txtregno.TabIndex = 4;
            this.txtregno.ReadOnly = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 135);
            this.label5.Name = "label5";
            this.label5.Text = "Guest Name";
            // 
            // txtguestname
            // 
            this.txtguestname.Location = new System.Drawing.Point(135, 132);
            this.txtguestname.Name = "txtguestname";
            this.txtguestname.Size = new System.Drawing.Size(270, 22);
            this.txtguestname.TabIndex = 5;
            this.txtguestname.ReadOnly = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 165);
            this.label6.Name = "label6";
            this.label6.Text = "Amount";
            // 
            // txtamount
            // 
            this.txtamount.Location = new System.Drawing.Point(135, 162);
            this.txtamount.Name = "txtamount";
            this.txtamount.Size = new System.Drawing.Size(270, 22);
            this.txtamount.TabIndex = 6;
            this.txtamount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtamount_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 195);
            this.label7.Name = "label7";
            this.label7.Text = "Payment Mode";
            // 
            // cbopaymode
            // 
            this.cbopaymode.Location = new System.Drawing.Point(135, 192);
            this.cbopaymode.Name = "cbopaymode";
            this.cbopaymode.Size = new System.Drawing.Size(270, 22);
            this.cbopaymode.TabIndex = 7;
            this.cbopaymode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 225);
            this.label8.Name = "label8";
            this.label8.Text = "Remark";
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(135, 222);
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(270, 22);
            this.txtremark.TabIndex = 8;
            // 
            // pnlbtn
            // 
            this.pnlbtn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlbtn.Controls.Add(this.btnok);
            this.pnlbtn.Controls.Add(this.btnClear);
            this.pnlbtn.Controls.Add(this.btnClose);
            this.pnlbtn.Location = new System.Drawing.Point(62, 312);
            this.pnlbtn.Name = "pnlbtn";
            this.pnlbtn.Size = new System.Drawing.Size(346, 50);
            // 
            // btnok
            // 
            this.btnok.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.btnok.Location = new System.Drawing.Point(3, 2);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(110, 44);
            this.btnok.TabIndex = 20;
            this.btnok.Text = "Save";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.btnClear.Location = new System.Drawing.Point(116, 2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(110, 44);
            this.btnClear.TabIndex = 21;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.btnClose.Location = new System.Drawing.Point(229, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 44);
            this.btnClose.TabIndex = 22;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmReceiptPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 374);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pnlbtn);
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReceiptPayment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Receipt Entry";
            this.Load += new System.EventHandler(this.frmReceiptPayment_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabreceipt.ResumeLayout(false);
            this.pnlentry.ResumeLayout(false);
            this.pnlentry.PerformLayout();
            this.pnlbtn.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabreceipt;
        private System.Windows.Forms.TabPage tabpaidout;
        private System.Windows.Forms.Panel pnlentry;
        private System.Windows.Forms.Label lblno;
        private System.Windows.Forms.TextBox txtrefno;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpdate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboRoomNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtregno;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtguestname;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtamount;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbopaymode;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtremark;
        private System.Windows.Forms.Panel pnlbtn;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
    }
}
