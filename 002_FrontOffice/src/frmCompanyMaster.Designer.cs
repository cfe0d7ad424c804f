namespace FrontOffice
{
    partial class frmCompanyMaster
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
            this.txtName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtgstno = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAddressLine1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAddressLine2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbocity = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cboState = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbocountry = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmdok = new System.Windows.Forms.Button();
            this.cmdNew = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.grd = new System.Windows.Forms.DataGridView();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Brown;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Text = "Company Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(140, 20);
            this.txtName.Size = new System.Drawing.Size(250, 24);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(20, 53);
            this.label2.Name = "label2";
            this.label2.Text = "GST No";
            // 
            // txtgstno
            // 
            this.txtgstno.Location = new System.Drawing.Point(140, 50);
            this.txtgstno.Size = new System.Drawing.Size(200, 24);
            this.txtgstno.MaxLength = 20;
            this.txtgstno.Name = "txtgstno";
            this.txtgstno.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(20, 83);
            this.label3.Name = "label3";
            this.label3.Text = "Address Line 1";
            // 
            // txtAddressLine1
            // 
            this.txtAddressLine1.Location = new System.Drawing.Point(140, 80);
            this.txtAddressLine1.Size = new System.Drawing.Size(250, 24);
            this.txtAddressLine1.MaxLength = 200;
            this.txtAddressLine1.Name = "txtAddressLine1";
            this.txtAddressLine1.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(20, 113);
            this.label4.Name = "label4";
            this.label4.Text = "Address Line 2";
            // 
            // txtAddressLine2
            // 
            this.txtAddressLine2.Location = new System.Drawing.Point(140, 110);
            this.txtAddressLine2.Size = new System.Drawing.Size(250, 24);
            this.txtAddressLine2.MaxLength = 200;
            this.txtAddressLine2.Name = "txtAddressLine2";
            this.txtAddressLine2.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(20, 143);
            this.label5.Name = "label5";
            this.label5.Text = "City";
            // 
            // cbocity
            // 
            this.cbocity.Location = new System.Drawing.Point(140, 140);
            this.cbocity.Size = new System.Drawing.Size(200, 24);
            this.cbocity.Name = "cbocity";
            this.cbocity.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(420, 23);
            this.label6.Name = "label6";
            this.label6.Text = "State";
            // 
            // cboState
            // 
            this.cboState.Location = new System.Drawing.Point(540, 20);
            this.cboState.Size = new System.Drawing.Size(200, 24);
            this.cboState.Name = "cboState";
            this.cboState.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(420, 53);
            this.label7.Name = "label7";
            this.label7.Text = "Country";
            // 
            // cbocountry
            // 
            this.cbocountry.Location = new System.Drawing.Point(540, 50);
            this.cbocountry.Size = new System.Drawing.Size(200, 24);
            this.cbocountry.Name = "cbocountry";
            this.cbocountry.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(420, 83);
            this.label8.Name = "label8";
            this.label8.Text = "Phone";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(540, 80);
            this.txtPhone.Size = new System.Drawing.Size(200, 24);
            this.txtPhone.MaxLength = 20;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Brown;
            this.label9.Location = new System.Drawing.Point(420, 113);
            this.label9.Name = "label9";
            this.label9.Text = "Status";
            // 
            // cboStatus
            // 
            this.cboStatus.Location = new System.Drawing.Point(540, 110);
            this.cboStatus.Size = new System.Drawing.Size(121, 24);
            this.cboStatus.Items.AddRange(new object[] {
            "Active",
            "Inactive"});
            this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.TabIndex = 8;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.cmdok);
            this.panel2.Controls.Add(this.cmdNew);
            this.panel2.Controls.Add(this.btnDelete);
            this.panel2.Controls.Add(this.cmdClose);
            this.panel2.Location = new System.Drawing.Point(200, 176);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(420, 51);
            this.panel2.TabIndex = 9;
            // 
            // cmdok
            // 
            this.cmdok.Location = new System.Drawing.Point(3, 2);
            this.cmdok.Name = "cmdok";
            this.cmdok.Size = new System.Drawing.Size(102, 44);
            this.cmdok.TabIndex = 0;
            this.cmdok.Text = "Save";
            this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
            // 
            // cmdNew
            // 
            this.cmdNew.Location = new System.Drawing.Point(106, 2);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Size = new System.Drawing.Size(102, 44);
            this.cmdNew.TabIndex = 1;
            this.cmdNew.Text = "Clear";
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(209, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(102, 44);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(312, 2);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(102, 44);
            this.cmdClose.TabIndex = 3;
            this.cmdClose.Text = "Close";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd.Location = new System.Drawing.Point(12, 233);
            this.grd.Name = "grd";
            this.grd.ReadOnly = true;
            this.grd.Size = new System.Drawing.Size(796, 250);
            this.grd.TabIndex = 10;
            this.grd.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grd_RowHeaderMouseClick);
            this.grd.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grd_RowHeaderMouseClick);
            // 
            // frmCompanyMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 495);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.cboStatus);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cbocountry);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cboState);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbocity);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtAddressLine2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtAddressLine1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtgstno);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmCompanyMaster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Company Master";
            this.Load += new System.EventHandler(this.frmCompanyMaster_Load);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtgstno;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtAddressLine1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtAddressLine2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbocity;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cboState;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbocountry;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cboStatus;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button cmdok;
        private System.Windows.Forms.Button cmdNew;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.DataGridView grd;
    }
}
