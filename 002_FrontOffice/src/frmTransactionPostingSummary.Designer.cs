namespace FrontOffice
{
    partial class frmTransactionPostingSummary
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
            this.cboRoomNo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtregno = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtguestname = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbotransactionhead = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtrefno = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtamount = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtdisc = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbotaxstru = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtremark = new System.Windows.Forms.TextBox();
            this.grdtax = new System.Windows.Forms.DataGridView();
            this.Tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label10 = new System.Windows.Forms.Label();
            this.lbltotal = new System.Windows.Forms.Label();
            this.pnlbtn = new System.Windows.Forms.Panel();
            this.btnok = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdtax)).BeginInit();
            this.pnlbtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 18);
            this.label1.Name = "label1";
            this.label1.Text = "Room No.";
            // 
            // cboRoomNo
            // 
            this.cboRoomNo.Location = new System.Drawing.Point(160, 15);
            this.cboRoomNo.Name = "cboRoomNo";
            this.cboRoomNo.Size = new System.Drawing.Size(260, 22);
            this.cboRoomNo.TabIndex = 1;
            this.cboRoomNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRoomNo.SelectedIndexChanged += new System.EventHandler(this.cboRoomNo_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 48);
            this.label2.Name = "label2";
            this.label2.Text = "Reg. No.";
            // 
            // txtregno
            // 
            this.txtregno.Location = new System.Drawing.Point(160, 45);
            this.txtregno.Name = "txtregno";
            this.txtregno.Size = new System.Drawing.Size(260, 22);
            this.txtregno.TabIndex = 2;
            this.txtregno.ReadOnly = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 78);
            this.label3.Name = "label3";
            this.label3.Text = "Guest Name";
            // 
            // txtguestname
            // 
            this.txtguestname.Location = new System.Drawing.Point(160, 75);
            this.txtguestname.Name = "txtguestname";
            this.txtguestname.Size = new System.Drawing.Size(260, 22);
            this.txtguestname.TabIndex = 3;
            this.txtguestname.ReadOnly = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 108);
            this.label4.Name = "label4";
            this.label4.Text = "Transaction Head";
            // 
            // cbotransactionhead
            // 
            this.cbotransactionhead.Location = new System.Drawing.Point(160, 105);
            this.cbotransactionhead.Name = "cbotransactionhead";
            this.cbotransactionhead.Size = new System.Drawing.Size(260, 22);
            this.cbotransactionhead.TabIndex = 4;
            this.cbotransactionhead.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotransactionhead.SelectedIndexChanged += new System.EventHandler(this.cbotransactionhead_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 138);
            this.label5.Name = "label5";
            this.label5.Text = "Ref. No.";
            // 
            // txtrefno
            // 
            this.txtrefno.Location = new System.Drawing.Point(160, 135);
            this.txtrefno.Name = "txtrefno";
            this.txtrefno.Size = new System.Drawing.Size(260, 22);
            this.txtrefno.TabIndex = 5;
            this.txtrefno.ReadOnly = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 168);
            this.label6.Name = "label6";
            this.label6.Text = "Amount";
            // 
            // txtamount
            // 
            this.txtamount.Location = new System.Drawing.Point(160, 165);
            this.txtamount.Name = "txtamount";
            this.txtamount.Size = new System.Drawing.Size(260, 22);
            this.txtamount.TabIndex = 6;
            this.txtamount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numeric_KeyPress);
            this.txtamount.TextChanged += new System.EventHandler(this.showtax);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 198);
            this.label7.Name = "label7";
            this.label7.Text = "Discount %";
            // 
            // txtdisc
            // 
            this.txtdisc.Location = new System.Drawing.Point(160, 195);
            this.txtdisc.Name = "txtdisc";
            this.txtdisc.Size = new System.Drawing.Size(260, 22);
            this.txtdisc.TabIndex = 7;
            this.txtdisc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numeric_KeyPress);
            this.txtdisc.TextChanged += new System.EventHandler(this.showtax);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 228);
            this.label8.Name = "label8";
            this.label8.Text = "Tax Structure";
            // 
            // cbotaxstru
            // 
            this.cbotaxstru.Location = new System.Drawing.Point(160, 225);
            this.cbotaxstru.Name = "cbotaxstru";
            this.cbotaxstru.Size = new System.Drawing.Size(260, 22);
            this.cbotaxstru.TabIndex = 8;
            this.cbotaxstru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotaxstru.SelectedIndexChanged += new System.EventHandler(this.showtax);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 258);
            this.label9.Name = "label9";
            this.label9.Text = "Remark";
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(160, 255);
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(260, 22);
            this.txtremark.TabIndex = 9;
            // 
            // grdtax
            // 
            this.grdtax.AllowUserToAddRows = false;
            this.grdtax.AllowUserToDeleteRows = false;
            this.grdtax.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdtax.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Tax,
            this.TaxAmount});
            this.grdtax.Location = new System.Drawing.Point(440, 15);
            this.grdtax.Name = "grdtax";
            this.grdtax.ReadOnly = true;
            this.grdtax.RowHeadersVisible = false;
            this.grdtax.Size = new System.Drawing.Size(260, 200);
            this.grdtax.TabIndex = 20;
            // 
            // Tax
            // 
            this.Tax.HeaderText = "Tax";
            this.Tax.Name = "Tax";
            this.Tax.Width = 150;
            // 
            // TaxAmount
            // 
            this.TaxAmount.HeaderText = "Amount";
            this.TaxAmount.Name = "TaxAmount";
            this.TaxAmount.Width = 100;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(440, 228);
            this.label10.Name = "label10";
            this.label10.Text = "Total";
            // 
            // lbltotal
            // 
            this.lbltotal.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.lbltotal.Location = new System.Drawing.Point(540, 225);
            this.lbltotal.Name = "lbltotal";
            this.lbltotal.Size = new System.Drawing.Size(160, 24);
            this.lbltotal.Text = "0.00";
            this.lbltotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlbtn
            // 
            this.pnlbtn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlbtn.Controls.Add(this.btnok);
            this.pnlbtn.Controls.Add(this.btnClear);
            this.pnlbtn.Controls.Add(this.btnClose);
            this.pnlbtn.Location = new System.Drawing.Point(180, 295);
            this.pnlbtn.Name = "pnlbtn";
            this.pnlbtn.Size = new System.Drawing.Size(346, 50);
            // 
            // btnok
            // 
            this.btnok.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.btnok.Location = new System.Drawing.Point(3, 2);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(110, 44);
            this.btnok.TabIndex = 21;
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
            this.btnClear.TabIndex = 22;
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
            this.btnClose.TabIndex = 23;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmTransactionPostingSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(716, 355);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboRoomNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtregno);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtguestname);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbotransactionhead);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtrefno);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtamount);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtdisc);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cbotaxstru);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtremark);
            this.Controls.Add(this.grdtax);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.lbltotal);
            this.Controls.Add(this.pnlbtn);
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTransactionPostingSummary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Charge Posting";
            this.Load += new System.EventHandler(this.frmTransactionPostingSummary_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdtax)).EndInit();
            this.pnlbtn.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboRoomNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtregno;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtguestname;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbotransactionhead;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtrefno;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtamount;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtdisc;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbotaxstru;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtremark;
        private System.Windows.Forms.DataGridView grdtax;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tax;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxAmount;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lbltotal;
        private System.Windows.Forms.Panel pnlbtn;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
    }
}
