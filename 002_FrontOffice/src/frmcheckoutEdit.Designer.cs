namespace FrontOffice
{
    partial class frmcheckoutEdit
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
            this.txtbillamount = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtregno = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtguestname = new System.Windows.Forms.TextBox();
            this.grd = new System.Windows.Forms.DataGridView();
            this.colrefno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhead = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colitem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colrate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.coldisc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colamount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnok = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 17);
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
            this.label2.Size = new System.Drawing.Size(95, 17);
            this.label2.TabIndex = 2;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Text = "Bill Date";
            // 
            // txtbilldate
            // 
            this.txtbilldate.ReadOnly = true;
            this.txtbilldate.Location = new System.Drawing.Point(360, 12);
            this.txtbilldate.Name = "txtbilldate";
            this.txtbilldate.Size = new System.Drawing.Size(120, 20);
            this.txtbilldate.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(500, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 17);
            this.label3.TabIndex = 4;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Text = "Bill Amount";
            // 
            // txtbillamount
            // 
            this.txtbillamount.ReadOnly = true;
            this.txtbillamount.Location = new System.Drawing.Point(600, 12);
            this.txtbillamount.Name = "txtbillamount";
            this.txtbillamount.Size = new System.Drawing.Size(120, 20);
            this.txtbillamount.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 17);
            this.label4.TabIndex = 6;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Text = "Reg No.";
            // 
            // txtregno
            // 
            this.txtregno.ReadOnly = true;
            this.txtregno.Location = new System.Drawing.Point(110, 42);
            this.txtregno.Name = "txtregno";
            this.txtregno.Size = new System.Drawing.Size(130, 20);
            this.txtregno.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(260, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 17);
            this.label5.TabIndex = 8;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Text = "Guest Name";
            // 
            // txtguestname
            // 
            this.txtguestname.ReadOnly = true;
            this.txtguestname.Location = new System.Drawing.Point(360, 42);
            this.txtguestname.Name = "txtguestname";
            this.txtguestname.Size = new System.Drawing.Size(360, 20);
            this.txtguestname.TabIndex = 9;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colrefno,
            this.colhead,
            this.colitem,
            this.colqty,
            this.colrate,
            this.coldisc,
            this.colamount});
            this.grd.Location = new System.Drawing.Point(12, 75);
            this.grd.Name = "grd";
            this.grd.Size = new System.Drawing.Size(710, 300);
            this.grd.TabIndex = 10;
            this.grd.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellValueChanged);
            // 
            // colrefno
            // 
            this.colrefno.HeaderText = "Ref. No.";
            this.colrefno.Name = "colrefno";
            this.colrefno.Width = 90;
            this.colrefno.ReadOnly = true;
            // 
            // colhead
            // 
            this.colhead.HeaderText = "Head";
            this.colhead.Name = "colhead";
            this.colhead.Width = 130;
            this.colhead.ReadOnly = true;
            // 
            // colitem
            // 
            this.colitem.HeaderText = "Item";
            this.colitem.Name = "colitem";
            this.colitem.Width = 170;
            this.colitem.ReadOnly = true;
            // 
            // colqty
            // 
            this.colqty.HeaderText = "Qty";
            this.colqty.Name = "colqty";
            this.colqty.Width = 70;
            // 
            // colrate
            // 
            this.colrate.HeaderText = "Rate";
            this.colrate.Name = "colrate";
            this.colrate.Width = 80;
            // 
            // coldisc
            // 
            this.coldisc.HeaderText = "Disc %";
            this.coldisc.Name = "coldisc";
            this.coldisc.Width = 70;
            // 
            // colamount
            // 
            this.colamount.HeaderText = "Amount";
            this.colamount.Name = "colamount";
            this.colamount.Width = 80;
            this.colamount.ReadOnly = true;
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(110, 390);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(110, 36);
            this.btnok.TabIndex = 18;
            this.btnok.Text = "Save";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(610, 390);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 36);
            this.btnClose.TabIndex = 19;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmcheckoutEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(735, 440);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboBillNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtbilldate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtbillamount);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtregno);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtguestname);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.btnClose);
            this.Name = "frmcheckoutEdit";
            this.Text = "Checkout Bill Modify";
            this.Load += new System.EventHandler(this.frmcheckoutEdit_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmcheckoutEdit_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboBillNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtbilldate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtbillamount;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtregno;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtguestname;
        private System.Windows.Forms.DataGridView grd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colrefno;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhead;
        private System.Windows.Forms.DataGridViewTextBoxColumn colitem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colrate;
        private System.Windows.Forms.DataGridViewTextBoxColumn coldisc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colamount;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnClose;
    }
}
