namespace FrontOffice
{
    partial class frmRoomBlock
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
            this.dtpfromdate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtptodate = new System.Windows.Forms.DateTimePicker();
            this.grd = new System.Windows.Forms.DataGridView();
            this.RoomNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FromDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ToDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlbtn = new System.Windows.Forms.Panel();
            this.btnok = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.pnlbtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Text = "Room No";
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            // 
            // cboroomNo
            // 
            this.cboroomNo.Location = new System.Drawing.Point(160, 20);
            this.cboroomNo.Name = "cboroomNo";
            this.cboroomNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboroomNo.Size = new System.Drawing.Size(120, 24);
            this.cboroomNo.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Text = "From Date";
            this.label2.Location = new System.Drawing.Point(20, 58);
            this.label2.Name = "label2";
            // 
            // dtpfromdate
            // 
            this.dtpfromdate.Location = new System.Drawing.Point(160, 55);
            this.dtpfromdate.Name = "dtpfromdate";
            this.dtpfromdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpfromdate.CustomFormat = "dd/MM/yyyy";
            this.dtpfromdate.Size = new System.Drawing.Size(140, 24);
            this.dtpfromdate.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Text = "To Date";
            this.label3.Location = new System.Drawing.Point(20, 93);
            this.label3.Name = "label3";
            // 
            // dtptodate
            // 
            this.dtptodate.Location = new System.Drawing.Point(160, 90);
            this.dtptodate.Name = "dtptodate";
            this.dtptodate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtptodate.CustomFormat = "dd/MM/yyyy";
            this.dtptodate.Size = new System.Drawing.Size(140, 24);
            this.dtptodate.TabIndex = 2;
            // 
            // grd
            // 
            this.grd.Location = new System.Drawing.Point(20, 130);
            this.grd.Name = "grd";
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.ReadOnly = true;
            this.grd.RowHeadersWidth = 30;
            this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd.Size = new System.Drawing.Size(400, 200);
            this.grd.TabIndex = 3;
            this.grd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RoomNo,
            this.FromDate,
            this.ToDate});
            // 
            // RoomNo
            // 
            this.RoomNo.HeaderText = "Room No";
            this.RoomNo.Name = "RoomNo";
            this.RoomNo.ReadOnly = true;
            this.RoomNo.Width = 100;
            // 
            // FromDate
            // 
            this.FromDate.HeaderText = "From Date";
            this.FromDate.Name = "FromDate";
            this.FromDate.ReadOnly = true;
            this.FromDate.Width = 120;
            // 
            // ToDate
            // 
            this.ToDate.HeaderText = "To Date";
            this.ToDate.Name = "ToDate";
            this.ToDate.ReadOnly = true;
            this.ToDate.Width = 120;
            // 
            // pnlbtn
            // 
            this.pnlbtn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlbtn.Controls.Add(this.btnok);
            this.pnlbtn.Controls.Add(this.btnDelete);
            this.pnlbtn.Controls.Add(this.btnClose);
            this.pnlbtn.Location = new System.Drawing.Point(44, 345);
            this.pnlbtn.Name = "pnlbtn";
            this.pnlbtn.Size = new System.Drawing.Size(351, 48);
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(3, 3);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(109, 40);
            this.btnok.TabIndex = 4;
            this.btnok.Text = "Block";
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(118, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(109, 40);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "Release";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(233, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(109, 40);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmRoomBlock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 405);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboroomNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpfromdate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtptodate);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.pnlbtn);
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmRoomBlock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Block Room";
            this.Load += new System.EventHandler(this.frmRoomBlock_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.pnlbtn.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboroomNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpfromdate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtptodate;
        private System.Windows.Forms.DataGridView grd;
        private System.Windows.Forms.Panel pnlbtn;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn FromDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ToDate;
    }
}
