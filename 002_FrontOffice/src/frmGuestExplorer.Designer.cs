namespace FrontOffice
{
    partial class frmGuestExplorer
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
            this.txtGuestName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.btnsearch = new System.Windows.Forms.Button();
            this.grdguest = new System.Windows.Forms.DataGridView();
            this.GuestID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GuestName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Company = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GSTIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdstay = new System.Windows.Forms.DataGridView();
            this.RegNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoomNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Arrival = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Departure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tariff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnclose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdguest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdstay)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Guest Name";
            // 
            // txtGuestName
            // 
            this.txtGuestName.Location = new System.Drawing.Point(95, 12);
            this.txtGuestName.Name = "txtGuestName";
            this.txtGuestName.Size = new System.Drawing.Size(220, 23);
            this.txtGuestName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(330, 15);
            this.label2.Name = "label2";
            this.label2.Text = "Phone";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(380, 12);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(150, 23);
            this.txtPhone.TabIndex = 1;
            // 
            // btnsearch
            // 
            this.btnsearch.Location = new System.Drawing.Point(545, 8);
            this.btnsearch.Name = "btnsearch";
            this.btnsearch.Size = new System.Drawing.Size(100, 32);
            this.btnsearch.TabIndex = 2;
            this.btnsearch.Text = "Search";
            this.btnsearch.Click += new System.EventHandler(this.btnsearch_Click);
            // 
            // grdguest
            // 
            this.grdguest.AllowUserToAddRows = false;
            this.grdguest.BackgroundColor = System.Drawing.Color.White;
            this.grdguest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GuestID,
            this.GuestName,
            this.Phone,
            this.Address,
            this.Company,
            this.GSTIN});
            this.grdguest.Location = new System.Drawing.Point(12, 48);
            this.grdguest.MultiSelect = false;
            this.grdguest.Name = "grdguest";
            this.grdguest.ReadOnly = true;
            this.grdguest.RowHeadersWidth = 25;
            this.grdguest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdguest.Size = new System.Drawing.Size(760, 260);
            this.grdguest.TabIndex = 3;
            this.grdguest.SelectionChanged += new System.EventHandler(this.grdguest_SelectionChanged);
            this.GuestID.HeaderText = "ID";
            this.GuestID.Name = "GuestID";
            this.GuestID.Visible = false;
            this.GuestName.HeaderText = "Guest Name";
            this.GuestName.Name = "GuestName";
            this.GuestName.Width = 180;
            this.Phone.HeaderText = "Phone";
            this.Phone.Name = "Phone";
            this.Phone.Width = 110;
            this.Address.HeaderText = "Address";
            this.Address.Name = "Address";
            this.Address.Width = 200;
            this.Company.HeaderText = "Company";
            this.Company.Name = "Company";
            this.Company.Width = 130;
            this.GSTIN.HeaderText = "GSTIN";
            this.GSTIN.Name = "GSTIN";
            // 
            // grdstay
            // 
            this.grdstay.AllowUserToAddRows = false;
            this.grdstay.BackgroundColor = System.Drawing.Color.White;
            this.grdstay.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RegNo,
            this.RoomNo,
            this.Arrival,
            this.Departure,
            this.Tariff,
            this.Status});
            this.grdstay.Location = new System.Drawing.Point(12, 316);
            this.grdstay.Name = "grdstay";
            this.grdstay.ReadOnly = true;
            this.grdstay.RowHeadersWidth = 25;
            this.grdstay.Size = new System.Drawing.Size(760, 160);
            this.grdstay.TabIndex = 4;
            this.RegNo.HeaderText = "Reg. No.";
            this.RegNo.Name = "RegNo";
            this.RoomNo.HeaderText = "Room No";
            this.RoomNo.Name = "RoomNo";
            this.Arrival.HeaderText = "Arrival";
            this.Arrival.Name = "Arrival";
            this.Departure.HeaderText = "Departure";
            this.Departure.Name = "Departure";
            this.Tariff.HeaderText = "Tariff";
            this.Tariff.Name = "Tariff";
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(672, 484);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(100, 36);
            this.btnclose.TabIndex = 5;
            this.btnclose.Text = "Close";
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmGuestExplorer
            // 
            this.AcceptButton = this.btnsearch;
            this.ClientSize = new System.Drawing.Size(784, 530);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtGuestName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.btnsearch);
            this.Controls.Add(this.grdguest);
            this.Controls.Add(this.grdstay);
            this.Controls.Add(this.btnclose);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Name = "frmGuestExplorer";
            this.Text = "Guest Explorer";
            ((System.ComponentModel.ISupportInitialize)(this.grdguest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdstay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtGuestName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Button btnsearch;
        private System.Windows.Forms.DataGridView grdguest;
        private System.Windows.Forms.DataGridViewTextBoxColumn GuestID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GuestName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Phone;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn Company;
        private System.Windows.Forms.DataGridViewTextBoxColumn GSTIN;
        private System.Windows.Forms.DataGridView grdstay;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Arrival;
        private System.Windows.Forms.DataGridViewTextBoxColumn Departure;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tariff;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.Button btnclose;
    }
}
