namespace FrontOffice
{
    partial class frmReservation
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
            this.txtResNo = new System.Windows.Forms.TextBox();
            this.btnreshelp = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtguestname = new System.Windows.Forms.TextBox();
            this.btnguesthelp = new System.Windows.Forms.Button();
            this.txtGuestID = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbocompanyName = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtAddressLine1 = new System.Windows.Forms.TextBox();
            this.txtAddressLine2 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.dtparrdate = new System.Windows.Forms.DateTimePicker();
            this.dtparrtime = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.dtpdepdate = new System.Windows.Forms.DateTimePicker();
            this.dtpdeptime = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.txtDiscper = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cboroomtype = new System.Windows.Forms.ComboBox();
            this.cbomealplan = new System.Windows.Forms.ComboBox();
            this.txtadult = new System.Windows.Forms.TextBox();
            this.txtrooms = new System.Windows.Forms.TextBox();
            this.txttariff = new System.Windows.Forms.TextBox();
            this.btnadd = new System.Windows.Forms.Button();
            this.grdroom = new System.Windows.Forms.DataGridView();
            this.label17 = new System.Windows.Forms.Label();
            this.txtAdvance = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cbosettlement = new System.Windows.Forms.ComboBox();
            this.colTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRoomType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMealPlan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAdult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRooms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTariff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnok = new System.Windows.Forms.Button();
            this.btnnew = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdroom)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(20, 18);
            this.label1.Text = "Res. No.";
            this.label1.Name = "label1";
            // 
            // txtResNo
            // 
            this.txtResNo.Location = new System.Drawing.Point(130, 15);
            this.txtResNo.Size = new System.Drawing.Size(150, 24);
            this.txtResNo.TabIndex = 0;
            this.txtResNo.ReadOnly = true;
            this.txtResNo.Name = "txtResNo";
            // 
            // btnreshelp
            // 
            this.btnreshelp.Location = new System.Drawing.Point(284, 15);
            this.btnreshelp.Size = new System.Drawing.Size(26, 24);
            this.btnreshelp.TabIndex = 1;
            this.btnreshelp.Text = "...";
            this.btnreshelp.Click += new System.EventHandler(this.btnreshelp_Click);
            this.btnreshelp.Name = "btnreshelp";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(420, 18);
            this.label2.Text = "Status";
            this.label2.Name = "label2";
            // 
            // cboStatus
            // 
            this.cboStatus.Location = new System.Drawing.Point(520, 15);
            this.cboStatus.Size = new System.Drawing.Size(150, 24);
            this.cboStatus.TabIndex = 2;
            this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatus.Items.AddRange(new object[] { "Confirmed", "Tentative", "Cancelled" });
            this.cboStatus.Name = "cboStatus";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Brown;
            this.label3.Location = new System.Drawing.Point(20, 48);
            this.label3.Text = "Guest Name";
            this.label3.Name = "label3";
            // 
            // txtguestname
            // 
            this.txtguestname.Location = new System.Drawing.Point(130, 45);
            this.txtguestname.Size = new System.Drawing.Size(250, 24);
            this.txtguestname.TabIndex = 3;
            this.txtguestname.MaxLength = 100;
            this.txtguestname.Name = "txtguestname";
            // 
            // btnguesthelp
            // 
            this.btnguesthelp.Location = new System.Drawing.Point(384, 45);
            this.btnguesthelp.Size = new System.Drawing.Size(26, 24);
            this.btnguesthelp.TabIndex = 4;
            this.btnguesthelp.Text = "...";
            this.btnguesthelp.Click += new System.EventHandler(this.btnguesthelp_Click);
            this.btnguesthelp.Name = "btnguesthelp";
            // 
            // txtGuestID
            // 
            this.txtGuestID.Location = new System.Drawing.Point(384, 45);
            this.txtGuestID.Size = new System.Drawing.Size(26, 24);
            this.txtGuestID.TabIndex = 5;
            this.txtGuestID.Visible = false;
            this.txtGuestID.Name = "txtGuestID";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(420, 48);
            this.label4.Text = "Phone";
            this.label4.Name = "label4";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(520, 45);
            this.txtPhone.Size = new System.Drawing.Size(150, 24);
            this.txtPhone.TabIndex = 6;
            this.txtPhone.MaxLength = 20;
            this.txtPhone.Name = "txtPhone";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(20, 78);
            this.label5.Text = "Email";
            this.label5.Name = "label5";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(130, 75);
            this.txtEmail.Size = new System.Drawing.Size(250, 24);
            this.txtEmail.TabIndex = 7;
            this.txtEmail.MaxLength = 100;
            this.txtEmail.Name = "txtEmail";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(420, 78);
            this.label6.Text = "Company";
            this.label6.Name = "label6";
            // 
            // cbocompanyName
            // 
            this.cbocompanyName.Location = new System.Drawing.Point(520, 75);
            this.cbocompanyName.Size = new System.Drawing.Size(220, 24);
            this.cbocompanyName.TabIndex = 8;
            this.cbocompanyName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocompanyName.Name = "cbocompanyName";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(20, 108);
            this.label7.Text = "Address";
            this.label7.Name = "label7";
            // 
            // txtAddressLine1
            // 
            this.txtAddressLine1.Location = new System.Drawing.Point(130, 105);
            this.txtAddressLine1.Size = new System.Drawing.Size(250, 24);
            this.txtAddressLine1.TabIndex = 9;
            this.txtAddressLine1.MaxLength = 200;
            this.txtAddressLine1.Name = "txtAddressLine1";
            // 
            // txtAddressLine2
            // 
            this.txtAddressLine2.Location = new System.Drawing.Point(520, 105);
            this.txtAddressLine2.Size = new System.Drawing.Size(220, 24);
            this.txtAddressLine2.TabIndex = 10;
            this.txtAddressLine2.MaxLength = 200;
            this.txtAddressLine2.Name = "txtAddressLine2";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Brown;
            this.label8.Location = new System.Drawing.Point(20, 138);
            this.label8.Text = "Arrival";
            this.label8.Name = "label8";
            // 
            // dtparrdate
            // 
            this.dtparrdate.Location = new System.Drawing.Point(130, 135);
            this.dtparrdate.Size = new System.Drawing.Size(120, 24);
            this.dtparrdate.TabIndex = 11;
            this.dtparrdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtparrdate.CustomFormat = "dd/MM/yyyy";
            this.dtparrdate.Name = "dtparrdate";
            // 
            // dtparrtime
            // 
            this.dtparrtime.Location = new System.Drawing.Point(255, 135);
            this.dtparrtime.Size = new System.Drawing.Size(80, 24);
            this.dtparrtime.TabIndex = 12;
            this.dtparrtime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtparrtime.CustomFormat = "HH:mm";
            this.dtparrtime.ShowUpDown = true;
            this.dtparrtime.Name = "dtparrtime";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Brown;
            this.label9.Location = new System.Drawing.Point(420, 138);
            this.label9.Text = "Departure";
            this.label9.Name = "label9";
            // 
            // dtpdepdate
            // 
            this.dtpdepdate.Location = new System.Drawing.Point(520, 135);
            this.dtpdepdate.Size = new System.Drawing.Size(120, 24);
            this.dtpdepdate.TabIndex = 13;
            this.dtpdepdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpdepdate.CustomFormat = "dd/MM/yyyy";
            this.dtpdepdate.Name = "dtpdepdate";
            // 
            // dtpdeptime
            // 
            this.dtpdeptime.Location = new System.Drawing.Point(645, 135);
            this.dtpdeptime.Size = new System.Drawing.Size(80, 24);
            this.dtpdeptime.TabIndex = 14;
            this.dtpdeptime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpdeptime.CustomFormat = "HH:mm";
            this.dtpdeptime.ShowUpDown = true;
            this.dtpdeptime.Name = "dtpdeptime";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(20, 168);
            this.label10.Text = "Disc. %";
            this.label10.Name = "label10";
            // 
            // txtDiscper
            // 
            this.txtDiscper.Location = new System.Drawing.Point(130, 165);
            this.txtDiscper.Size = new System.Drawing.Size(80, 24);
            this.txtDiscper.TabIndex = 15;
            this.txtDiscper.Name = "txtDiscper";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(420, 168);
            this.label11.Text = "Remark";
            this.label11.Name = "label11";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(520, 165);
            this.txtRemark.Size = new System.Drawing.Size(220, 24);
            this.txtRemark.TabIndex = 16;
            this.txtRemark.MaxLength = 200;
            this.txtRemark.Name = "txtRemark";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.Brown;
            this.label12.Location = new System.Drawing.Point(20, 203);
            this.label12.Text = "Room Type";
            this.label12.Name = "label12";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(205, 203);
            this.label13.Text = "Plan";
            this.label13.Name = "label13";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(280, 203);
            this.label14.Text = "Adult";
            this.label14.Name = "label14";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(335, 203);
            this.label15.Text = "Rooms";
            this.label15.Name = "label15";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(390, 203);
            this.label16.Text = "Tariff";
            this.label16.Name = "label16";
            // 
            // cboroomtype
            // 
            this.cboroomtype.Location = new System.Drawing.Point(20, 222);
            this.cboroomtype.Size = new System.Drawing.Size(180, 24);
            this.cboroomtype.TabIndex = 17;
            this.cboroomtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboroomtype.Name = "cboroomtype";
            // 
            // cbomealplan
            // 
            this.cbomealplan.Location = new System.Drawing.Point(205, 222);
            this.cbomealplan.Size = new System.Drawing.Size(70, 24);
            this.cbomealplan.TabIndex = 18;
            this.cbomealplan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomealplan.Items.AddRange(new object[] { "EP", "CP", "MAP", "AP" });
            this.cbomealplan.Name = "cbomealplan";
            // 
            // txtadult
            // 
            this.txtadult.Location = new System.Drawing.Point(280, 222);
            this.txtadult.Size = new System.Drawing.Size(50, 24);
            this.txtadult.TabIndex = 19;
            this.txtadult.Name = "txtadult";
            // 
            // txtrooms
            // 
            this.txtrooms.Location = new System.Drawing.Point(335, 222);
            this.txtrooms.Size = new System.Drawing.Size(50, 24);
            this.txtrooms.TabIndex = 20;
            this.txtrooms.Name = "txtrooms";
            // 
            // txttariff
            // 
            this.txttariff.Location = new System.Drawing.Point(390, 222);
            this.txttariff.Size = new System.Drawing.Size(90, 24);
            this.txttariff.TabIndex = 21;
            this.txttariff.Name = "txttariff";
            // 
            // btnadd
            // 
            this.btnadd.Location = new System.Drawing.Point(485, 221);
            this.btnadd.Size = new System.Drawing.Size(70, 26);
            this.btnadd.TabIndex = 22;
            this.btnadd.Text = "Add";
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            this.btnadd.Name = "btnadd";
            // 
            // grdroom
            // 
            this.grdroom.AllowUserToAddRows = false;
            this.grdroom.AllowUserToDeleteRows = true;
            this.grdroom.ReadOnly = true;
            this.grdroom.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.grdroom.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdroom.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colTypeID, this.colRoomType, this.colMealPlan, this.colAdult, this.colRooms, this.colTariff });
            this.grdroom.Location = new System.Drawing.Point(20, 255);
            this.grdroom.Size = new System.Drawing.Size(720, 190);
            this.grdroom.TabIndex = 23;
            this.grdroom.Name = "grdroom";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(20, 463);
            this.label17.Text = "Advance";
            this.label17.Name = "label17";
            // 
            // txtAdvance
            // 
            this.txtAdvance.Location = new System.Drawing.Point(130, 460);
            this.txtAdvance.Size = new System.Drawing.Size(100, 24);
            this.txtAdvance.TabIndex = 24;
            this.txtAdvance.Name = "txtAdvance";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(250, 463);
            this.label18.Text = "Pay Mode";
            this.label18.Name = "label18";
            // 
            // cbosettlement
            // 
            this.cbosettlement.Location = new System.Drawing.Point(330, 460);
            this.cbosettlement.Size = new System.Drawing.Size(180, 24);
            this.cbosettlement.TabIndex = 25;
            this.cbosettlement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbosettlement.Name = "cbosettlement";
            // 
            // colTypeID
            // 
            this.colTypeID.HeaderText = "Type ID";
            this.colTypeID.Name = "colTypeID";
            this.colTypeID.Visible = false;
            // 
            // colRoomType
            // 
            this.colRoomType.HeaderText = "Room Type";
            this.colRoomType.Name = "colRoomType";
            this.colRoomType.Width = 220;
            // 
            // colMealPlan
            // 
            this.colMealPlan.HeaderText = "Plan";
            this.colMealPlan.Name = "colMealPlan";
            this.colMealPlan.Width = 70;
            // 
            // colAdult
            // 
            this.colAdult.HeaderText = "Adult";
            this.colAdult.Name = "colAdult";
            this.colAdult.Width = 60;
            // 
            // colRooms
            // 
            this.colRooms.HeaderText = "Rooms";
            this.colRooms.Name = "colRooms";
            this.colRooms.Width = 60;
            // 
            // colTariff
            // 
            this.colTariff.HeaderText = "Tariff";
            this.colTariff.Name = "colTariff";
            this.colTariff.Width = 100;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.btnok);
            this.panel2.Controls.Add(this.btnnew);
            this.panel2.Controls.Add(this.btnclose);
            this.panel2.Location = new System.Drawing.Point(20, 495);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(316, 51);
            this.panel2.TabIndex = 26;
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(3, 2);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(102, 44);
            this.btnok.TabIndex = 0;
            this.btnok.Text = "Save";
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnnew
            // 
            this.btnnew.Location = new System.Drawing.Point(106, 2);
            this.btnnew.Name = "btnnew";
            this.btnnew.Size = new System.Drawing.Size(102, 44);
            this.btnnew.TabIndex = 1;
            this.btnnew.Text = "New";
            this.btnnew.Click += new System.EventHandler(this.btnnew_Click);
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(209, 2);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(102, 44);
            this.btnclose.TabIndex = 2;
            this.btnclose.Text = "Close";
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmReservation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.cbosettlement);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtAdvance);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.grdroom);
            this.Controls.Add(this.btnadd);
            this.Controls.Add(this.txttariff);
            this.Controls.Add(this.txtrooms);
            this.Controls.Add(this.txtadult);
            this.Controls.Add(this.cbomealplan);
            this.Controls.Add(this.cboroomtype);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtDiscper);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.dtpdeptime);
            this.Controls.Add(this.dtpdepdate);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.dtparrtime);
            this.Controls.Add(this.dtparrdate);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtAddressLine2);
            this.Controls.Add(this.txtAddressLine1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbocompanyName);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtGuestID);
            this.Controls.Add(this.btnguesthelp);
            this.Controls.Add(this.txtguestname);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboStatus);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnreshelp);
            this.Controls.Add(this.txtResNo);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmReservation";
            this.Text = "Reservation";
            this.Load += new System.EventHandler(this.frmReservation_Load);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdroom)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtResNo;
        private System.Windows.Forms.Button btnreshelp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboStatus;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtguestname;
        private System.Windows.Forms.Button btnguesthelp;
        private System.Windows.Forms.TextBox txtGuestID;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbocompanyName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtAddressLine1;
        private System.Windows.Forms.TextBox txtAddressLine2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtparrdate;
        private System.Windows.Forms.DateTimePicker dtparrtime;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker dtpdepdate;
        private System.Windows.Forms.DateTimePicker dtpdeptime;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtDiscper;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cboroomtype;
        private System.Windows.Forms.ComboBox cbomealplan;
        private System.Windows.Forms.TextBox txtadult;
        private System.Windows.Forms.TextBox txtrooms;
        private System.Windows.Forms.TextBox txttariff;
        private System.Windows.Forms.Button btnadd;
        private System.Windows.Forms.DataGridView grdroom;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtAdvance;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cbosettlement;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRoomType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMealPlan;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAdult;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRooms;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTariff;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnnew;
        private System.Windows.Forms.Button btnclose;
    }
}
