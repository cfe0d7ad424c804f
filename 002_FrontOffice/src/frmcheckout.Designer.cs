namespace FrontOffice
{
    partial class frmcheckout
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
            this.cboroomNo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtregno = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtarrivaldate = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtguestname = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCompany = new System.Windows.Forms.TextBox();
            this.grd = new System.Windows.Forms.DataGridView();
            this.label6 = new System.Windows.Forms.Label();
            this.txtamount = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtdiscount = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txttax = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtbillamount = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtadvance = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtbalance = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cbosettlement = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtsettamount = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtremark = new System.Windows.Forms.TextBox();
            this.btnok = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHead = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRoom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDisc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 17);
            this.label1.TabIndex = 0;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Text = "Room No.";
            // 
            // cboroomNo
            // 
            this.cboroomNo.Location = new System.Drawing.Point(100, 12);
            this.cboroomNo.Name = "cboroomNo";
            this.cboroomNo.Size = new System.Drawing.Size(120, 21);
            this.cboroomNo.TabIndex = 1;
            this.cboroomNo.SelectedIndexChanged += new System.EventHandler(this.cboroomNo_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(240, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 17);
            this.label2.TabIndex = 2;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Text = "Reg No.";
            // 
            // txtregno
            // 
            this.txtregno.Location = new System.Drawing.Point(320, 12);
            this.txtregno.Name = "txtregno";
            this.txtregno.Size = new System.Drawing.Size(120, 20);
            this.txtregno.TabIndex = 3;
            this.txtregno.ReadOnly = true;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(460, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 17);
            this.label3.TabIndex = 4;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Text = "Arrival";
            // 
            // txtarrivaldate
            // 
            this.txtarrivaldate.Location = new System.Drawing.Point(540, 12);
            this.txtarrivaldate.Name = "txtarrivaldate";
            this.txtarrivaldate.Size = new System.Drawing.Size(168, 20);
            this.txtarrivaldate.TabIndex = 5;
            this.txtarrivaldate.ReadOnly = true;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 17);
            this.label4.TabIndex = 6;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Text = "Guest Name";
            // 
            // txtguestname
            // 
            this.txtguestname.Location = new System.Drawing.Point(100, 42);
            this.txtguestname.Name = "txtguestname";
            this.txtguestname.Size = new System.Drawing.Size(340, 20);
            this.txtguestname.TabIndex = 7;
            this.txtguestname.ReadOnly = true;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(460, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 17);
            this.label5.TabIndex = 8;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Text = "Company";
            // 
            // txtCompany
            // 
            this.txtCompany.Location = new System.Drawing.Point(540, 42);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(168, 20);
            this.txtCompany.TabIndex = 9;
            this.txtCompany.ReadOnly = true;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.ReadOnly = true;
            this.grd.RowHeadersVisible = false;
            this.grd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDate,
            this.colRefNo,
            this.colHead,
            this.colRoom,
            this.colAmount,
            this.colDisc,
            this.colTax});
            this.grd.Location = new System.Drawing.Point(12, 72);
            this.grd.Name = "grd";
            this.grd.Size = new System.Drawing.Size(696, 220);
            this.grd.TabIndex = 10;
            this.grd.BackgroundColor = System.Drawing.Color.FromArgb(240, 250, 192);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 305);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 17);
            this.label6.TabIndex = 11;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Text = "Amount";
            // 
            // txtamount
            // 
            this.txtamount.Location = new System.Drawing.Point(100, 302);
            this.txtamount.Name = "txtamount";
            this.txtamount.Size = new System.Drawing.Size(120, 20);
            this.txtamount.TabIndex = 12;
            this.txtamount.ReadOnly = true;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(240, 305);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 17);
            this.label7.TabIndex = 13;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Text = "Discount";
            // 
            // txtdiscount
            // 
            this.txtdiscount.Location = new System.Drawing.Point(320, 302);
            this.txtdiscount.Name = "txtdiscount";
            this.txtdiscount.Size = new System.Drawing.Size(120, 20);
            this.txtdiscount.TabIndex = 14;
            this.txtdiscount.ReadOnly = true;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(460, 305);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 17);
            this.label8.TabIndex = 15;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Text = "Tax";
            // 
            // txttax
            // 
            this.txttax.Location = new System.Drawing.Point(540, 302);
            this.txttax.Name = "txttax";
            this.txttax.Size = new System.Drawing.Size(120, 20);
            this.txttax.TabIndex = 16;
            this.txttax.ReadOnly = true;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(12, 335);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(85, 17);
            this.label9.TabIndex = 17;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Text = "Bill Amount";
            // 
            // txtbillamount
            // 
            this.txtbillamount.Location = new System.Drawing.Point(100, 332);
            this.txtbillamount.Name = "txtbillamount";
            this.txtbillamount.Size = new System.Drawing.Size(120, 20);
            this.txtbillamount.TabIndex = 18;
            this.txtbillamount.ReadOnly = true;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(240, 335);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 17);
            this.label10.TabIndex = 19;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Text = "Advance";
            // 
            // txtadvance
            // 
            this.txtadvance.Location = new System.Drawing.Point(320, 332);
            this.txtadvance.Name = "txtadvance";
            this.txtadvance.Size = new System.Drawing.Size(120, 20);
            this.txtadvance.TabIndex = 20;
            this.txtadvance.ReadOnly = true;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(460, 335);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 17);
            this.label11.TabIndex = 21;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Text = "Balance";
            // 
            // txtbalance
            // 
            this.txtbalance.Location = new System.Drawing.Point(540, 332);
            this.txtbalance.Name = "txtbalance";
            this.txtbalance.Size = new System.Drawing.Size(120, 20);
            this.txtbalance.TabIndex = 22;
            this.txtbalance.ReadOnly = true;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(12, 373);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 17);
            this.label12.TabIndex = 23;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Text = "Settlement";
            // 
            // cbosettlement
            // 
            this.cbosettlement.Location = new System.Drawing.Point(100, 370);
            this.cbosettlement.Name = "cbosettlement";
            this.cbosettlement.Size = new System.Drawing.Size(200, 21);
            this.cbosettlement.TabIndex = 24;
            this.cbosettlement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(320, 373);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 17);
            this.label13.TabIndex = 25;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Text = "Amount";
            // 
            // txtsettamount
            // 
            this.txtsettamount.Location = new System.Drawing.Point(400, 370);
            this.txtsettamount.Name = "txtsettamount";
            this.txtsettamount.Size = new System.Drawing.Size(120, 20);
            this.txtsettamount.TabIndex = 26;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(12, 403);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(85, 17);
            this.label14.TabIndex = 27;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Text = "Remark";
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(100, 400);
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(608, 20);
            this.txtremark.TabIndex = 28;
            this.txtremark.MaxLength = 200;
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(240, 440);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(110, 36);
            this.btnok.TabIndex = 29;
            this.btnok.Text = "Checkout";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(370, 440);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 36);
            this.btnClose.TabIndex = 30;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // colDate
            // 
            this.colDate.HeaderText = "Date";
            this.colDate.Name = "colDate";
            this.colDate.Width = 80;
            // 
            // colRefNo
            // 
            this.colRefNo.HeaderText = "Ref No.";
            this.colRefNo.Name = "colRefNo";
            this.colRefNo.Width = 80;
            // 
            // colHead
            // 
            this.colHead.HeaderText = "Head";
            this.colHead.Name = "colHead";
            this.colHead.Width = 200;
            // 
            // colRoom
            // 
            this.colRoom.HeaderText = "Room No.";
            this.colRoom.Name = "colRoom";
            this.colRoom.Width = 70;
            // 
            // colAmount
            // 
            this.colAmount.HeaderText = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Width = 90;
            // 
            // colDisc
            // 
            this.colDisc.HeaderText = "Discount";
            this.colDisc.Name = "colDisc";
            this.colDisc.Width = 80;
            // 
            // colTax
            // 
            this.colTax.HeaderText = "Tax";
            this.colTax.Name = "colTax";
            this.colTax.Width = 80;
            // 
            // frmcheckout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 490);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboroomNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtregno);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtarrivaldate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtguestname);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtCompany);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtamount);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtdiscount);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txttax);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtbillamount);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtadvance);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtbalance);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.cbosettlement);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtsettamount);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtremark);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmcheckout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Check Out";
            this.Load += new System.EventHandler(this.frmcheckout_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmcheckout_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboroomNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtregno;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtarrivaldate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtguestname;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCompany;
        private System.Windows.Forms.DataGridView grd;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtamount;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtdiscount;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txttax;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtbillamount;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtadvance;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtbalance;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cbosettlement;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtsettamount;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtremark;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHead;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRoom;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDisc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTax;
    }
}
