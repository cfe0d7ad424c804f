namespace FrontOffice
{
    partial class frmRoomExplorer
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
            this.grpguest = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRegNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtGuestName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCompany = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtArrival = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtDeparture = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtTariff = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtMealPlan = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtPax = new System.Windows.Forms.TextBox();
            this.grdtrn = new System.Windows.Forms.DataGridView();
            this.TrnDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Particulars = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Debit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Credit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label12 = new System.Windows.Forms.Label();
            this.lblbalance = new System.Windows.Forms.Label();
            this.btnclose = new System.Windows.Forms.Button();
            this.grpguest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdtrn)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Room No";
            // 
            // cboRoomNo
            // 
            this.cboRoomNo.Location = new System.Drawing.Point(90, 12);
            this.cboRoomNo.Name = "cboRoomNo";
            this.cboRoomNo.Size = new System.Drawing.Size(120, 23);
            this.cboRoomNo.TabIndex = 0;
            this.cboRoomNo.TextChanged += new System.EventHandler(this.cboRoomNo_TextChanged);
            // 
            // grpguest
            // 
            this.grpguest.Controls.Add(this.label2);
            this.grpguest.Controls.Add(this.txtRegNo);
            this.grpguest.Controls.Add(this.label3);
            this.grpguest.Controls.Add(this.txtGuestName);
            this.grpguest.Controls.Add(this.label4);
            this.grpguest.Controls.Add(this.txtPhone);
            this.grpguest.Controls.Add(this.label5);
            this.grpguest.Controls.Add(this.txtAddress);
            this.grpguest.Controls.Add(this.label6);
            this.grpguest.Controls.Add(this.txtCompany);
            this.grpguest.Controls.Add(this.label7);
            this.grpguest.Controls.Add(this.txtArrival);
            this.grpguest.Controls.Add(this.label8);
            this.grpguest.Controls.Add(this.txtDeparture);
            this.grpguest.Controls.Add(this.label9);
            this.grpguest.Controls.Add(this.txtTariff);
            this.grpguest.Controls.Add(this.label10);
            this.grpguest.Controls.Add(this.txtMealPlan);
            this.grpguest.Controls.Add(this.label11);
            this.grpguest.Controls.Add(this.txtPax);
            this.grpguest.Location = new System.Drawing.Point(12, 44);
            this.grpguest.Name = "grpguest";
            this.grpguest.Size = new System.Drawing.Size(660, 150);
            this.grpguest.TabIndex = 1;
            this.grpguest.TabStop = false;
            this.grpguest.Text = "Guest";
            // 
            // label2 .. label11, txtRegNo .. txtPax: two columns of read-only fields
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 25);
            this.label2.Name = "label2";
            this.label2.Text = "Reg. No.";
            this.txtRegNo.Location = new System.Drawing.Point(100, 22);
            this.txtRegNo.Name = "txtRegNo";
            this.txtRegNo.ReadOnly = true;
            this.txtRegNo.Size = new System.Drawing.Size(210, 23);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 50);
            this.label3.Name = "label3";
            this.label3.Text = "Guest Name";
            this.txtGuestName.Location = new System.Drawing.Point(100, 47);
            this.txtGuestName.Name = "txtGuestName";
            this.txtGuestName.ReadOnly = true;
            this.txtGuestName.Size = new System.Drawing.Size(210, 23);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 75);
            this.label4.Name = "label4";
            this.label4.Text = "Phone";
            this.txtPhone.Location = new System.Drawing.Point(100, 72);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.ReadOnly = true;
            this.txtPhone.Size = new System.Drawing.Size(210, 23);
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 100);
            this.label5.Name = "label5";
            this.label5.Text = "Address";
            this.txtAddress.Location = new System.Drawing.Point(100, 97);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ReadOnly = true;
            this.txtAddress.Size = new System.Drawing.Size(210, 23);
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 125);
            this.label6.Name = "label6";
            this.label6.Text = "Company";
            this.txtCompany.Location = new System.Drawing.Point(100, 122);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.ReadOnly = true;
            this.txtCompany.Size = new System.Drawing.Size(210, 23);
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(340, 25);
            this.label7.Name = "label7";
            this.label7.Text = "Arrival";
            this.txtArrival.Location = new System.Drawing.Point(430, 22);
            this.txtArrival.Name = "txtArrival";
            this.txtArrival.ReadOnly = true;
            this.txtArrival.Size = new System.Drawing.Size(210, 23);
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(340, 50);
            this.label8.Name = "label8";
            this.label8.Text = "Departure";
            this.txtDeparture.Location = new System.Drawing.Point(430, 47);
            this.txtDeparture.Name = "txtDeparture";
            this.txtDeparture.ReadOnly = true;
            this.txtDeparture.Size = new System.Drawing.Size(210, 23);
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(340, 75);
            this.label9.Name = "label9";
            this.label9.Text = "Tariff";
            this.txtTariff.Location = new System.Drawing.Point(430, 72);
            this.txtTariff.Name = "txtTariff";
            this.txtTariff.ReadOnly = true;
            this.txtTariff.Size = new System.Drawing.Size(210, 23);
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(340, 100);
            this.label10.Name = "label10";
            this.label10.Text = "Meal Plan";
            this.txtMealPlan.Location = new System.Drawing.Point(430, 97);
            this.txtMealPlan.Name = "txtMealPlan";
            this.txtMealPlan.ReadOnly = true;
            this.txtMealPlan.Size = new System.Drawing.Size(210, 23);
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(340, 125);
            this.label11.Name = "label11";
            this.label11.Text = "Adult + Child";
            this.txtPax.Location = new System.Drawing.Point(430, 122);
            this.txtPax.Name = "txtPax";
            this.txtPax.ReadOnly = true;
            this.txtPax.Size = new System.Drawing.Size(210, 23);
            // 
            // grdtrn
            // 
            this.grdtrn.AllowUserToAddRows = false;
            this.grdtrn.BackgroundColor = System.Drawing.Color.White;
            this.grdtrn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TrnDate,
            this.RefNo,
            this.Particulars,
            this.Debit,
            this.Credit});
            this.grdtrn.Location = new System.Drawing.Point(12, 202);
            this.grdtrn.Name = "grdtrn";
            this.grdtrn.ReadOnly = true;
            this.grdtrn.RowHeadersWidth = 25;
            this.grdtrn.Size = new System.Drawing.Size(660, 230);
            this.grdtrn.TabIndex = 2;
            this.TrnDate.HeaderText = "Date";
            this.TrnDate.Name = "TrnDate";
            this.TrnDate.Width = 90;
            this.RefNo.HeaderText = "Ref. No.";
            this.RefNo.Name = "RefNo";
            this.RefNo.Width = 100;
            this.Particulars.HeaderText = "Particulars";
            this.Particulars.Name = "Particulars";
            this.Particulars.Width = 220;
            this.Debit.HeaderText = "Debit";
            this.Debit.Name = "Debit";
            this.Credit.HeaderText = "Credit";
            this.Credit.Name = "Credit";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 448);
            this.label12.Name = "label12";
            this.label12.Text = "Balance";
            // 
            // lblbalance
            // 
            this.lblbalance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblbalance.Location = new System.Drawing.Point(90, 442);
            this.lblbalance.Name = "lblbalance";
            this.lblbalance.Size = new System.Drawing.Size(150, 28);
            this.lblbalance.Text = "0.00";
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(572, 440);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(100, 36);
            this.btnclose.TabIndex = 3;
            this.btnclose.Text = "Close";
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmRoomExplorer
            // 
            this.ClientSize = new System.Drawing.Size(684, 486);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboRoomNo);
            this.Controls.Add(this.grpguest);
            this.Controls.Add(this.grdtrn);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lblbalance);
            this.Controls.Add(this.btnclose);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Name = "frmRoomExplorer";
            this.Text = "Inhouse Guest Detail";
            this.Load += new System.EventHandler(this.frmRoomExplorer_Load);
            this.grpguest.ResumeLayout(false);
            this.grpguest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdtrn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.ComboBox cboRoomNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grpguest;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtRegNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtGuestName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtCompany;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtArrival;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtDeparture;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtTariff;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtMealPlan;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtPax;
        private System.Windows.Forms.DataGridView grdtrn;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrnDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn RefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Particulars;
        private System.Windows.Forms.DataGridViewTextBoxColumn Debit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Credit;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblbalance;
        private System.Windows.Forms.Button btnclose;
    }
}
