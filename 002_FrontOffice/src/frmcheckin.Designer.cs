namespace FrontOffice
{
    partial class frmcheckin
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlguest = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();
            this.optname = new System.Windows.Forms.RadioButton();
            this.optphone = new System.Windows.Forms.RadioButton();
            this.optcompany = new System.Windows.Forms.RadioButton();
            this.btnpnlclose = new System.Windows.Forms.Button();
            this.lblcap = new System.Windows.Forms.Label();
            this.txtsearch = new System.Windows.Forms.TextBox();
            this.commands = new System.Windows.Forms.Button();
            this.commandclose = new System.Windows.Forms.Button();
            this.btns = new System.Windows.Forms.Button();
            this.grdguest = new System.Windows.Forms.DataGridView();
            this.GuestID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GuestName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Company = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastVisit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tariff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GMealPlan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRegNo = new System.Windows.Forms.TextBox();
            this.btncomphelp = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cborefby = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cborefname = new System.Windows.Forms.ComboBox();
            this.btnrefhelp = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.cboFolio = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtRefNo = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtReservationNo = new System.Windows.Forms.TextBox();
            this.btnreshelp = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.txtGuestID = new System.Windows.Forms.TextBox();
            this.cboCheckinType = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboTitle = new System.Windows.Forms.ComboBox();
            this.btntitle = new System.Windows.Forms.Button();
            this.txtguestname = new System.Windows.Forms.TextBox();
            this.btnguesthelp = new System.Windows.Forms.Button();
            this.btnguesthistory = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.cbocompanyName = new System.Windows.Forms.ComboBox();
            this.btncomph = new System.Windows.Forms.Button();
            this.btncompnew = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txtAddressLine1 = new System.Windows.Forms.TextBox();
            this.txtAddressLine2 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbocity = new System.Windows.Forms.ComboBox();
            this.btncityhelp = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.cboState = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbocountry = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cboNationality = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.mskdob = new System.Windows.Forms.MaskedTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtage = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.cbosex = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.mskdom = new System.Windows.Forms.MaskedTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtgstno = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.cboIdtype = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtIDNo = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.dtparrdate = new System.Windows.Forms.DateTimePicker();
            this.dtparrtime = new System.Windows.Forms.DateTimePicker();
            this.label19 = new System.Windows.Forms.Label();
            this.dtpdepdate = new System.Windows.Forms.DateTimePicker();
            this.dtpdeptime = new System.Windows.Forms.DateTimePicker();
            this.label20 = new System.Windows.Forms.Label();
            this.txtDiscper = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtDiscAmt = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtAdvance = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.cboSettlement = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.cboVisitPurpose = new System.Windows.Forms.ComboBox();
            this.btnVisitHelp = new System.Windows.Forms.Button();
            this.label37 = new System.Windows.Forms.Label();
            this.txtAboutCheckin = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.cboroomNo = new System.Windows.Forms.ComboBox();
            this.cbomealplan = new System.Windows.Forms.ComboBox();
            this.txtadult = new System.Windows.Forms.TextBox();
            this.txtchild = new System.Windows.Forms.TextBox();
            this.txtrate = new System.Windows.Forms.TextBox();
            this.cbotaxtemplate = new System.Windows.Forms.ComboBox();
            this.btnadd = new System.Windows.Forms.Button();
            this.chkinc = new System.Windows.Forms.CheckBox();
            this.btnAddRooms = new System.Windows.Forms.Button();
            this.btnextrapaxinfo = new System.Windows.Forms.Button();
            this.grdrooms = new System.Windows.Forms.DataGridView();
            this.gRoomNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MealPlan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Adult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Child = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxTemp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Inclusive = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DeleteRoom = new System.Windows.Forms.DataGridViewButtonColumn();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.picPhoto = new System.Windows.Forms.PictureBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.picid = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnok = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlguest.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdguest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdrooms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picid)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlguest
            // 
            this.pnlguest.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlguest.Controls.Add(this.label33);
            this.pnlguest.Controls.Add(this.optname);
            this.pnlguest.Controls.Add(this.optphone);
            this.pnlguest.Controls.Add(this.optcompany);
            this.pnlguest.Controls.Add(this.btnpnlclose);
            this.pnlguest.Controls.Add(this.lblcap);
            this.pnlguest.Controls.Add(this.txtsearch);
            this.pnlguest.Controls.Add(this.commands);
            this.pnlguest.Controls.Add(this.commandclose);
            this.pnlguest.Controls.Add(this.btns);
            this.pnlguest.Controls.Add(this.grdguest);
            this.pnlguest.Location = new System.Drawing.Point(100, 88);
            this.pnlguest.Name = "pnlguest";
            this.pnlguest.Size = new System.Drawing.Size(810, 360);
            this.pnlguest.TabIndex = 17;
            this.pnlguest.Visible = false;
            this.pnlguest.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlguest_Paint);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(12, 12);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(88, 16);
            this.label33.Text = "Guest Search";
            // 
            // optname
            // 
            this.optname.AutoSize = true;
            this.optname.BackColor = System.Drawing.Color.Transparent;
            this.optname.Checked = true;
            this.optname.ForeColor = System.Drawing.Color.Black;
            this.optname.Location = new System.Drawing.Point(140, 10);
            this.optname.Name = "optname";
            this.optname.Size = new System.Drawing.Size(56, 20);
            this.optname.TabIndex = 0;
            this.optname.TabStop = true;
            this.optname.Text = "Name";
            this.optname.UseVisualStyleBackColor = false;
            this.optname.CheckedChanged += new System.EventHandler(this.optname_CheckedChanged);
            // 
            // optphone
            // 
            this.optphone.AutoSize = true;
            this.optphone.BackColor = System.Drawing.Color.Transparent;
            this.optphone.ForeColor = System.Drawing.Color.Black;
            this.optphone.Location = new System.Drawing.Point(220, 10);
            this.optphone.Name = "optphone";
            this.optphone.Size = new System.Drawing.Size(64, 20);
            this.optphone.TabIndex = 1;
            this.optphone.Text = "Phone";
            this.optphone.UseVisualStyleBackColor = false;
            this.optphone.CheckedChanged += new System.EventHandler(this.optphone_CheckedChanged);
            // 
            // optcompany
            // 
            this.optcompany.AutoSize = true;
            this.optcompany.BackColor = System.Drawing.Color.Transparent;
            this.optcompany.ForeColor = System.Drawing.Color.Black;
            this.optcompany.Location = new System.Drawing.Point(305, 10);
            this.optcompany.Name = "optcompany";
            this.optcompany.Size = new System.Drawing.Size(80, 20);
            this.optcompany.TabIndex = 2;
            this.optcompany.Text = "Company";
            this.optcompany.UseVisualStyleBackColor = false;
            this.optcompany.CheckedChanged += new System.EventHandler(this.opcompany_CheckedChanged);
            // 
            // btnpnlclose
            // 
            this.btnpnlclose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnpnlclose.ForeColor = System.Drawing.Color.Black;
            this.btnpnlclose.Location = new System.Drawing.Point(770, 8);
            this.btnpnlclose.Name = "btnpnlclose";
            this.btnpnlclose.Size = new System.Drawing.Size(28, 24);
            this.btnpnlclose.TabIndex = 9;
            this.btnpnlclose.Text = "X";
            this.btnpnlclose.UseVisualStyleBackColor = false;
            this.btnpnlclose.Click += new System.EventHandler(this.btnpnlclose_Click);
            // 
            // lblcap
            // 
            this.lblcap.AutoSize = true;
            this.lblcap.BackColor = System.Drawing.Color.Transparent;
            this.lblcap.ForeColor = System.Drawing.Color.Black;
            this.lblcap.Location = new System.Drawing.Point(12, 44);
            this.lblcap.Name = "lblcap";
            this.lblcap.Size = new System.Drawing.Size(32, 16);
            this.lblcap.Text = "Name";
            // 
            // txtsearch
            // 
            this.txtsearch.Location = new System.Drawing.Point(140, 41);
            this.txtsearch.Name = "txtsearch";
            this.txtsearch.Size = new System.Drawing.Size(410, 22);
            this.txtsearch.TabIndex = 3;
            this.txtsearch.TextChanged += new System.EventHandler(this.txtsearch_TextChanged);
            // 
            // commands
            // 
            this.commands.Location = new System.Drawing.Point(556, 39);
            this.commands.Name = "commands";
            this.commands.Size = new System.Drawing.Size(100, 27);
            this.commands.TabIndex = 4;
            this.commands.Text = "Search";
            this.commands.UseVisualStyleBackColor = true;
            this.commands.Click += new System.EventHandler(this.commands_Click);
            // 
            // commandclose
            // 
            this.commandclose.Location = new System.Drawing.Point(662, 39);
            this.commandclose.Name = "commandclose";
            this.commandclose.Size = new System.Drawing.Size(100, 27);
            this.commandclose.TabIndex = 5;
            this.commandclose.Text = "Close";
            this.commandclose.UseVisualStyleBackColor = true;
            this.commandclose.Click += new System.EventHandler(this.commandclose_Click);
            this.commandclose.Paint += new System.Windows.Forms.PaintEventHandler(this.commandclose_Paint);
            // 
            // btns
            // 
            this.btns.Visible = false;
            this.btns.Location = new System.Drawing.Point(556, 39);
            this.btns.Name = "btns";
            this.btns.Size = new System.Drawing.Size(100, 27);
            this.btns.TabIndex = 6;
            this.btns.Text = "Find";
            this.btns.UseVisualStyleBackColor = true;
            this.btns.Click += new System.EventHandler(this.btns_Click);
            // 
            // grdguest
            // 
            this.grdguest.AllowUserToAddRows = false;
            this.grdguest.AllowUserToDeleteRows = false;
            this.grdguest.BackgroundColor = System.Drawing.Color.White;
            this.grdguest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdguest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GuestID,
            this.GuestName,
            this.Phone,
            this.Company,
            this.LastVisit,
            this.Tariff,
            this.GMealPlan});
            this.grdguest.Location = new System.Drawing.Point(12, 74);
            this.grdguest.Name = "grdguest";
            this.grdguest.RowHeadersWidth = 25;
            this.grdguest.Size = new System.Drawing.Size(786, 274);
            this.grdguest.TabIndex = 8;
            this.grdguest.ReadOnly = true;
            this.grdguest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdguest.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdguest_RowHeaderMouseClick);
            this.grdguest.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdguest_RowHeaderMouseClick);
            this.grdguest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdguest_KeyDown);
            this.grdguest.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdguest_CellContentClick);
            this.grdguest.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdguest_CellContentDoubleClick);
            // 
            // GuestID
            // 
            this.GuestID.HeaderText = "Guest ID";
            this.GuestID.Name = "GuestID";
            this.GuestID.Width = 65;
            // 
            // GuestName
            // 
            this.GuestName.HeaderText = "Guest Name";
            this.GuestName.Name = "GuestName";
            this.GuestName.Width = 190;
            // 
            // Phone
            // 
            this.Phone.HeaderText = "Phone";
            this.Phone.Name = "Phone";
            this.Phone.Width = 110;
            // 
            // Company
            // 
            this.Company.HeaderText = "Company";
            this.Company.Name = "Company";
            this.Company.Width = 160;
            // 
            // LastVisit
            // 
            this.LastVisit.HeaderText = "Last Visit";
            this.LastVisit.Name = "LastVisit";
            this.LastVisit.Width = 90;
            // 
            // Tariff
            // 
            this.Tariff.HeaderText = "Tariff";
            this.Tariff.Name = "Tariff";
            this.Tariff.Width = 70;
            // 
            // GMealPlan
            // 
            this.GMealPlan.HeaderText = "Meal Plan";
            this.GMealPlan.Name = "GMealPlan";
            this.GMealPlan.Width = 70;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(8, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 16);
            this.label1.Text = "Reg. No.";
            // 
            // txtRegNo
            // 
            this.txtRegNo.Location = new System.Drawing.Point(100, 10);
            this.txtRegNo.Name = "txtRegNo";
            this.txtRegNo.Size = new System.Drawing.Size(130, 22);
            this.txtRegNo.TabIndex = 0;
            this.txtRegNo.TextChanged += new System.EventHandler(this.txtRegNo_TextChanged);
            // 
            // btncomphelp
            // 
            this.btncomphelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btncomphelp.ForeColor = System.Drawing.Color.Black;
            this.btncomphelp.Location = new System.Drawing.Point(232, 9);
            this.btncomphelp.Name = "btncomphelp";
            this.btncomphelp.Size = new System.Drawing.Size(26, 24);
            this.btncomphelp.TabIndex = 1;
            this.btncomphelp.Text = "...";
            this.btncomphelp.UseVisualStyleBackColor = false;
            this.btncomphelp.Click += new System.EventHandler(this.btncomphelp_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Brown;
            this.label2.Location = new System.Drawing.Point(270, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 16);
            this.label2.Text = "Ref. By";
            // 
            // cborefby
            // 
            this.cborefby.FormattingEnabled = true;
            this.cborefby.Items.AddRange(new object[] {
            "Direct",
            "Company",
            "OTA/Travel Agent",
            "Reservation"});
            this.cborefby.Location = new System.Drawing.Point(340, 10);
            this.cborefby.Name = "cborefby";
            this.cborefby.Size = new System.Drawing.Size(150, 24);
            this.cborefby.TabIndex = 2;
            this.cborefby.SelectedIndexChanged += new System.EventHandler(this.cborefby_SelectedIndexChanged);
            this.cborefby.Leave += new System.EventHandler(this.cborefby_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(530, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 16);
            this.label3.Text = "OTA/Agent";
            // 
            // cborefname
            // 
            this.cborefname.FormattingEnabled = true;
            this.cborefname.Location = new System.Drawing.Point(600, 10);
            this.cborefname.Name = "cborefname";
            this.cborefname.Size = new System.Drawing.Size(185, 24);
            this.cborefname.TabIndex = 3;
            // 
            // btnrefhelp
            // 
            this.btnrefhelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnrefhelp.ForeColor = System.Drawing.Color.Black;
            this.btnrefhelp.Location = new System.Drawing.Point(787, 9);
            this.btnrefhelp.Name = "btnrefhelp";
            this.btnrefhelp.Size = new System.Drawing.Size(26, 24);
            this.btnrefhelp.TabIndex = 4;
            this.btnrefhelp.Text = "...";
            this.btnrefhelp.UseVisualStyleBackColor = false;
            this.btnrefhelp.Click += new System.EventHandler(this.btnrefhelp_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(825, 13);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(39, 16);
            this.label28.Text = "Folio";
            // 
            // cboFolio
            // 
            this.cboFolio.FormattingEnabled = true;
            this.cboFolio.Location = new System.Drawing.Point(870, 10);
            this.cboFolio.Name = "cboFolio";
            this.cboFolio.Size = new System.Drawing.Size(136, 24);
            this.cboFolio.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(8, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 16);
            this.label6.Text = "Booking Ref.";
            // 
            // txtRefNo
            // 
            this.txtRefNo.Location = new System.Drawing.Point(100, 37);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(158, 22);
            this.txtRefNo.TabIndex = 6;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.Color.Transparent;
            this.label43.ForeColor = System.Drawing.Color.Black;
            this.label43.Location = new System.Drawing.Point(270, 40);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(60, 16);
            this.label43.Text = "Res. No.";
            // 
            // txtReservationNo
            // 
            this.txtReservationNo.Location = new System.Drawing.Point(340, 37);
            this.txtReservationNo.Name = "txtReservationNo";
            this.txtReservationNo.Size = new System.Drawing.Size(150, 22);
            this.txtReservationNo.TabIndex = 7;
            // 
            // btnreshelp
            // 
            this.btnreshelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnreshelp.ForeColor = System.Drawing.Color.Black;
            this.btnreshelp.Enabled = false;
            this.btnreshelp.Location = new System.Drawing.Point(492, 36);
            this.btnreshelp.Name = "btnreshelp";
            this.btnreshelp.Size = new System.Drawing.Size(26, 24);
            this.btnreshelp.TabIndex = 8;
            this.btnreshelp.Text = "...";
            this.btnreshelp.UseVisualStyleBackColor = false;
            this.btnreshelp.Click += new System.EventHandler(this.btnreshelp_Click);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.BackColor = System.Drawing.Color.Transparent;
            this.label42.ForeColor = System.Drawing.Color.Black;
            this.label42.Location = new System.Drawing.Point(530, 40);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(60, 16);
            this.label42.Text = "Guest ID";
            // 
            // txtGuestID
            // 
            this.txtGuestID.ReadOnly = true;
            this.txtGuestID.TabStop = false;
            this.txtGuestID.Location = new System.Drawing.Point(600, 37);
            this.txtGuestID.Name = "txtGuestID";
            this.txtGuestID.Size = new System.Drawing.Size(100, 22);
            this.txtGuestID.TabIndex = 9;
            this.txtGuestID.TextChanged += new System.EventHandler(this.txtGuestID_TextChanged);
            // 
            // cboCheckinType
            // 
            this.cboCheckinType.FormattingEnabled = true;
            this.cboCheckinType.Visible = false;
            this.cboCheckinType.Location = new System.Drawing.Point(870, 37);
            this.cboCheckinType.Name = "cboCheckinType";
            this.cboCheckinType.Size = new System.Drawing.Size(136, 24);
            this.cboCheckinType.TabIndex = 10;
            this.cboCheckinType.SelectedIndexChanged += new System.EventHandler(this.cboCheckinType_SelectedIndexChanged);
            this.cboCheckinType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboCheckinType_KeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cboTitle);
            this.groupBox1.Controls.Add(this.btntitle);
            this.groupBox1.Controls.Add(this.txtguestname);
            this.groupBox1.Controls.Add(this.btnguesthelp);
            this.groupBox1.Controls.Add(this.btnguesthistory);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cbocompanyName);
            this.groupBox1.Controls.Add(this.btncomph);
            this.groupBox1.Controls.Add(this.btncompnew);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtAddressLine1);
            this.groupBox1.Controls.Add(this.txtAddressLine2);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.cbocity);
            this.groupBox1.Controls.Add(this.btncityhelp);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.cboState);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.cbocountry);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.cboNationality);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtPhone);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtEmail);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.mskdob);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.txtage);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.cbosex);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.mskdom);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.txtgstno);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.cboIdtype);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.txtIDNo);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(6, 64);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(600, 296);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Guest Details";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Brown;
            this.label4.Location = new System.Drawing.Point(10, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 16);
            this.label4.Text = "Guest Name";
            // 
            // cboTitle
            // 
            this.cboTitle.FormattingEnabled = true;
            this.cboTitle.Location = new System.Drawing.Point(100, 20);
            this.cboTitle.Name = "cboTitle";
            this.cboTitle.Size = new System.Drawing.Size(62, 24);
            this.cboTitle.TabIndex = 0;
            this.cboTitle.Leave += new System.EventHandler(this.cboTitle_Leave);
            // 
            // btntitle
            // 
            this.btntitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btntitle.ForeColor = System.Drawing.Color.Black;
            this.btntitle.Location = new System.Drawing.Point(164, 19);
            this.btntitle.Name = "btntitle";
            this.btntitle.Size = new System.Drawing.Size(26, 24);
            this.btntitle.TabIndex = 1;
            this.btntitle.Text = "...";
            this.btntitle.UseVisualStyleBackColor = false;
            this.btntitle.Click += new System.EventHandler(this.btnTitle_Click);
            // 
            // txtguestname
            // 
            this.txtguestname.Location = new System.Drawing.Point(192, 20);
            this.txtguestname.Name = "txtguestname";
            this.txtguestname.Size = new System.Drawing.Size(300, 22);
            this.txtguestname.TabIndex = 2;
            this.txtguestname.Enter += new System.EventHandler(this.txtguestname_Enter);
            this.txtguestname.Leave += new System.EventHandler(this.txtguestname_Leave);
            this.txtguestname.TextChanged += new System.EventHandler(this.txtguestname_TextChanged);
            this.txtguestname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtguestname_KeyDown);
            // 
            // btnguesthelp
            // 
            this.btnguesthelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnguesthelp.ForeColor = System.Drawing.Color.Black;
            this.btnguesthelp.Location = new System.Drawing.Point(494, 19);
            this.btnguesthelp.Name = "btnguesthelp";
            this.btnguesthelp.Size = new System.Drawing.Size(26, 24);
            this.btnguesthelp.TabIndex = 3;
            this.btnguesthelp.Text = "...";
            this.btnguesthelp.UseVisualStyleBackColor = false;
            this.btnguesthelp.Click += new System.EventHandler(this.btnguesthelp_Click);
            // 
            // btnguesthistory
            // 
            this.btnguesthistory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnguesthistory.Location = new System.Drawing.Point(522, 19);
            this.btnguesthistory.Name = "btnguesthistory";
            this.btnguesthistory.Size = new System.Drawing.Size(70, 24);
            this.btnguesthistory.TabIndex = 4;
            this.btnguesthistory.Text = "History";
            this.btnguesthistory.UseVisualStyleBackColor = true;
            this.btnguesthistory.Click += new System.EventHandler(this.btnguesthistory_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(10, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 16);
            this.label5.Text = "Company";
            // 
            // cbocompanyName
            // 
            this.cbocompanyName.FormattingEnabled = true;
            this.cbocompanyName.Location = new System.Drawing.Point(100, 47);
            this.cbocompanyName.Name = "cbocompanyName";
            this.cbocompanyName.Size = new System.Drawing.Size(392, 24);
            this.cbocompanyName.TabIndex = 5;
            this.cbocompanyName.SelectedIndexChanged += new System.EventHandler(this.cbocompanyName_SelectedIndexChanged);
            this.cbocompanyName.Leave += new System.EventHandler(this.cbocompanyName_Leave);
            // 
            // btncomph
            // 
            this.btncomph.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btncomph.ForeColor = System.Drawing.Color.Black;
            this.btncomph.Location = new System.Drawing.Point(494, 46);
            this.btncomph.Name = "btncomph";
            this.btncomph.Size = new System.Drawing.Size(26, 24);
            this.btncomph.TabIndex = 6;
            this.btncomph.Text = "...";
            this.btncomph.UseVisualStyleBackColor = false;
            this.btncomph.Click += new System.EventHandler(this.btncomph_Click);
            // 
            // btncompnew
            // 
            this.btncompnew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btncompnew.ForeColor = System.Drawing.Color.Black;
            this.btncompnew.Location = new System.Drawing.Point(522, 46);
            this.btncompnew.Name = "btncompnew";
            this.btncompnew.Size = new System.Drawing.Size(70, 24);
            this.btncompnew.TabIndex = 7;
            this.btncompnew.Text = "New";
            this.btncompnew.UseVisualStyleBackColor = false;
            this.btncompnew.Click += new System.EventHandler(this.btncompnew_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(10, 77);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 16);
            this.label7.Text = "Address";
            // 
            // txtAddressLine1
            // 
            this.txtAddressLine1.Location = new System.Drawing.Point(100, 74);
            this.txtAddressLine1.Name = "txtAddressLine1";
            this.txtAddressLine1.Size = new System.Drawing.Size(492, 22);
            this.txtAddressLine1.TabIndex = 8;
            // 
            // txtAddressLine2
            // 
            this.txtAddressLine2.Location = new System.Drawing.Point(100, 101);
            this.txtAddressLine2.Name = "txtAddressLine2";
            this.txtAddressLine2.Size = new System.Drawing.Size(492, 22);
            this.txtAddressLine2.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(10, 131);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 16);
            this.label8.Text = "City";
            // 
            // cbocity
            // 
            this.cbocity.FormattingEnabled = true;
            this.cbocity.Location = new System.Drawing.Point(100, 128);
            this.cbocity.Name = "cbocity";
            this.cbocity.Size = new System.Drawing.Size(167, 24);
            this.cbocity.TabIndex = 10;
            this.cbocity.Leave += new System.EventHandler(this.cbocity_Leave);
            // 
            // btncityhelp
            // 
            this.btncityhelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btncityhelp.ForeColor = System.Drawing.Color.Black;
            this.btncityhelp.Location = new System.Drawing.Point(269, 127);
            this.btncityhelp.Name = "btncityhelp";
            this.btncityhelp.Size = new System.Drawing.Size(26, 24);
            this.btncityhelp.TabIndex = 11;
            this.btncityhelp.Text = "...";
            this.btncityhelp.UseVisualStyleBackColor = false;
            this.btncityhelp.Click += new System.EventHandler(this.btncityhelp_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(305, 131);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(39, 16);
            this.label9.Text = "State";
            // 
            // cboState
            // 
            this.cboState.FormattingEnabled = true;
            this.cboState.Location = new System.Drawing.Point(395, 128);
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(197, 24);
            this.cboState.TabIndex = 12;
            this.cboState.Leave += new System.EventHandler(this.cboState_Leave);
            this.cboState.SelectedIndexChanged += new System.EventHandler(this.cboState_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(10, 158);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 16);
            this.label10.Text = "Country";
            // 
            // cbocountry
            // 
            this.cbocountry.FormattingEnabled = true;
            this.cbocountry.Location = new System.Drawing.Point(100, 155);
            this.cbocountry.Name = "cbocountry";
            this.cbocountry.Size = new System.Drawing.Size(195, 24);
            this.cbocountry.TabIndex = 13;
            this.cbocountry.Leave += new System.EventHandler(this.cbocountry_Leave);
            this.cbocountry.SelectedIndexChanged += new System.EventHandler(this.cbocountry_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(305, 158);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(81, 16);
            this.label11.Text = "Nationality";
            // 
            // cboNationality
            // 
            this.cboNationality.FormattingEnabled = true;
            this.cboNationality.Location = new System.Drawing.Point(395, 155);
            this.cboNationality.Name = "cboNationality";
            this.cboNationality.Size = new System.Drawing.Size(197, 24);
            this.cboNationality.TabIndex = 14;
            this.cboNationality.Leave += new System.EventHandler(this.cboNationality_Leave);
            this.cboNationality.SelectedIndexChanged += new System.EventHandler(this.cboNationality_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(10, 185);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(39, 16);
            this.label12.Text = "Phone";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(100, 182);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(195, 22);
            this.txtPhone.TabIndex = 15;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(305, 185);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(39, 16);
            this.label13.Text = "Email";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(395, 182);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(197, 22);
            this.txtEmail.TabIndex = 16;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(10, 212);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(46, 16);
            this.label14.Text = "D.O.B.";
            // 
            // mskdob
            // 
            this.mskdob.Mask = "00/00/0000";
            this.mskdob.Location = new System.Drawing.Point(100, 209);
            this.mskdob.Name = "mskdob";
            this.mskdob.Size = new System.Drawing.Size(95, 22);
            this.mskdob.TabIndex = 17;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(205, 212);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(25, 16);
            this.label16.Text = "Age";
            // 
            // txtage
            // 
            this.txtage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtage.Location = new System.Drawing.Point(245, 209);
            this.txtage.Name = "txtage";
            this.txtage.Size = new System.Drawing.Size(50, 22);
            this.txtage.TabIndex = 18;
            this.txtage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtage_KeyPress);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.BackColor = System.Drawing.Color.Transparent;
            this.label41.ForeColor = System.Drawing.Color.Black;
            this.label41.Location = new System.Drawing.Point(305, 212);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(46, 16);
            this.label41.Text = "Gender";
            // 
            // cbosex
            // 
            this.cbosex.FormattingEnabled = true;
            this.cbosex.Items.AddRange(new object[] {
            "Male",
            "Female"});
            this.cbosex.Location = new System.Drawing.Point(395, 209);
            this.cbosex.Name = "cbosex";
            this.cbosex.Size = new System.Drawing.Size(197, 24);
            this.cbosex.TabIndex = 19;
            this.cbosex.Leave += new System.EventHandler(this.cbosex_Leave);
            this.cbosex.SelectedIndexChanged += new System.EventHandler(this.cbosex_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(10, 239);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(81, 16);
            this.label15.Text = "Anniversary";
            // 
            // mskdom
            // 
            this.mskdom.Mask = "00/00/0000";
            this.mskdom.Location = new System.Drawing.Point(100, 236);
            this.mskdom.Name = "mskdom";
            this.mskdom.Size = new System.Drawing.Size(95, 22);
            this.mskdom.TabIndex = 20;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(305, 239);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 16);
            this.label17.Text = "GST No.";
            // 
            // txtgstno
            // 
            this.txtgstno.Location = new System.Drawing.Point(395, 236);
            this.txtgstno.Name = "txtgstno";
            this.txtgstno.Size = new System.Drawing.Size(197, 22);
            this.txtgstno.TabIndex = 21;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.BackColor = System.Drawing.Color.Transparent;
            this.label39.ForeColor = System.Drawing.Color.Black;
            this.label39.Location = new System.Drawing.Point(10, 266);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(53, 16);
            this.label39.Text = "ID Type";
            // 
            // cboIdtype
            // 
            this.cboIdtype.FormattingEnabled = true;
            this.cboIdtype.Items.AddRange(new object[] {
            "Aadhaar Card",
            "Driving Licence",
            "Passport",
            "Voter ID",
            "PAN Card",
            "Other"});
            this.cboIdtype.Location = new System.Drawing.Point(100, 263);
            this.cboIdtype.Name = "cboIdtype";
            this.cboIdtype.Size = new System.Drawing.Size(195, 24);
            this.cboIdtype.TabIndex = 22;
            this.cboIdtype.Leave += new System.EventHandler(this.cboIdtype_Leave);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(305, 266);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(46, 16);
            this.label24.Text = "ID No.";
            // 
            // txtIDNo
            // 
            this.txtIDNo.Location = new System.Drawing.Point(395, 263);
            this.txtIDNo.Name = "txtIDNo";
            this.txtIDNo.Size = new System.Drawing.Size(197, 22);
            this.txtIDNo.TabIndex = 23;
            this.txtIDNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIDNo_KeyDown);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.dtparrdate);
            this.groupBox2.Controls.Add(this.dtparrtime);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.dtpdepdate);
            this.groupBox2.Controls.Add(this.dtpdeptime);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.txtDiscper);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.txtDiscAmt);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.txtAdvance);
            this.groupBox2.Controls.Add(this.label36);
            this.groupBox2.Controls.Add(this.cboSettlement);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.cboVisitPurpose);
            this.groupBox2.Controls.Add(this.btnVisitHelp);
            this.groupBox2.Controls.Add(this.label37);
            this.groupBox2.Controls.Add(this.txtAboutCheckin);
            this.groupBox2.ForeColor = System.Drawing.Color.Black;
            this.groupBox2.Location = new System.Drawing.Point(612, 64);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(394, 220);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Stay Details";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(10, 25);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 16);
            this.label18.Text = "Arrival";
            // 
            // dtparrdate
            // 
            this.dtparrdate.CustomFormat = "dd/MM/yyyy";
            this.dtparrdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtparrdate.Location = new System.Drawing.Point(110, 22);
            this.dtparrdate.Name = "dtparrdate";
            this.dtparrdate.Size = new System.Drawing.Size(120, 22);
            this.dtparrdate.TabIndex = 0;
            // 
            // dtparrtime
            // 
            this.dtparrtime.CustomFormat = "HH:mm";
            this.dtparrtime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtparrtime.ShowUpDown = true;
            this.dtparrtime.Location = new System.Drawing.Point(236, 22);
            this.dtparrtime.Name = "dtparrtime";
            this.dtparrtime.Size = new System.Drawing.Size(80, 22);
            this.dtparrtime.TabIndex = 1;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(10, 52);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(67, 16);
            this.label19.Text = "Departure";
            // 
            // dtpdepdate
            // 
            this.dtpdepdate.CustomFormat = "dd/MM/yyyy";
            this.dtpdepdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpdepdate.Location = new System.Drawing.Point(110, 49);
            this.dtpdepdate.Name = "dtpdepdate";
            this.dtpdepdate.Size = new System.Drawing.Size(120, 22);
            this.dtpdepdate.TabIndex = 2;
            this.dtpdepdate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpdepdate_KeyDown);
            // 
            // dtpdeptime
            // 
            this.dtpdeptime.CustomFormat = "HH:mm";
            this.dtpdeptime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpdeptime.ShowUpDown = true;
            this.dtpdeptime.Location = new System.Drawing.Point(236, 49);
            this.dtpdeptime.Name = "dtpdeptime";
            this.dtpdeptime.Size = new System.Drawing.Size(80, 22);
            this.dtpdeptime.TabIndex = 3;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(10, 79);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 16);
            this.label20.Text = "Disc. %";
            // 
            // txtDiscper
            // 
            this.txtDiscper.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscper.Location = new System.Drawing.Point(110, 76);
            this.txtDiscper.Name = "txtDiscper";
            this.txtDiscper.Size = new System.Drawing.Size(70, 22);
            this.txtDiscper.TabIndex = 4;
            this.txtDiscper.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDiscper_KeyPress);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(190, 79);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(74, 16);
            this.label21.Text = "Disc. Amt.";
            // 
            // txtDiscAmt
            // 
            this.txtDiscAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscAmt.Location = new System.Drawing.Point(270, 76);
            this.txtDiscAmt.Name = "txtDiscAmt";
            this.txtDiscAmt.Size = new System.Drawing.Size(112, 22);
            this.txtDiscAmt.TabIndex = 5;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(10, 106);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(53, 16);
            this.label35.Text = "Advance";
            // 
            // txtAdvance
            // 
            this.txtAdvance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdvance.Location = new System.Drawing.Point(110, 103);
            this.txtAdvance.Name = "txtAdvance";
            this.txtAdvance.Size = new System.Drawing.Size(120, 22);
            this.txtAdvance.TabIndex = 6;
            this.txtAdvance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAdvance_KeyPress);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(10, 133);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(60, 16);
            this.label36.Text = "Pay Mode";
            // 
            // cboSettlement
            // 
            this.cboSettlement.FormattingEnabled = true;
            this.cboSettlement.Location = new System.Drawing.Point(110, 130);
            this.cboSettlement.Name = "cboSettlement";
            this.cboSettlement.Size = new System.Drawing.Size(272, 24);
            this.cboSettlement.TabIndex = 7;
            this.cboSettlement.Leave += new System.EventHandler(this.cboSettlement_Leave);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Location = new System.Drawing.Point(10, 160);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(95, 16);
            this.label38.Text = "Visit Purpose";
            // 
            // cboVisitPurpose
            // 
            this.cboVisitPurpose.FormattingEnabled = true;
            this.cboVisitPurpose.Location = new System.Drawing.Point(110, 157);
            this.cboVisitPurpose.Name = "cboVisitPurpose";
            this.cboVisitPurpose.Size = new System.Drawing.Size(244, 24);
            this.cboVisitPurpose.TabIndex = 8;
            // 
            // btnVisitHelp
            // 
            this.btnVisitHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnVisitHelp.ForeColor = System.Drawing.Color.Black;
            this.btnVisitHelp.Location = new System.Drawing.Point(356, 156);
            this.btnVisitHelp.Name = "btnVisitHelp";
            this.btnVisitHelp.Size = new System.Drawing.Size(26, 24);
            this.btnVisitHelp.TabIndex = 9;
            this.btnVisitHelp.Text = "...";
            this.btnVisitHelp.UseVisualStyleBackColor = false;
            this.btnVisitHelp.Click += new System.EventHandler(this.btnVisitHelp_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Location = new System.Drawing.Point(10, 187);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(46, 16);
            this.label37.Text = "Remark";
            // 
            // txtAboutCheckin
            // 
            this.txtAboutCheckin.Location = new System.Drawing.Point(110, 184);
            this.txtAboutCheckin.Name = "txtAboutCheckin";
            this.txtAboutCheckin.Size = new System.Drawing.Size(272, 22);
            this.txtAboutCheckin.TabIndex = 10;
            this.txtAboutCheckin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAboutCheckin_KeyDown);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Controls.Add(this.cboroomNo);
            this.groupBox3.Controls.Add(this.cbomealplan);
            this.groupBox3.Controls.Add(this.txtadult);
            this.groupBox3.Controls.Add(this.txtchild);
            this.groupBox3.Controls.Add(this.txtrate);
            this.groupBox3.Controls.Add(this.cbotaxtemplate);
            this.groupBox3.Controls.Add(this.btnadd);
            this.groupBox3.Controls.Add(this.chkinc);
            this.groupBox3.Controls.Add(this.btnAddRooms);
            this.groupBox3.Controls.Add(this.btnextrapaxinfo);
            this.groupBox3.Controls.Add(this.grdrooms);
            this.groupBox3.ForeColor = System.Drawing.Color.Black;
            this.groupBox3.Location = new System.Drawing.Point(6, 364);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(600, 262);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "";
            this.groupBox3.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox3_Paint);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(10, 12);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(60, 16);
            this.label22.Text = "Room No.";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(104, 12);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(67, 16);
            this.label23.Text = "Meal Plan";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(188, 12);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(39, 16);
            this.label25.Text = "Adult";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(238, 12);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(39, 16);
            this.label26.Text = "Child";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(288, 12);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(32, 16);
            this.label27.Text = "Rate";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Location = new System.Drawing.Point(378, 12);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(88, 16);
            this.label32.Text = "Tax Template";
            // 
            // cboroomNo
            // 
            this.cboroomNo.FormattingEnabled = true;
            this.cboroomNo.Location = new System.Drawing.Point(10, 30);
            this.cboroomNo.Name = "cboroomNo";
            this.cboroomNo.Size = new System.Drawing.Size(90, 24);
            this.cboroomNo.TabIndex = 0;
            this.cboroomNo.Enter += new System.EventHandler(this.cboroomNo_Enter);
            this.cboroomNo.Leave += new System.EventHandler(this.cboroomNo_Leave);
            this.cboroomNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboroomNo_KeyDown);
            // 
            // cbomealplan
            // 
            this.cbomealplan.FormattingEnabled = true;
            this.cbomealplan.Location = new System.Drawing.Point(104, 30);
            this.cbomealplan.Name = "cbomealplan";
            this.cbomealplan.Size = new System.Drawing.Size(80, 24);
            this.cbomealplan.TabIndex = 1;
            this.cbomealplan.Leave += new System.EventHandler(this.cbomealplan_Leave);
            // 
            // txtadult
            // 
            this.txtadult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtadult.Location = new System.Drawing.Point(188, 30);
            this.txtadult.Name = "txtadult";
            this.txtadult.Size = new System.Drawing.Size(46, 22);
            this.txtadult.TabIndex = 2;
            this.txtadult.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtadult_KeyPress);
            this.txtadult.Leave += new System.EventHandler(this.txtadult_Leave);
            // 
            // txtchild
            // 
            this.txtchild.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtchild.Location = new System.Drawing.Point(238, 30);
            this.txtchild.Name = "txtchild";
            this.txtchild.Size = new System.Drawing.Size(46, 22);
            this.txtchild.TabIndex = 3;
            this.txtchild.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtchild_KeyPress);
            // 
            // txtrate
            // 
            this.txtrate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtrate.Location = new System.Drawing.Point(288, 30);
            this.txtrate.Name = "txtrate";
            this.txtrate.Size = new System.Drawing.Size(86, 22);
            this.txtrate.TabIndex = 4;
            this.txtrate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtrate_KeyPress);
            this.txtrate.Enter += new System.EventHandler(this.txtrate_Enter);
            // 
            // cbotaxtemplate
            // 
            this.cbotaxtemplate.FormattingEnabled = true;
            this.cbotaxtemplate.Location = new System.Drawing.Point(378, 30);
            this.cbotaxtemplate.Name = "cbotaxtemplate";
            this.cbotaxtemplate.Size = new System.Drawing.Size(140, 24);
            this.cbotaxtemplate.TabIndex = 5;
            // 
            // btnadd
            // 
            this.btnadd.Location = new System.Drawing.Point(522, 29);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new System.Drawing.Size(68, 25);
            this.btnadd.TabIndex = 6;
            this.btnadd.Text = "Add";
            this.btnadd.UseVisualStyleBackColor = true;
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            // 
            // chkinc
            // 
            this.chkinc.AutoSize = true;
            this.chkinc.BackColor = System.Drawing.Color.Transparent;
            this.chkinc.ForeColor = System.Drawing.Color.Black;
            this.chkinc.Location = new System.Drawing.Point(288, 60);
            this.chkinc.Name = "chkinc";
            this.chkinc.Size = new System.Drawing.Size(150, 20);
            this.chkinc.TabIndex = 7;
            this.chkinc.Text = "Rate Inclusive of Tax";
            this.chkinc.UseVisualStyleBackColor = false;
            this.chkinc.CheckedChanged += new System.EventHandler(this.chkinc_CheckedChanged);
            // 
            // btnAddRooms
            // 
            this.btnAddRooms.Location = new System.Drawing.Point(10, 57);
            this.btnAddRooms.Name = "btnAddRooms";
            this.btnAddRooms.Size = new System.Drawing.Size(120, 26);
            this.btnAddRooms.TabIndex = 8;
            this.btnAddRooms.Text = "Add Rooms";
            this.btnAddRooms.UseVisualStyleBackColor = true;
            this.btnAddRooms.Click += new System.EventHandler(this.btnAddRooms_Click);
            // 
            // btnextrapaxinfo
            // 
            this.btnextrapaxinfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnextrapaxinfo.Location = new System.Drawing.Point(134, 57);
            this.btnextrapaxinfo.Name = "btnextrapaxinfo";
            this.btnextrapaxinfo.Size = new System.Drawing.Size(120, 26);
            this.btnextrapaxinfo.TabIndex = 9;
            this.btnextrapaxinfo.Text = "Extra Pax Info";
            this.btnextrapaxinfo.UseVisualStyleBackColor = true;
            this.btnextrapaxinfo.Click += new System.EventHandler(this.btnExtraPaxInfo_Click);
            // 
            // grdrooms
            // 
            this.grdrooms.AllowUserToAddRows = false;
            this.grdrooms.BackgroundColor = System.Drawing.Color.White;
            this.grdrooms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdrooms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gRoomNo,
            this.MealPlan,
            this.Adult,
            this.Child,
            this.Rate,
            this.TaxTemp,
            this.Inclusive,
            this.DeleteRoom});
            this.grdrooms.Location = new System.Drawing.Point(10, 88);
            this.grdrooms.Name = "grdrooms";
            this.grdrooms.RowHeadersWidth = 25;
            this.grdrooms.Size = new System.Drawing.Size(580, 164);
            this.grdrooms.TabIndex = 10;
            this.grdrooms.Enter += new System.EventHandler(this.grdrooms_Enter);
            this.grdrooms.Leave += new System.EventHandler(this.grdrooms_Leave);
            this.grdrooms.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdrooms_CellEnter);
            this.grdrooms.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdrooms_CellValueChanged);
            this.grdrooms.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdrooms_RowLeave);
            this.grdrooms.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdrooms_CellContentClick);
            this.grdrooms.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdrooms_CellClick);
            this.grdrooms.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdrooms_CellEndEdit);
            this.grdrooms.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grdrooms_CellBeginEdit);
            // 
            // gRoomNo
            // 
            this.gRoomNo.HeaderText = "Room No.";
            this.gRoomNo.Name = "gRoomNo";
            this.gRoomNo.Width = 80;
            // 
            // MealPlan
            // 
            this.MealPlan.HeaderText = "Meal Plan";
            this.MealPlan.Name = "MealPlan";
            this.MealPlan.Width = 75;
            // 
            // Adult
            // 
            this.Adult.HeaderText = "Adult";
            this.Adult.Name = "Adult";
            this.Adult.Width = 50;
            // 
            // Child
            // 
            this.Child.HeaderText = "Child";
            this.Child.Name = "Child";
            this.Child.Width = 50;
            // 
            // Rate
            // 
            this.Rate.HeaderText = "Rate";
            this.Rate.Name = "Rate";
            this.Rate.Width = 70;
            // 
            // TaxTemp
            // 
            this.TaxTemp.HeaderText = "Tax Template";
            this.TaxTemp.Name = "TaxTemp";
            this.TaxTemp.Width = 100;
            // 
            // Inclusive (column 6: ticking it makes the row's rate tax-exclusive, grdrooms_CellBeginEdit)
            // 
            this.Inclusive.HeaderText = "Incl. Tax";
            this.Inclusive.Name = "Inclusive";
            this.Inclusive.Width = 60;
            // 
            // DeleteRoom
            // 
            this.DeleteRoom.Text = "Delete";
            this.DeleteRoom.UseColumnTextForButtonValue = true;
            this.DeleteRoom.HeaderText = "Delete";
            this.DeleteRoom.Name = "DeleteRoom";
            this.DeleteRoom.Width = 65;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.picPhoto);
            this.groupBox4.ForeColor = System.Drawing.Color.Black;
            this.groupBox4.Location = new System.Drawing.Point(612, 290);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(195, 270);
            this.groupBox4.TabIndex = 14;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Photo";
            this.groupBox4.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox4_Paint);
            // 
            // picPhoto
            // 
            this.picPhoto.BackColor = System.Drawing.Color.White;
            this.picPhoto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPhoto.Location = new System.Drawing.Point(10, 22);
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.Size = new System.Drawing.Size(175, 236);
            this.picPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPhoto.TabIndex = 0;
            this.picPhoto.TabStop = false;
            this.picPhoto.Click += new System.EventHandler(this.picPhoto_Click);
            this.picPhoto.Paint += new System.Windows.Forms.PaintEventHandler(this.picPhoto_Paint);
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.picid);
            this.groupBox5.ForeColor = System.Drawing.Color.Black;
            this.groupBox5.Location = new System.Drawing.Point(811, 290);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(195, 270);
            this.groupBox5.TabIndex = 15;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "ID Proof";
            this.groupBox5.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox5_Paint);
            // 
            // picid
            // 
            this.picid.BackColor = System.Drawing.Color.White;
            this.picid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picid.Location = new System.Drawing.Point(10, 22);
            this.picid.Name = "picid";
            this.picid.Size = new System.Drawing.Size(175, 236);
            this.picid.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picid.TabIndex = 0;
            this.picid.TabStop = false;
            this.picid.Click += new System.EventHandler(this.picid_Click);
            this.picid.Paint += new System.Windows.Forms.PaintEventHandler(this.picid_Paint);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btnok);
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Location = new System.Drawing.Point(612, 568);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(394, 54);
            this.panel1.TabIndex = 16;
            // 
            // btnok
            // 
            this.btnok.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnok.Location = new System.Drawing.Point(3, 3);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(126, 46);
            this.btnok.TabIndex = 0;
            this.btnok.Text = "Save";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            this.btnok.Paint += new System.Windows.Forms.PaintEventHandler(this.btnok_Paint);
            this.btnok.Enter += new System.EventHandler(this.btnok_Enter);
            this.btnok.Leave += new System.EventHandler(this.btnok_Leave);
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Location = new System.Drawing.Point(133, 3);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(126, 46);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.Paint += new System.Windows.Forms.PaintEventHandler(this.btnClear_Paint);
            this.btnClear.Enter += new System.EventHandler(this.btnClear_Enter);
            this.btnClear.Leave += new System.EventHandler(this.btnClear_Leave);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(263, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(126, 46);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Paint += new System.Windows.Forms.PaintEventHandler(this.btnClose_Paint);
            this.btnClose.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnClose.Leave += new System.EventHandler(this.btnClose_Leave);
            // 
            // toolTip1
            // 
            this.toolTip1.SetToolTip(this.btncomphelp, "Reg. No. Help");
            this.toolTip1.SetToolTip(this.btnrefhelp, "OTA/Travel Agent Help");
            this.toolTip1.SetToolTip(this.btnreshelp, "Reservation Help");
            this.toolTip1.SetToolTip(this.btntitle, "Title Master");
            this.toolTip1.SetToolTip(this.btnguesthelp, "Search Guest");
            this.toolTip1.SetToolTip(this.btncomph, "Company Help");
            this.toolTip1.SetToolTip(this.btncompnew, "New Company");
            this.toolTip1.SetToolTip(this.btncityhelp, "City Help");
            this.toolTip1.SetToolTip(this.btnVisitHelp, "Visit Purpose Master");
            // 
            // frmcheckin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 632);
            this.Controls.Add(this.pnlguest);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtRegNo);
            this.Controls.Add(this.btncomphelp);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cborefby);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cborefname);
            this.Controls.Add(this.btnrefhelp);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.cboFolio);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtRefNo);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.txtReservationNo);
            this.Controls.Add(this.btnreshelp);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.txtGuestID);
            this.Controls.Add(this.cboCheckinType);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmcheckin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Check In";
            this.Load += new System.EventHandler(this.frmcheckin_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmcheckin_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmcheckin_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdguest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdrooms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picid)).EndInit();
            this.pnlguest.ResumeLayout(false);
            this.pnlguest.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        // Controls named only by handlers in frmcheckin.Lookups.cs / frmcheckin.FieldEvents.cs (the other fields are in frmcheckin.cs).
        private System.Windows.Forms.Button btnpnlclose;
        private System.Windows.Forms.Button btns;
        private System.Windows.Forms.ComboBox cboCheckinType;
        private System.Windows.Forms.Button btncityhelp;
        private System.Windows.Forms.Button btnAddRooms;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Inclusive;
    }
}
