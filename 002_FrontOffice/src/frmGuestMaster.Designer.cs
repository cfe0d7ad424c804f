namespace FrontOffice
{
    partial class frmGuestMaster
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
            this.cboTitle = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtguestname = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAddressLine1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtAddressLine2 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbocity = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cboState = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbocountry = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cboNationality = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cbosex = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.mskdob = new System.Windows.Forms.MaskedTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtIDType = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtIDNo = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cbocompanyName = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtgstno = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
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
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Text = "Title";
            // 
            // cboTitle
            // 
            this.cboTitle.Location = new System.Drawing.Point(140, 20);
            this.cboTitle.Size = new System.Drawing.Size(121, 24);
            this.cboTitle.Name = "cboTitle";
            this.cboTitle.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Brown;
            this.label2.Location = new System.Drawing.Point(20, 53);
            this.label2.Name = "label2";
            this.label2.Text = "Guest Name";
            // 
            // txtguestname
            // 
            this.txtguestname.Location = new System.Drawing.Point(140, 50);
            this.txtguestname.Size = new System.Drawing.Size(250, 24);
            this.txtguestname.MaxLength = 100;
            this.txtguestname.Name = "txtguestname";
            this.txtguestname.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(20, 83);
            this.label3.Name = "label3";
            this.label3.Text = "Phone";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(140, 80);
            this.txtPhone.Size = new System.Drawing.Size(200, 24);
            this.txtPhone.MaxLength = 20;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(20, 113);
            this.label4.Name = "label4";
            this.label4.Text = "Email";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(140, 110);
            this.txtEmail.Size = new System.Drawing.Size(250, 24);
            this.txtEmail.MaxLength = 100;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(20, 143);
            this.label5.Name = "label5";
            this.label5.Text = "Address Line 1";
            // 
            // txtAddressLine1
            // 
            this.txtAddressLine1.Location = new System.Drawing.Point(140, 140);
            this.txtAddressLine1.Size = new System.Drawing.Size(250, 24);
            this.txtAddressLine1.MaxLength = 200;
            this.txtAddressLine1.Name = "txtAddressLine1";
            this.txtAddressLine1.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(20, 173);
            this.label6.Name = "label6";
            this.label6.Text = "Address Line 2";
            // 
            // txtAddressLine2
            // 
            this.txtAddressLine2.Location = new System.Drawing.Point(140, 170);
            this.txtAddressLine2.Size = new System.Drawing.Size(250, 24);
            this.txtAddressLine2.MaxLength = 200;
            this.txtAddressLine2.Name = "txtAddressLine2";
            this.txtAddressLine2.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(20, 203);
            this.label7.Name = "label7";
            this.label7.Text = "City";
            // 
            // cbocity
            // 
            this.cbocity.Location = new System.Drawing.Point(140, 200);
            this.cbocity.Size = new System.Drawing.Size(200, 24);
            this.cbocity.Name = "cbocity";
            this.cbocity.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(20, 233);
            this.label8.Name = "label8";
            this.label8.Text = "State";
            // 
            // cboState
            // 
            this.cboState.Location = new System.Drawing.Point(140, 230);
            this.cboState.Size = new System.Drawing.Size(200, 24);
            this.cboState.Name = "cboState";
            this.cboState.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(20, 263);
            this.label9.Name = "label9";
            this.label9.Text = "Country";
            // 
            // cbocountry
            // 
            this.cbocountry.Location = new System.Drawing.Point(140, 260);
            this.cbocountry.Size = new System.Drawing.Size(200, 24);
            this.cbocountry.Name = "cbocountry";
            this.cbocountry.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(420, 23);
            this.label10.Name = "label10";
            this.label10.Text = "Nationality";
            // 
            // cboNationality
            // 
            this.cboNationality.Location = new System.Drawing.Point(540, 20);
            this.cboNationality.Size = new System.Drawing.Size(200, 24);
            this.cboNationality.Name = "cboNationality";
            this.cboNationality.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(420, 53);
            this.label11.Name = "label11";
            this.label11.Text = "Sex";
            // 
            // cbosex
            // 
            this.cbosex.Location = new System.Drawing.Point(540, 50);
            this.cbosex.Size = new System.Drawing.Size(121, 24);
            this.cbosex.Items.AddRange(new object[] {
            "Male",
            "Female"});
            this.cbosex.Name = "cbosex";
            this.cbosex.TabIndex = 10;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(420, 83);
            this.label12.Name = "label12";
            this.label12.Text = "Date of Birth";
            // 
            // mskdob
            // 
            this.mskdob.Location = new System.Drawing.Point(540, 80);
            this.mskdob.Size = new System.Drawing.Size(121, 24);
            this.mskdob.Mask = "00/00/0000";
            this.mskdob.Name = "mskdob";
            this.mskdob.TabIndex = 11;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(420, 113);
            this.label13.Name = "label13";
            this.label13.Text = "ID Type";
            // 
            // txtIDType
            // 
            this.txtIDType.Location = new System.Drawing.Point(540, 110);
            this.txtIDType.Size = new System.Drawing.Size(200, 24);
            this.txtIDType.MaxLength = 50;
            this.txtIDType.Name = "txtIDType";
            this.txtIDType.TabIndex = 12;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(420, 143);
            this.label14.Name = "label14";
            this.label14.Text = "ID No";
            // 
            // txtIDNo
            // 
            this.txtIDNo.Location = new System.Drawing.Point(540, 140);
            this.txtIDNo.Size = new System.Drawing.Size(200, 24);
            this.txtIDNo.MaxLength = 50;
            this.txtIDNo.Name = "txtIDNo";
            this.txtIDNo.TabIndex = 13;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(420, 173);
            this.label15.Name = "label15";
            this.label15.Text = "Company";
            // 
            // cbocompanyName
            // 
            this.cbocompanyName.Location = new System.Drawing.Point(540, 170);
            this.cbocompanyName.Size = new System.Drawing.Size(250, 24);
            this.cbocompanyName.Name = "cbocompanyName";
            this.cbocompanyName.TabIndex = 14;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(420, 203);
            this.label16.Name = "label16";
            this.label16.Text = "GSTIN";
            // 
            // txtgstno
            // 
            this.txtgstno.Location = new System.Drawing.Point(540, 200);
            this.txtgstno.Size = new System.Drawing.Size(200, 24);
            this.txtgstno.MaxLength = 20;
            this.txtgstno.Name = "txtgstno";
            this.txtgstno.TabIndex = 15;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.ForeColor = System.Drawing.Color.Brown;
            this.label17.Location = new System.Drawing.Point(420, 233);
            this.label17.Name = "label17";
            this.label17.Text = "Status";
            // 
            // cboStatus
            // 
            this.cboStatus.Location = new System.Drawing.Point(540, 230);
            this.cboStatus.Size = new System.Drawing.Size(121, 24);
            this.cboStatus.Items.AddRange(new object[] {
            "Active",
            "Inactive"});
            this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.TabIndex = 16;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.cmdok);
            this.panel2.Controls.Add(this.cmdNew);
            this.panel2.Controls.Add(this.btnDelete);
            this.panel2.Controls.Add(this.cmdClose);
            this.panel2.Location = new System.Drawing.Point(200, 296);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(420, 51);
            this.panel2.TabIndex = 17;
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
            this.grd.Location = new System.Drawing.Point(12, 353);
            this.grd.Name = "grd";
            this.grd.ReadOnly = true;
            this.grd.Size = new System.Drawing.Size(796, 250);
            this.grd.TabIndex = 18;
            this.grd.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grd_RowHeaderMouseClick);
            this.grd.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grd_RowHeaderMouseClick);
            // 
            // frmGuestMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 615);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.cboStatus);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtgstno);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.cbocompanyName);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtIDNo);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtIDType);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.mskdob);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.cbosex);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cboNationality);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cbocountry);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cboState);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cbocity);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtAddressLine2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtAddressLine1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtguestname);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboTitle);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmGuestMaster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Guest Master";
            this.Load += new System.EventHandler(this.frmGuestMaster_Load);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboTitle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtguestname;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtAddressLine1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtAddressLine2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbocity;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboState;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbocountry;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cboNationality;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbosex;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.MaskedTextBox mskdob;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtIDType;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtIDNo;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cbocompanyName;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtgstno;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cboStatus;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button cmdok;
        private System.Windows.Forms.Button cmdNew;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.DataGridView grd;
    }
}
