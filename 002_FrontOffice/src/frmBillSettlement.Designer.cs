namespace FrontOffice
{
    partial class frmBillSettlement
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
            this.cboBillNo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtbilldate = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtregno = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtguestname = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtbillamount = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtreceived = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtbalance = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbosettlement = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtamount = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtremark = new System.Windows.Forms.TextBox();
            this.btnok = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 17);
            this.label1.TabIndex = 0;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Text = "Bill No.";
            // 
            // cboBillNo
            // 
            this.cboBillNo.Location = new System.Drawing.Point(110, 12);
            this.cboBillNo.Name = "cboBillNo";
            this.cboBillNo.Size = new System.Drawing.Size(130, 21);
            this.cboBillNo.TabIndex = 1;
            this.cboBillNo.SelectedIndexChanged += new System.EventHandler(this.cboBillNo_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(260, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 17);
            this.label2.TabIndex = 2;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Text = "Bill Date";
            // 
            // txtbilldate
            // 
            this.txtbilldate.Location = new System.Drawing.Point(340, 12);
            this.txtbilldate.Name = "txtbilldate";
            this.txtbilldate.Size = new System.Drawing.Size(120, 20);
            this.txtbilldate.TabIndex = 3;
            this.txtbilldate.ReadOnly = true;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 17);
            this.label3.TabIndex = 4;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Text = "Reg No.";
            // 
            // txtregno
            // 
            this.txtregno.Location = new System.Drawing.Point(110, 42);
            this.txtregno.Name = "txtregno";
            this.txtregno.Size = new System.Drawing.Size(130, 20);
            this.txtregno.TabIndex = 5;
            this.txtregno.ReadOnly = true;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(260, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 17);
            this.label4.TabIndex = 6;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Text = "Guest Name";
            // 
            // txtguestname
            // 
            this.txtguestname.Location = new System.Drawing.Point(340, 42);
            this.txtguestname.Name = "txtguestname";
            this.txtguestname.Size = new System.Drawing.Size(190, 20);
            this.txtguestname.TabIndex = 7;
            this.txtguestname.ReadOnly = true;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 17);
            this.label5.TabIndex = 8;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Text = "Bill Amount";
            // 
            // txtbillamount
            // 
            this.txtbillamount.Location = new System.Drawing.Point(110, 72);
            this.txtbillamount.Name = "txtbillamount";
            this.txtbillamount.Size = new System.Drawing.Size(130, 20);
            this.txtbillamount.TabIndex = 9;
            this.txtbillamount.ReadOnly = true;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(260, 75);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 17);
            this.label6.TabIndex = 10;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Text = "Received";
            // 
            // txtreceived
            // 
            this.txtreceived.Location = new System.Drawing.Point(340, 72);
            this.txtreceived.Name = "txtreceived";
            this.txtreceived.Size = new System.Drawing.Size(120, 20);
            this.txtreceived.TabIndex = 11;
            this.txtreceived.ReadOnly = true;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 105);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 17);
            this.label7.TabIndex = 12;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Text = "Balance";
            // 
            // txtbalance
            // 
            this.txtbalance.Location = new System.Drawing.Point(110, 102);
            this.txtbalance.Name = "txtbalance";
            this.txtbalance.Size = new System.Drawing.Size(130, 20);
            this.txtbalance.TabIndex = 13;
            this.txtbalance.ReadOnly = true;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 143);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 17);
            this.label8.TabIndex = 14;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Text = "Settlement";
            // 
            // cbosettlement
            // 
            this.cbosettlement.Location = new System.Drawing.Point(110, 140);
            this.cbosettlement.Name = "cbosettlement";
            this.cbosettlement.Size = new System.Drawing.Size(200, 21);
            this.cbosettlement.TabIndex = 15;
            this.cbosettlement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(330, 143);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 17);
            this.label9.TabIndex = 16;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Text = "Amount";
            // 
            // txtamount
            // 
            this.txtamount.Location = new System.Drawing.Point(400, 140);
            this.txtamount.Name = "txtamount";
            this.txtamount.Size = new System.Drawing.Size(130, 20);
            this.txtamount.TabIndex = 17;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(12, 173);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(85, 17);
            this.label10.TabIndex = 18;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Text = "Remark";
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(110, 170);
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(420, 20);
            this.txtremark.TabIndex = 19;
            this.txtremark.MaxLength = 200;
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(40, 210);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(110, 36);
            this.btnok.TabIndex = 20;
            this.btnok.Text = "OK";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(210, 210);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(110, 36);
            this.btnClear.TabIndex = 21;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(380, 210);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 36);
            this.btnClose.TabIndex = 22;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmBillSettlement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(545, 260);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboBillNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtbilldate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtregno);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtguestname);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtbillamount);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtreceived);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtbalance);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cbosettlement);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtamount);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtremark);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmBillSettlement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bill Settlement";
            this.Load += new System.EventHandler(this.frmBillSettlement_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmBillSettlement_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboBillNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtbilldate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtregno;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtguestname;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtbillamount;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtreceived;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtbalance;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbosettlement;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtamount;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtremark;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
    }
}
