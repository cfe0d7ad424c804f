namespace Main
{
    partial class frmConfig
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.cbodefStore = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cbopurtaxstru = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.cboReceiptRate = new System.Windows.Forms.ComboBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.optlastpurchase = new System.Windows.Forms.RadioButton();
            this.optaverageprice = new System.Windows.Forms.RadioButton();
            this.optcost = new System.Windows.Forms.RadioButton();
            this.chkapplyvendorcontractrate = new System.Windows.Forms.CheckBox();
            this.chkLastPurchaseRate = new System.Windows.Forms.CheckBox();
            this.chkLocLocked = new System.Windows.Forms.CheckBox();
            this.chkPostPhysical = new System.Windows.Forms.CheckBox();
            this.chkparstock = new System.Windows.Forms.CheckBox();
            this.chkIndentApproval = new System.Windows.Forms.CheckBox();
            this.btnRepost = new System.Windows.Forms.Button();
            this.btnimportInventoryitem = new System.Windows.Forms.Button();
            this.btntallyinvlink = new System.Windows.Forms.Button();
            this.btnrefresh = new System.Windows.Forms.Button();
            this.btnInvSave = new System.Windows.Forms.Button();
            this.btnInvClose = new System.Windows.Forms.Button();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.opItemCodeAutoP = new System.Windows.Forms.RadioButton();
            this.optItemCodeManualP = new System.Windows.Forms.RadioButton();
            this.btnPharmacyConfig = new System.Windows.Forms.Button();
            this.btnPPosConfig = new System.Windows.Forms.Button();
            this.btnPTallyLink = new System.Windows.Forms.Button();
            this.btnPOK = new System.Windows.Forms.Button();
            this.btnPClose = new System.Windows.Forms.Button();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.label62 = new System.Windows.Forms.Label();
            this.cbotaxstructurePax = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtfpno = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cbofpFormat = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.txtresno = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.cboBookingFormat = new System.Windows.Forms.ComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.txtBillNo = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.cbobnqBillFormat = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.txtBnqrec = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.cboBnqRecFormat = new System.Windows.Forms.ComboBox();
            this.btnbnqok = new System.Windows.Forms.Button();
            this.btnbqnclose = new System.Windows.Forms.Button();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label63 = new System.Windows.Forms.Label();
            this.txtforegno = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.txtFoBillNo = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.txtforecrefno = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.txtfopayrefno = new System.Windows.Forms.TextBox();
            this.label102 = new System.Windows.Forms.Label();
            this.txtReservationNo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtcformrefno = new System.Windows.Forms.TextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.dtpfodate = new System.Windows.Forms.DateTimePicker();
            this.btnfodate = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.dtparrtime = new System.Windows.Forms.DateTimePicker();
            this.label110 = new System.Windows.Forms.Label();
            this.dtpdeptime = new System.Windows.Forms.DateTimePicker();
            this.chkAutoDateChange = new System.Windows.Forms.CheckBox();
            this.pnlTime = new System.Windows.Forms.Panel();
            this.label35 = new System.Windows.Forms.Label();
            this.dtptime = new System.Windows.Forms.DateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.picpropertylogo = new System.Windows.Forms.PictureBox();
            this.label105 = new System.Windows.Forms.Label();
            this.cbofonationality = new System.Windows.Forms.ComboBox();
            this.label106 = new System.Windows.Forms.Label();
            this.cbofocountry = new System.Windows.Forms.ComboBox();
            this.label107 = new System.Windows.Forms.Label();
            this.cbofostate = new System.Windows.Forms.ComboBox();
            this.label109 = new System.Windows.Forms.Label();
            this.cbodefaulttitle = new System.Windows.Forms.ComboBox();
            this.label111 = new System.Windows.Forms.Label();
            this.cbodefaultmealplan = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cborefby = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cbotaxtemplate = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.cboFolio = new System.Windows.Forms.ComboBox();
            this.label104 = new System.Windows.Forms.Label();
            this.cbobillformat = new System.Windows.Forms.ComboBox();
            this.btnfoheader = new System.Windows.Forms.Button();
            this.label114 = new System.Windows.Forms.Label();
            this.cbocheckinprint = new System.Windows.Forms.ComboBox();
            this.btncheckinprint = new System.Windows.Forms.Button();
            this.label123 = new System.Windows.Forms.Label();
            this.cboReceiptFormat = new System.Windows.Forms.ComboBox();
            this.btnreceiptheader = new System.Windows.Forms.Button();
            this.label124 = new System.Windows.Forms.Label();
            this.cboTransactionFormat = new System.Windows.Forms.ComboBox();
            this.btntransactionheader = new System.Windows.Forms.Button();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.chkapplylodging = new System.Windows.Forms.CheckBox();
            this.chkactivateposlink = new System.Windows.Forms.CheckBox();
            this.chkhousekeeping = new System.Windows.Forms.CheckBox();
            this.chklodgingafterdeparture = new System.Windows.Forms.CheckBox();
            this.chkfobillsettlement = new System.Windows.Forms.CheckBox();
            this.chklockarrdepdatetime = new System.Windows.Forms.CheckBox();
            this.chkfoodbillsplit = new System.Windows.Forms.CheckBox();
            this.chkEarlyArrival = new System.Windows.Forms.CheckBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();
            this.chkaddressmandatory = new System.Windows.Forms.CheckBox();
            this.chkcitymandatory = new System.Windows.Forms.CheckBox();
            this.chkstatemandatory = new System.Windows.Forms.CheckBox();
            this.chkcountrymandatory = new System.Windows.Forms.CheckBox();
            this.chknationalitymandatory = new System.Windows.Forms.CheckBox();
            this.chksexmandatory = new System.Windows.Forms.CheckBox();
            this.chkphonemandatory = new System.Windows.Forms.CheckBox();
            this.chkemailmandatory = new System.Windows.Forms.CheckBox();
            this.chkdobmandatory = new System.Windows.Forms.CheckBox();
            this.chkdommandatory = new System.Windows.Forms.CheckBox();
            this.chkidmandatory = new System.Windows.Forms.CheckBox();
            this.chkvisitpurposemandatory = new System.Windows.Forms.CheckBox();
            this.btnfolink = new System.Windows.Forms.Button();
            this.btnfotallylink = new System.Windows.Forms.Button();
            this.btnfowhatsapp = new System.Windows.Forms.Button();
            this.btnfook = new System.Windows.Forms.Button();
            this.btnclosefo = new System.Windows.Forms.Button();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.label87 = new System.Windows.Forms.Label();
            this.dtpRAppDate = new System.Windows.Forms.DateTimePicker();
            this.btndateedit = new System.Windows.Forms.Button();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.label81 = new System.Windows.Forms.Label();
            this.cboRNewCard = new System.Windows.Forms.ComboBox();
            this.label82 = new System.Windows.Forms.Label();
            this.cboRRecFormat = new System.Windows.Forms.ComboBox();
            this.label83 = new System.Windows.Forms.Label();
            this.cboRRefNo = new System.Windows.Forms.ComboBox();
            this.label84 = new System.Windows.Forms.Label();
            this.txtRRecRefNo = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.txtRPaymentRefNo = new System.Windows.Forms.TextBox();
            this.chkmultipaymentonnewcard = new System.Windows.Forms.CheckBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.label77 = new System.Windows.Forms.Label();
            this.txtRTax1 = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.txtRTax2 = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.txtRTax3 = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.txtRTax4 = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.txtRRecNo = new System.Windows.Forms.TextBox();
            this.label113 = new System.Windows.Forms.Label();
            this.txtguestreceiptno = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRound = new System.Windows.Forms.TextBox();
            this.cboRoundBy = new System.Windows.Forms.ComboBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.optRItemAuto = new System.Windows.Forms.RadioButton();
            this.optRitemManual = new System.Windows.Forms.RadioButton();
            this.chkRBillUpdate = new System.Windows.Forms.CheckBox();
            this.chkRBillPrintingopt = new System.Windows.Forms.CheckBox();
            this.chkRBillSettlement = new System.Windows.Forms.CheckBox();
            this.chkactivateloyality = new System.Windows.Forms.CheckBox();
            this.chkCoverMandatory = new System.Windows.Forms.CheckBox();
            this.chkstewardMandatory = new System.Windows.Forms.CheckBox();
            this.chkDiscountReason = new System.Windows.Forms.CheckBox();
            this.chkactcombo = new System.Windows.Forms.CheckBox();
            this.chkDateChangeP = new System.Windows.Forms.CheckBox();
            this.chkrateonitem = new System.Windows.Forms.CheckBox();
            this.chkactkds = new System.Windows.Forms.CheckBox();
            this.chkReportDateLock = new System.Windows.Forms.CheckBox();
            this.chkskipuserid = new System.Windows.Forms.CheckBox();
            this.chkqtypopup = new System.Windows.Forms.CheckBox();
            this.chkpaysliponly = new System.Windows.Forms.CheckBox();
            this.chkvieworders = new System.Windows.Forms.CheckBox();
            this.chkKotPrintOptional = new System.Windows.Forms.CheckBox();
            this.chkTSO = new System.Windows.Forms.CheckBox();
            this.chkmodcancelkot = new System.Windows.Forms.CheckBox();
            this.chkTender = new System.Windows.Forms.CheckBox();
            this.chkordermodCon = new System.Windows.Forms.CheckBox();
            this.chktablestartup = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkshiftop = new System.Windows.Forms.CheckBox();
            this.pnlshift = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.cboshift = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkactmaxtime = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.dtpmaxtime = new System.Windows.Forms.DateTimePicker();
            this.chkexpenseentry = new System.Windows.Forms.CheckBox();
            this.chkstockentry = new System.Windows.Forms.CheckBox();
            this.panelexpense = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.txtexprefno = new System.Windows.Forms.TextBox();
            this.panelbasicstock = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.txtstockrefno = new System.Windows.Forms.TextBox();
            this.btnResetBasicStock = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chktablechart = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cbooutlet = new System.Windows.Forms.ComboBox();
            this.lblReportLogo = new System.Windows.Forms.Label();
            this.pictReportlogo = new System.Windows.Forms.PictureBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnbackcolor = new System.Windows.Forms.Button();
            this.btnforecolor = new System.Windows.Forms.Button();
            this.btnRLoyaltySetup = new System.Windows.Forms.Button();
            this.btnRTallyLink = new System.Windows.Forms.Button();
            this.btnRPosConfig = new System.Windows.Forms.Button();
            this.btnITemImport = new System.Windows.Forms.Button();
            this.btnPrinterSetupRest = new System.Windows.Forms.Button();
            this.btnKOTBillMaster = new System.Windows.Forms.Button();
            this.btnTimeSlot = new System.Windows.Forms.Button();
            this.btntabledisplaydetail = new System.Windows.Forms.Button();
            this.btnqrgen = new System.Windows.Forms.Button();
            this.btnupiconfig = new System.Windows.Forms.Button();
            this.btnmobilesetup = new System.Windows.Forms.Button();
            this.btnfeedback = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnwhatsappsetting = new System.Windows.Forms.Button();
            this.btnRDevicesSetup = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnbackcolor1 = new System.Windows.Forms.Button();
            this.btnbackcolor2 = new System.Windows.Forms.Button();
            this.btnclosepanel = new System.Windows.Forms.Button();
            this.btnROK = new System.Windows.Forms.Button();
            this.btnRClose = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.optItemCodeAuto = new System.Windows.Forms.RadioButton();
            this.optItemCodeManual = new System.Windows.Forms.RadioButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.optGuestCodeAuto = new System.Windows.Forms.RadioButton();
            this.optGuestCodeManual = new System.Windows.Forms.RadioButton();
            this.chkupdateBill = new System.Windows.Forms.CheckBox();
            this.chkBillSettlement = new System.Windows.Forms.CheckBox();
            this.chkitemwisediscount = new System.Windows.Forms.CheckBox();
            this.chkBillPrintingOptional = new System.Windows.Forms.CheckBox();
            this.chkActLoyalityS = new System.Windows.Forms.CheckBox();
            this.chkActivateSubItem = new System.Windows.Forms.CheckBox();
            this.btnsubItemDimension = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label48 = new System.Windows.Forms.Label();
            this.cbodimension = new System.Windows.Forms.ComboBox();
            this.btnokdimension = new System.Windows.Forms.Button();
            this.btnDimensionClose = new System.Windows.Forms.Button();
            this.label53 = new System.Windows.Forms.Label();
            this.btnImportItemMaster = new System.Windows.Forms.Button();
            this.btnimportmanufacture = new System.Windows.Forms.Button();
            this.btnLoyalitySetup = new System.Windows.Forms.Button();
            this.btntallylinksetup = new System.Windows.Forms.Button();
            this.btnPosConfig = new System.Windows.Forms.Button();
            this.btnqr = new System.Windows.Forms.Button();
            this.btnwhatsapp = new System.Windows.Forms.Button();
            this.btnSalesOk = new System.Windows.Forms.Button();
            this.btncloseSales = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.grdPayrollhead = new System.Windows.Forms.DataGridView();
            this.Head = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label49 = new System.Windows.Forms.Label();
            this.txtAdvRefNo = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtLoanRefNo = new System.Windows.Forms.TextBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtpfemp = new System.Windows.Forms.TextBox();
            this.txtpfempl = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtepsemp = new System.Windows.Forms.TextBox();
            this.txtepsempl = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtdli = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtpflmtemp = new System.Windows.Forms.TextBox();
            this.txtpflmtempl = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtepslmtemp = new System.Windows.Forms.TextBox();
            this.txtepslmtempl = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtadmpf = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtadmdli = new System.Windows.Forms.TextBox();
            this.btnpfok = new System.Windows.Forms.Button();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtesiemp = new System.Windows.Forms.TextBox();
            this.txtesiempl = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtesilmtemp = new System.Windows.Forms.TextBox();
            this.txtesilmtempl = new System.Windows.Forms.TextBox();
            this.btnesiok = new System.Windows.Forms.Button();
            this.btnPayok = new System.Windows.Forms.Button();
            this.btnpayclose = new System.Windows.Forms.Button();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.optgidauto = new System.Windows.Forms.RadioButton();
            this.optgidmanual = new System.Windows.Forms.RadioButton();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.optcompidauto = new System.Windows.Forms.RadioButton();
            this.optcompidmanual = new System.Windows.Forms.RadioButton();
            this.btnHospitalok = new System.Windows.Forms.Button();
            this.btnHospitalClose = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.optcompcode = new System.Windows.Forms.RadioButton();
            this.optcompcodemanual = new System.Windows.Forms.RadioButton();
            this.btnfinok = new System.Windows.Forms.Button();
            this.btnfinClose = new System.Windows.Forms.Button();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.btnokschool = new System.Windows.Forms.Button();
            this.btncloseschool = new System.Windows.Forms.Button();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.btnoktime = new System.Windows.Forms.Button();
            this.btnclosetime = new System.Windows.Forms.Button();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.btnqrcode = new System.Windows.Forms.Button();
            this.btnlinkok = new System.Windows.Forms.Button();
            this.btnlinkclose = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.frmBackColor1 = new System.Windows.Forms.Button();
            this.frmBackColor2 = new System.Windows.Forms.Button();
            this.btnHeaderColor = new System.Windows.Forms.Button();
            this.btnmandatoryfield = new System.Windows.Forms.Button();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.btnButtonsForecolor = new System.Windows.Forms.Button();
            this.btnlableforecolor = new System.Windows.Forms.Button();
            this.btnTextBackcolor = new System.Windows.Forms.Button();
            this.btnTextForecolor = new System.Windows.Forms.Button();
            this.btngrdbackcolor = new System.Windows.Forms.Button();
            this.btngrdbackcolor1 = new System.Windows.Forms.Button();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.btnvacbak = new System.Windows.Forms.Button();
            this.btnvacfor = new System.Windows.Forms.Button();
            this.btnocbak = new System.Windows.Forms.Button();
            this.btnocfor = new System.Windows.Forms.Button();
            this.btnblockbak = new System.Windows.Forms.Button();
            this.btnblockfor = new System.Windows.Forms.Button();
            this.btnexpdepbak = new System.Windows.Forms.Button();
            this.btnexpdepfor = new System.Windows.Forms.Button();
            this.cmdPrinterSetup = new System.Windows.Forms.Button();
            this.btnemailsetup = new System.Windows.Forms.Button();
            this.btnsmsetup = new System.Windows.Forms.Button();
            this.lblMac = new System.Windows.Forms.Label();
            this.btnok = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.pnlTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picpropertylogo)).BeginInit();
            this.groupBox21.SuspendLayout();
            this.panel9.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnlshift.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panelexpense.SuspendLayout();
            this.panelbasicstock.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictReportlogo)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPayrollhead)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage15);
            this.tabControl1.Controls.Add(this.tabPage12);
            this.tabControl1.Controls.Add(this.tabPage13);
            this.tabControl1.Controls.Add(this.tabPage14);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(900, 650);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Click += new System.EventHandler(this.tabControl1_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label5);
            this.tabPage4.Controls.Add(this.cbodefStore);
            this.tabPage4.Controls.Add(this.label12);
            this.tabPage4.Controls.Add(this.cbopurtaxstru);
            this.tabPage4.Controls.Add(this.label51);
            this.tabPage4.Controls.Add(this.cboReceiptRate);
            this.tabPage4.Controls.Add(this.groupBox20);
            this.tabPage4.Controls.Add(this.chkapplyvendorcontractrate);
            this.tabPage4.Controls.Add(this.chkLastPurchaseRate);
            this.tabPage4.Controls.Add(this.chkLocLocked);
            this.tabPage4.Controls.Add(this.chkPostPhysical);
            this.tabPage4.Controls.Add(this.chkparstock);
            this.tabPage4.Controls.Add(this.chkIndentApproval);
            this.tabPage4.Controls.Add(this.btnRepost);
            this.tabPage4.Controls.Add(this.btnimportInventoryitem);
            this.tabPage4.Controls.Add(this.btntallyinvlink);
            this.tabPage4.Controls.Add(this.btnrefresh);
            this.tabPage4.Controls.Add(this.btnInvSave);
            this.tabPage4.Controls.Add(this.btnInvClose);
            this.tabPage4.Location = new System.Drawing.Point(4, 26);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(892, 620);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "Inventory";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage4.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage4_Paint);
            globalclass.LoadOnSelect(this, this.tabControl1, this.tabPage4, this.tabPage4_Enter);
            this.tabPage4.Click += new System.EventHandler(this.tabPage4_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(16, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 17);
            this.label5.TabIndex = 0;
            this.label5.Text = "Default Store";
            // 
            // cbodefStore
            // 
            this.cbodefStore.FormattingEnabled = true;
            this.cbodefStore.Location = new System.Drawing.Point(156, 16);
            this.cbodefStore.Name = "cbodefStore";
            this.cbodefStore.Size = new System.Drawing.Size(220, 25);
            this.cbodefStore.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(16, 56);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(94, 17);
            this.label12.TabIndex = 2;
            this.label12.Text = "Purchase Tax";
            // 
            // cbopurtaxstru
            // 
            this.cbopurtaxstru.FormattingEnabled = true;
            this.cbopurtaxstru.Location = new System.Drawing.Point(156, 53);
            this.cbopurtaxstru.Name = "cbopurtaxstru";
            this.cbopurtaxstru.Size = new System.Drawing.Size(220, 25);
            this.cbopurtaxstru.TabIndex = 3;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.BackColor = System.Drawing.Color.Transparent;
            this.label51.Location = new System.Drawing.Point(16, 93);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(94, 17);
            this.label51.TabIndex = 4;
            this.label51.Text = "Receipt Rate";
            // 
            // cboReceiptRate
            // 
            this.cboReceiptRate.FormattingEnabled = true;
            this.cboReceiptRate.Items.AddRange(new object[] {
            "Cost Price",
            "Last Purchase Price"});
            this.cboReceiptRate.Location = new System.Drawing.Point(156, 90);
            this.cboReceiptRate.Name = "cboReceiptRate";
            this.cboReceiptRate.Size = new System.Drawing.Size(220, 25);
            this.cboReceiptRate.TabIndex = 5;
            // 
            // groupBox20
            // 
            this.groupBox20.BackColor = System.Drawing.Color.Transparent;
            this.groupBox20.Controls.Add(this.optlastpurchase);
            this.groupBox20.Controls.Add(this.optaverageprice);
            this.groupBox20.Controls.Add(this.optcost);
            this.groupBox20.Location = new System.Drawing.Point(16, 128);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(360, 76);
            this.groupBox20.TabIndex = 6;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Issue Price";
            // 
            // optlastpurchase
            // 
            this.optlastpurchase.AutoSize = true;
            this.optlastpurchase.BackColor = System.Drawing.Color.Transparent;
            this.optlastpurchase.Location = new System.Drawing.Point(10, 24);
            this.optlastpurchase.Name = "optlastpurchase";
            this.optlastpurchase.Size = new System.Drawing.Size(121, 21);
            this.optlastpurchase.TabIndex = 0;
            this.optlastpurchase.TabStop = true;
            this.optlastpurchase.Text = "Last Purchase";
            // 
            // optaverageprice
            // 
            this.optaverageprice.AutoSize = true;
            this.optaverageprice.BackColor = System.Drawing.Color.Transparent;
            this.optaverageprice.Location = new System.Drawing.Point(140, 24);
            this.optaverageprice.Name = "optaverageprice";
            this.optaverageprice.Size = new System.Drawing.Size(78, 21);
            this.optaverageprice.TabIndex = 1;
            this.optaverageprice.TabStop = true;
            this.optaverageprice.Text = "Average";
            // 
            // optcost
            // 
            this.optcost.AutoSize = true;
            this.optcost.BackColor = System.Drawing.Color.Transparent;
            this.optcost.Location = new System.Drawing.Point(240, 24);
            this.optcost.Name = "optcost";
            this.optcost.Size = new System.Drawing.Size(56, 21);
            this.optcost.TabIndex = 2;
            this.optcost.TabStop = true;
            this.optcost.Text = "Cost";
            // 
            // chkapplyvendorcontractrate
            // 
            this.chkapplyvendorcontractrate.AutoSize = true;
            this.chkapplyvendorcontractrate.BackColor = System.Drawing.Color.Transparent;
            this.chkapplyvendorcontractrate.Location = new System.Drawing.Point(420, 16);
            this.chkapplyvendorcontractrate.Name = "chkapplyvendorcontractrate";
            this.chkapplyvendorcontractrate.Size = new System.Drawing.Size(215, 21);
            this.chkapplyvendorcontractrate.TabIndex = 7;
            this.chkapplyvendorcontractrate.Text = "Apply Vendor Contract Rate";
            // 
            // chkLastPurchaseRate
            // 
            this.chkLastPurchaseRate.AutoSize = true;
            this.chkLastPurchaseRate.BackColor = System.Drawing.Color.Transparent;
            this.chkLastPurchaseRate.Location = new System.Drawing.Point(420, 49);
            this.chkLastPurchaseRate.Name = "chkLastPurchaseRate";
            this.chkLastPurchaseRate.Size = new System.Drawing.Size(200, 21);
            this.chkLastPurchaseRate.TabIndex = 8;
            this.chkLastPurchaseRate.Text = "Apply Last Purchase Rate";
            // 
            // chkLocLocked
            // 
            this.chkLocLocked.AutoSize = true;
            this.chkLocLocked.BackColor = System.Drawing.Color.Transparent;
            this.chkLocLocked.Location = new System.Drawing.Point(420, 82);
            this.chkLocLocked.Name = "chkLocLocked";
            this.chkLocLocked.Size = new System.Drawing.Size(136, 21);
            this.chkLocLocked.TabIndex = 9;
            this.chkLocLocked.Text = "Location Locked";
            // 
            // chkPostPhysical
            // 
            this.chkPostPhysical.AutoSize = true;
            this.chkPostPhysical.BackColor = System.Drawing.Color.Transparent;
            this.chkPostPhysical.Location = new System.Drawing.Point(420, 115);
            this.chkPostPhysical.Name = "chkPostPhysical";
            this.chkPostPhysical.Size = new System.Drawing.Size(164, 21);
            this.chkPostPhysical.TabIndex = 10;
            this.chkPostPhysical.Text = "Post Physical Stock";
            // 
            // chkparstock
            // 
            this.chkparstock.AutoSize = true;
            this.chkparstock.BackColor = System.Drawing.Color.Transparent;
            this.chkparstock.Location = new System.Drawing.Point(420, 148);
            this.chkparstock.Name = "chkparstock";
            this.chkparstock.Size = new System.Drawing.Size(92, 21);
            this.chkparstock.TabIndex = 11;
            this.chkparstock.Text = "Par Stock";
            // 
            // chkIndentApproval
            // 
            this.chkIndentApproval.AutoSize = true;
            this.chkIndentApproval.BackColor = System.Drawing.Color.Transparent;
            this.chkIndentApproval.Location = new System.Drawing.Point(420, 181);
            this.chkIndentApproval.Name = "chkIndentApproval";
            this.chkIndentApproval.Size = new System.Drawing.Size(136, 21);
            this.chkIndentApproval.TabIndex = 12;
            this.chkIndentApproval.Text = "Indent Approval";
            // 
            // btnRepost
            // 
            this.btnRepost.Location = new System.Drawing.Point(16, 220);
            this.btnRepost.Name = "btnRepost";
            this.btnRepost.Size = new System.Drawing.Size(130, 40);
            this.btnRepost.TabIndex = 13;
            this.btnRepost.Text = "Repost Items";
            this.btnRepost.UseVisualStyleBackColor = true;
            this.btnRepost.Click += new System.EventHandler(this.btnRepost_Click);
            // 
            // btnimportInventoryitem
            // 
            this.btnimportInventoryitem.Location = new System.Drawing.Point(156, 220);
            this.btnimportInventoryitem.Name = "btnimportInventoryitem";
            this.btnimportInventoryitem.Size = new System.Drawing.Size(130, 40);
            this.btnimportInventoryitem.TabIndex = 14;
            this.btnimportInventoryitem.Text = "Import Items";
            this.btnimportInventoryitem.UseVisualStyleBackColor = true;
            this.btnimportInventoryitem.Click += new System.EventHandler(this.btnimportInventoryitem_Click);
            // 
            // btntallyinvlink
            // 
            this.btntallyinvlink.Location = new System.Drawing.Point(296, 220);
            this.btntallyinvlink.Name = "btntallyinvlink";
            this.btntallyinvlink.Size = new System.Drawing.Size(130, 40);
            this.btntallyinvlink.TabIndex = 15;
            this.btntallyinvlink.Text = "Tally Link";
            this.btntallyinvlink.UseVisualStyleBackColor = true;
            this.btntallyinvlink.Click += new System.EventHandler(this.btntallyinvlink_Click);
            // 
            // btnrefresh
            // 
            this.btnrefresh.Location = new System.Drawing.Point(436, 220);
            this.btnrefresh.Name = "btnrefresh";
            this.btnrefresh.Size = new System.Drawing.Size(130, 40);
            this.btnrefresh.TabIndex = 16;
            this.btnrefresh.Text = "Copy POS Items";
            this.btnrefresh.UseVisualStyleBackColor = true;
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            // 
            // btnInvSave
            // 
            this.btnInvSave.Location = new System.Drawing.Point(680, 552);
            this.btnInvSave.Name = "btnInvSave";
            this.btnInvSave.Size = new System.Drawing.Size(95, 40);
            this.btnInvSave.TabIndex = 17;
            this.btnInvSave.Text = "Save";
            this.btnInvSave.UseVisualStyleBackColor = true;
            this.btnInvSave.Click += new System.EventHandler(this.btnInvSave_Click);
            // 
            // btnInvClose
            // 
            this.btnInvClose.Location = new System.Drawing.Point(780, 552);
            this.btnInvClose.Name = "btnInvClose";
            this.btnInvClose.Size = new System.Drawing.Size(95, 40);
            this.btnInvClose.TabIndex = 18;
            this.btnInvClose.Text = "Close";
            this.btnInvClose.UseVisualStyleBackColor = true;
            this.btnInvClose.Click += new System.EventHandler(this.btnInvClose_Click);
            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.groupBox14);
            this.tabPage15.Controls.Add(this.btnPharmacyConfig);
            this.tabPage15.Controls.Add(this.btnPPosConfig);
            this.tabPage15.Controls.Add(this.btnPTallyLink);
            this.tabPage15.Controls.Add(this.btnPOK);
            this.tabPage15.Controls.Add(this.btnPClose);
            this.tabPage15.Location = new System.Drawing.Point(4, 26);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage15.Size = new System.Drawing.Size(892, 620);
            this.tabPage15.TabIndex = 1;
            this.tabPage15.Text = "Pharmacy";
            this.tabPage15.UseVisualStyleBackColor = true;
            globalclass.LoadOnSelect(this, this.tabControl1, this.tabPage15, this.tabPage15_Enter);
            // 
            // groupBox14
            // 
            this.groupBox14.BackColor = System.Drawing.Color.Transparent;
            this.groupBox14.Controls.Add(this.opItemCodeAutoP);
            this.groupBox14.Controls.Add(this.optItemCodeManualP);
            this.groupBox14.Location = new System.Drawing.Point(16, 16);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(260, 76);
            this.groupBox14.TabIndex = 0;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Item Code";
            // 
            // opItemCodeAutoP
            // 
            this.opItemCodeAutoP.AutoSize = true;
            this.opItemCodeAutoP.BackColor = System.Drawing.Color.Transparent;
            this.opItemCodeAutoP.Location = new System.Drawing.Point(10, 24);
            this.opItemCodeAutoP.Name = "opItemCodeAutoP";
            this.opItemCodeAutoP.Size = new System.Drawing.Size(56, 21);
            this.opItemCodeAutoP.TabIndex = 0;
            this.opItemCodeAutoP.TabStop = true;
            this.opItemCodeAutoP.Text = "Auto";
            this.opItemCodeAutoP.CheckedChanged += new System.EventHandler(this.opItemCodeAutoP_CheckedChanged);
            // 
            // optItemCodeManualP
            // 
            this.optItemCodeManualP.AutoSize = true;
            this.optItemCodeManualP.BackColor = System.Drawing.Color.Transparent;
            this.optItemCodeManualP.Location = new System.Drawing.Point(120, 24);
            this.optItemCodeManualP.Name = "optItemCodeManualP";
            this.optItemCodeManualP.Size = new System.Drawing.Size(71, 21);
            this.optItemCodeManualP.TabIndex = 1;
            this.optItemCodeManualP.TabStop = true;
            this.optItemCodeManualP.Text = "Manual";
            this.optItemCodeManualP.CheckedChanged += new System.EventHandler(this.optItemCodeManualP_CheckedChanged);
            // 
            // btnPharmacyConfig
            // 
            this.btnPharmacyConfig.Location = new System.Drawing.Point(16, 108);
            this.btnPharmacyConfig.Name = "btnPharmacyConfig";
            this.btnPharmacyConfig.Size = new System.Drawing.Size(140, 40);
            this.btnPharmacyConfig.TabIndex = 1;
            this.btnPharmacyConfig.Text = "Pharmacy Config";
            this.btnPharmacyConfig.UseVisualStyleBackColor = true;
            this.btnPharmacyConfig.Click += new System.EventHandler(this.btnPharmacyConfig_Click);
            // 
            // btnPPosConfig
            // 
            this.btnPPosConfig.Location = new System.Drawing.Point(166, 108);
            this.btnPPosConfig.Name = "btnPPosConfig";
            this.btnPPosConfig.Size = new System.Drawing.Size(140, 40);
            this.btnPPosConfig.TabIndex = 2;
            this.btnPPosConfig.Text = "POS Config";
            this.btnPPosConfig.UseVisualStyleBackColor = true;
            this.btnPPosConfig.Click += new System.EventHandler(this.btnPPosConfig_Click);
            // 
            // btnPTallyLink
            // 
            this.btnPTallyLink.Location = new System.Drawing.Point(316, 108);
            this.btnPTallyLink.Name = "btnPTallyLink";
            this.btnPTallyLink.Size = new System.Drawing.Size(140, 40);
            this.btnPTallyLink.TabIndex = 3;
            this.btnPTallyLink.Text = "Tally Link";
            this.btnPTallyLink.UseVisualStyleBackColor = true;
            this.btnPTallyLink.Click += new System.EventHandler(this.btnPTallyLink_Click);
            // 
            // btnPOK
            // 
            this.btnPOK.Location = new System.Drawing.Point(680, 552);
            this.btnPOK.Name = "btnPOK";
            this.btnPOK.Size = new System.Drawing.Size(95, 40);
            this.btnPOK.TabIndex = 4;
            this.btnPOK.Text = "OK";
            this.btnPOK.UseVisualStyleBackColor = true;
            this.btnPOK.Click += new System.EventHandler(this.btnPOK_Click);
            // 
            // btnPClose
            // 
            this.btnPClose.Location = new System.Drawing.Point(780, 552);
            this.btnPClose.Name = "btnPClose";
            this.btnPClose.Size = new System.Drawing.Size(95, 40);
            this.btnPClose.TabIndex = 5;
            this.btnPClose.Text = "Close";
            this.btnPClose.UseVisualStyleBackColor = true;
            this.btnPClose.Click += new System.EventHandler(this.btnPClose_Click);
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.label62);
            this.tabPage12.Controls.Add(this.cbotaxstructurePax);
            this.tabPage12.Controls.Add(this.label1);
            this.tabPage12.Controls.Add(this.txtfpno);
            this.tabPage12.Controls.Add(this.label28);
            this.tabPage12.Controls.Add(this.cbofpFormat);
            this.tabPage12.Controls.Add(this.label55);
            this.tabPage12.Controls.Add(this.txtresno);
            this.tabPage12.Controls.Add(this.label29);
            this.tabPage12.Controls.Add(this.cboBookingFormat);
            this.tabPage12.Controls.Add(this.label56);
            this.tabPage12.Controls.Add(this.txtBillNo);
            this.tabPage12.Controls.Add(this.label30);
            this.tabPage12.Controls.Add(this.cbobnqBillFormat);
            this.tabPage12.Controls.Add(this.label57);
            this.tabPage12.Controls.Add(this.txtBnqrec);
            this.tabPage12.Controls.Add(this.label31);
            this.tabPage12.Controls.Add(this.cboBnqRecFormat);
            this.tabPage12.Controls.Add(this.btnbnqok);
            this.tabPage12.Controls.Add(this.btnbqnclose);
            this.tabPage12.Location = new System.Drawing.Point(4, 26);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(892, 620);
            this.tabPage12.TabIndex = 2;
            this.tabPage12.Text = "Banquet";
            this.tabPage12.UseVisualStyleBackColor = true;
            globalclass.LoadOnSelect(this, this.tabControl1, this.tabPage12, this.tabPage12_Enter);
            this.tabPage12.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage12_Paint);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.BackColor = System.Drawing.Color.Transparent;
            this.label62.Location = new System.Drawing.Point(16, 19);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(130, 17);
            this.label62.TabIndex = 0;
            this.label62.Text = "Pax Tax Structure";
            // 
            // cbotaxstructurePax
            // 
            this.cbotaxstructurePax.FormattingEnabled = true;
            this.cbotaxstructurePax.Location = new System.Drawing.Point(156, 16);
            this.cbotaxstructurePax.Name = "cbotaxstructurePax";
            this.cbotaxstructurePax.Size = new System.Drawing.Size(220, 25);
            this.cbotaxstructurePax.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(16, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "FP No.";
            // 
            // txtfpno
            // 
            this.txtfpno.Location = new System.Drawing.Point(156, 56);
            this.txtfpno.Name = "txtfpno";
            this.txtfpno.Size = new System.Drawing.Size(130, 25);
            this.txtfpno.TabIndex = 3;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Location = new System.Drawing.Point(310, 59);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(72, 17);
            this.label28.TabIndex = 4;
            this.label28.Text = "FP Format";
            this.label28.Click += new System.EventHandler(this.label28_Click);
            // 
            // cbofpFormat
            // 
            this.cbofpFormat.FormattingEnabled = true;
            this.cbofpFormat.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cbofpFormat.Location = new System.Drawing.Point(430, 56);
            this.cbofpFormat.Name = "cbofpFormat";
            this.cbofpFormat.Size = new System.Drawing.Size(80, 25);
            this.cbofpFormat.TabIndex = 5;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.BackColor = System.Drawing.Color.Transparent;
            this.label55.Location = new System.Drawing.Point(16, 96);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(87, 17);
            this.label55.TabIndex = 6;
            this.label55.Text = "Booking No.";
            // 
            // txtresno
            // 
            this.txtresno.Location = new System.Drawing.Point(156, 93);
            this.txtresno.Name = "txtresno";
            this.txtresno.Size = new System.Drawing.Size(130, 25);
            this.txtresno.TabIndex = 7;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Location = new System.Drawing.Point(310, 96);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(108, 17);
            this.label29.TabIndex = 8;
            this.label29.Text = "Booking Format";
            this.label29.Click += new System.EventHandler(this.label29_Click);
            // 
            // cboBookingFormat
            // 
            this.cboBookingFormat.FormattingEnabled = true;
            this.cboBookingFormat.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cboBookingFormat.Location = new System.Drawing.Point(430, 93);
            this.cboBookingFormat.Name = "cboBookingFormat";
            this.cboBookingFormat.Size = new System.Drawing.Size(80, 25);
            this.cboBookingFormat.TabIndex = 9;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.BackColor = System.Drawing.Color.Transparent;
            this.label56.Location = new System.Drawing.Point(16, 133);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(65, 17);
            this.label56.TabIndex = 10;
            this.label56.Text = "Bill No.";
            // 
            // txtBillNo
            // 
            this.txtBillNo.Location = new System.Drawing.Point(156, 130);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Size = new System.Drawing.Size(130, 25);
            this.txtBillNo.TabIndex = 11;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Location = new System.Drawing.Point(310, 133);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(87, 17);
            this.label30.TabIndex = 12;
            this.label30.Text = "Bill Format";
            this.label30.Click += new System.EventHandler(this.label30_Click);
            // 
            // cbobnqBillFormat
            // 
            this.cbobnqBillFormat.FormattingEnabled = true;
            this.cbobnqBillFormat.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cbobnqBillFormat.Location = new System.Drawing.Point(430, 130);
            this.cbobnqBillFormat.Name = "cbobnqBillFormat";
            this.cbobnqBillFormat.Size = new System.Drawing.Size(80, 25);
            this.cbobnqBillFormat.TabIndex = 13;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.BackColor = System.Drawing.Color.Transparent;
            this.label57.Location = new System.Drawing.Point(16, 170);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(87, 17);
            this.label57.TabIndex = 14;
            this.label57.Text = "Receipt No.";
            // 
            // txtBnqrec
            // 
            this.txtBnqrec.Location = new System.Drawing.Point(156, 167);
            this.txtBnqrec.Name = "txtBnqrec";
            this.txtBnqrec.Size = new System.Drawing.Size(130, 25);
            this.txtBnqrec.TabIndex = 15;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Location = new System.Drawing.Point(310, 170);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(108, 17);
            this.label31.TabIndex = 16;
            this.label31.Text = "Receipt Format";
            this.label31.Click += new System.EventHandler(this.label31_Click);
            // 
            // cboBnqRecFormat
            // 
            this.cboBnqRecFormat.FormattingEnabled = true;
            this.cboBnqRecFormat.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cboBnqRecFormat.Location = new System.Drawing.Point(430, 167);
            this.cboBnqRecFormat.Name = "cboBnqRecFormat";
            this.cboBnqRecFormat.Size = new System.Drawing.Size(80, 25);
            this.cboBnqRecFormat.TabIndex = 17;
            // 
            // btnbnqok
            // 
            this.btnbnqok.Location = new System.Drawing.Point(680, 552);
            this.btnbnqok.Name = "btnbnqok";
            this.btnbnqok.Size = new System.Drawing.Size(95, 40);
            this.btnbnqok.TabIndex = 18;
            this.btnbnqok.Text = "OK";
            this.btnbnqok.UseVisualStyleBackColor = true;
            this.btnbnqok.Click += new System.EventHandler(this.btnbnqok_Click);
            // 
            // btnbqnclose
            // 
            this.btnbqnclose.Location = new System.Drawing.Point(780, 552);
            this.btnbqnclose.Name = "btnbqnclose";
            this.btnbqnclose.Size = new System.Drawing.Size(95, 40);
            this.btnbqnclose.TabIndex = 19;
            this.btnbqnclose.Text = "Close";
            this.btnbqnclose.UseVisualStyleBackColor = true;
            this.btnbqnclose.Click += new System.EventHandler(this.btnbqnclose_Click);
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.label63);
            this.tabPage13.Controls.Add(this.txtforegno);
            this.tabPage13.Controls.Add(this.label65);
            this.tabPage13.Controls.Add(this.txtFoBillNo);
            this.tabPage13.Controls.Add(this.label64);
            this.tabPage13.Controls.Add(this.txtforecrefno);
            this.tabPage13.Controls.Add(this.label66);
            this.tabPage13.Controls.Add(this.txtfopayrefno);
            this.tabPage13.Controls.Add(this.label102);
            this.tabPage13.Controls.Add(this.txtReservationNo);
            this.tabPage13.Controls.Add(this.label6);
            this.tabPage13.Controls.Add(this.txtcformrefno);
            this.tabPage13.Controls.Add(this.groupBox13);
            this.tabPage13.Controls.Add(this.label101);
            this.tabPage13.Controls.Add(this.dtpfodate);
            this.tabPage13.Controls.Add(this.btnfodate);
            this.tabPage13.Controls.Add(this.label32);
            this.tabPage13.Controls.Add(this.dtparrtime);
            this.tabPage13.Controls.Add(this.label110);
            this.tabPage13.Controls.Add(this.dtpdeptime);
            this.tabPage13.Controls.Add(this.chkAutoDateChange);
            this.tabPage13.Controls.Add(this.pnlTime);
            this.tabPage13.Controls.Add(this.label11);
            this.tabPage13.Controls.Add(this.picpropertylogo);
            this.tabPage13.Controls.Add(this.label105);
            this.tabPage13.Controls.Add(this.cbofonationality);
            this.tabPage13.Controls.Add(this.label106);
            this.tabPage13.Controls.Add(this.cbofocountry);
            this.tabPage13.Controls.Add(this.label107);
            this.tabPage13.Controls.Add(this.cbofostate);
            this.tabPage13.Controls.Add(this.label109);
            this.tabPage13.Controls.Add(this.cbodefaulttitle);
            this.tabPage13.Controls.Add(this.label111);
            this.tabPage13.Controls.Add(this.cbodefaultmealplan);
            this.tabPage13.Controls.Add(this.label9);
            this.tabPage13.Controls.Add(this.cborefby);
            this.tabPage13.Controls.Add(this.label27);
            this.tabPage13.Controls.Add(this.cbotaxtemplate);
            this.tabPage13.Controls.Add(this.label34);
            this.tabPage13.Controls.Add(this.cboFolio);
            this.tabPage13.Controls.Add(this.label104);
            this.tabPage13.Controls.Add(this.cbobillformat);
            this.tabPage13.Controls.Add(this.btnfoheader);
            this.tabPage13.Controls.Add(this.label114);
            this.tabPage13.Controls.Add(this.cbocheckinprint);
            this.tabPage13.Controls.Add(this.btncheckinprint);
            this.tabPage13.Controls.Add(this.label123);
            this.tabPage13.Controls.Add(this.cboReceiptFormat);
            this.tabPage13.Controls.Add(this.btnreceiptheader);
            this.tabPage13.Controls.Add(this.label124);
            this.tabPage13.Controls.Add(this.cboTransactionFormat);
            this.tabPage13.Controls.Add(this.btntransactionheader);
            this.tabPage13.Controls.Add(this.chkapplylodging);
            this.tabPage13.Controls.Add(this.chkactivateposlink);
            this.tabPage13.Controls.Add(this.chkhousekeeping);
            this.tabPage13.Controls.Add(this.chklodgingafterdeparture);
            this.tabPage13.Controls.Add(this.chkfobillsettlement);
            this.tabPage13.Controls.Add(this.chklockarrdepdatetime);
            this.tabPage13.Controls.Add(this.chkfoodbillsplit);
            this.tabPage13.Controls.Add(this.chkEarlyArrival);
            this.tabPage13.Controls.Add(this.groupBox21);
            this.tabPage13.Controls.Add(this.label33);
            this.tabPage13.Controls.Add(this.chkaddressmandatory);
            this.tabPage13.Controls.Add(this.chkcitymandatory);
            this.tabPage13.Controls.Add(this.chkstatemandatory);
            this.tabPage13.Controls.Add(this.chkcountrymandatory);
            this.tabPage13.Controls.Add(this.chknationalitymandatory);
            this.tabPage13.Controls.Add(this.chksexmandatory);
            this.tabPage13.Controls.Add(this.chkphonemandatory);
            this.tabPage13.Controls.Add(this.chkemailmandatory);
            this.tabPage13.Controls.Add(this.chkdobmandatory);
            this.tabPage13.Controls.Add(this.chkdommandatory);
            this.tabPage13.Controls.Add(this.chkidmandatory);
            this.tabPage13.Controls.Add(this.chkvisitpurposemandatory);
            this.tabPage13.Controls.Add(this.panel9);
            this.tabPage13.Controls.Add(this.btnfolink);
            this.tabPage13.Controls.Add(this.btnfotallylink);
            this.tabPage13.Controls.Add(this.btnfowhatsapp);
            this.tabPage13.Controls.Add(this.btnfook);
            this.tabPage13.Controls.Add(this.btnclosefo);
            this.tabPage13.Location = new System.Drawing.Point(4, 26);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage13.Size = new System.Drawing.Size(892, 620);
            this.tabPage13.TabIndex = 3;
            this.tabPage13.Text = "Front Office";
            this.tabPage13.UseVisualStyleBackColor = true;
            this.tabPage13.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage13_Paint);
            globalclass.LoadOnSelect(this, this.tabControl1, this.tabPage13, this.tabPage13_Enter);
            this.tabPage13.Click += new System.EventHandler(this.tabPage13_Click);
            // 
            // groupBox13
            // 
            this.groupBox13.BackColor = System.Drawing.Color.Transparent;
            this.groupBox13.Location = new System.Drawing.Point(8, 4);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(290, 254);
            this.groupBox13.TabIndex = 0;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Number Series";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.BackColor = System.Drawing.Color.Transparent;
            this.label63.Location = new System.Drawing.Point(18, 33);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(123, 17);
            this.label63.TabIndex = 1;
            this.label63.Text = "Registration No.";
            // 
            // txtforegno
            // 
            this.txtforegno.Location = new System.Drawing.Point(148, 30);
            this.txtforegno.Name = "txtforegno";
            this.txtforegno.Size = new System.Drawing.Size(135, 25);
            this.txtforegno.TabIndex = 2;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.BackColor = System.Drawing.Color.Transparent;
            this.label65.Location = new System.Drawing.Point(18, 70);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(65, 17);
            this.label65.TabIndex = 3;
            this.label65.Text = "Bill No.";
            // 
            // txtFoBillNo
            // 
            this.txtFoBillNo.Location = new System.Drawing.Point(148, 67);
            this.txtFoBillNo.Name = "txtFoBillNo";
            this.txtFoBillNo.Size = new System.Drawing.Size(135, 25);
            this.txtFoBillNo.TabIndex = 4;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.BackColor = System.Drawing.Color.Transparent;
            this.label64.Location = new System.Drawing.Point(18, 107);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(87, 17);
            this.label64.TabIndex = 5;
            this.label64.Text = "Receipt No.";
            // 
            // txtforecrefno
            // 
            this.txtforecrefno.Location = new System.Drawing.Point(148, 104);
            this.txtforecrefno.Name = "txtforecrefno";
            this.txtforecrefno.Size = new System.Drawing.Size(135, 25);
            this.txtforecrefno.TabIndex = 6;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.BackColor = System.Drawing.Color.Transparent;
            this.label66.Location = new System.Drawing.Point(18, 144);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(94, 17);
            this.label66.TabIndex = 7;
            this.label66.Text = "Paid Out No.";
            // 
            // txtfopayrefno
            // 
            this.txtfopayrefno.Location = new System.Drawing.Point(148, 141);
            this.txtfopayrefno.Name = "txtfopayrefno";
            this.txtfopayrefno.Size = new System.Drawing.Size(135, 25);
            this.txtfopayrefno.TabIndex = 8;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.BackColor = System.Drawing.Color.Transparent;
            this.label102.Location = new System.Drawing.Point(18, 181);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(116, 17);
            this.label102.TabIndex = 9;
            this.label102.Text = "Reservation No.";
            // 
            // txtReservationNo
            // 
            this.txtReservationNo.Location = new System.Drawing.Point(148, 178);
            this.txtReservationNo.Name = "txtReservationNo";
            this.txtReservationNo.Size = new System.Drawing.Size(135, 25);
            this.txtReservationNo.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(18, 218);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(116, 17);
            this.label6.TabIndex = 11;
            this.label6.Text = "C-Form Ref. No.";
            // 
            // txtcformrefno
            // 
            this.txtcformrefno.Location = new System.Drawing.Point(148, 215);
            this.txtcformrefno.Name = "txtcformrefno";
            this.txtcformrefno.Size = new System.Drawing.Size(135, 25);
            this.txtcformrefno.TabIndex = 12;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.BackColor = System.Drawing.Color.Transparent;
            this.label101.Location = new System.Drawing.Point(8, 273);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(72, 17);
            this.label101.TabIndex = 13;
            this.label101.Text = "App. Date";
            // 
            // dtpfodate
            // 
            this.dtpfodate.CustomFormat = "dd/MM/yyyy";
            this.dtpfodate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpfodate.Location = new System.Drawing.Point(108, 268);
            this.dtpfodate.Name = "dtpfodate";
            this.dtpfodate.Size = new System.Drawing.Size(110, 25);
            this.dtpfodate.TabIndex = 14;
            // 
            // btnfodate
            // 
            this.btnfodate.Location = new System.Drawing.Point(222, 264);
            this.btnfodate.Name = "btnfodate";
            this.btnfodate.Size = new System.Drawing.Size(76, 40);
            this.btnfodate.TabIndex = 15;
            this.btnfodate.Text = "Change";
            this.btnfodate.UseVisualStyleBackColor = true;
            this.btnfodate.Click += new System.EventHandler(this.btnfodate_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Location = new System.Drawing.Point(8, 317);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(94, 17);
            this.label32.TabIndex = 16;
            this.label32.Text = "Arrival Time";
            this.label32.Click += new System.EventHandler(this.label32_Click);
            // 
            // dtparrtime
            // 
            this.dtparrtime.CustomFormat = "HH:mm";
            this.dtparrtime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtparrtime.Location = new System.Drawing.Point(108, 312);
            this.dtparrtime.Name = "dtparrtime";
            this.dtparrtime.ShowUpDown = true;
            this.dtparrtime.Size = new System.Drawing.Size(110, 25);
            this.dtparrtime.TabIndex = 17;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.BackColor = System.Drawing.Color.Transparent;
            this.label110.Location = new System.Drawing.Point(8, 354);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(108, 17);
            this.label110.TabIndex = 18;
            this.label110.Text = "Departure Time";
            // 
            // dtpdeptime
            // 
            this.dtpdeptime.CustomFormat = "HH:mm";
            this.dtpdeptime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpdeptime.Location = new System.Drawing.Point(108, 349);
            this.dtpdeptime.Name = "dtpdeptime";
            this.dtpdeptime.ShowUpDown = true;
            this.dtpdeptime.Size = new System.Drawing.Size(110, 25);
            this.dtpdeptime.TabIndex = 19;
            // 
            // chkAutoDateChange
            // 
            this.chkAutoDateChange.AutoSize = true;
            this.chkAutoDateChange.BackColor = System.Drawing.Color.Transparent;
            this.chkAutoDateChange.Location = new System.Drawing.Point(8, 388);
            this.chkAutoDateChange.Name = "chkAutoDateChange";
            this.chkAutoDateChange.Size = new System.Drawing.Size(143, 21);
            this.chkAutoDateChange.TabIndex = 20;
            this.chkAutoDateChange.Text = "Auto Date Change";
            this.chkAutoDateChange.CheckedChanged += new System.EventHandler(this.chkAutoDateChange_CheckedChanged);
            // 
            // pnlTime
            // 
            this.pnlTime.BackColor = System.Drawing.Color.Transparent;
            this.pnlTime.Controls.Add(this.label35);
            this.pnlTime.Controls.Add(this.dtptime);
            this.pnlTime.Location = new System.Drawing.Point(8, 420);
            this.pnlTime.Name = "pnlTime";
            this.pnlTime.Size = new System.Drawing.Size(290, 46);
            this.pnlTime.TabIndex = 21;
            this.pnlTime.Visible = false;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Location = new System.Drawing.Point(4, 7);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(36, 17);
            this.label35.TabIndex = 0;
            this.label35.Text = "Time";
            // 
            // dtptime
            // 
            this.dtptime.CustomFormat = "HH:mm";
            this.dtptime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtptime.Location = new System.Drawing.Point(100, 4);
            this.dtptime.Name = "dtptime";
            this.dtptime.ShowUpDown = true;
            this.dtptime.Size = new System.Drawing.Size(110, 25);
            this.dtptime.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(8, 470);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(101, 17);
            this.label11.TabIndex = 22;
            this.label11.Text = "Property Logo";
            // 
            // picpropertylogo
            // 
            this.picpropertylogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picpropertylogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picpropertylogo.Location = new System.Drawing.Point(8, 498);
            this.picpropertylogo.Name = "picpropertylogo";
            this.picpropertylogo.Size = new System.Drawing.Size(200, 88);
            this.picpropertylogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picpropertylogo.TabIndex = 23;
            this.picpropertylogo.TabStop = false;
            this.picpropertylogo.Click += new System.EventHandler(this.picpropertylogo_Click);
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.BackColor = System.Drawing.Color.Transparent;
            this.label105.Location = new System.Drawing.Point(306, 11);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(87, 17);
            this.label105.TabIndex = 24;
            this.label105.Text = "Nationality";
            // 
            // cbofonationality
            // 
            this.cbofonationality.FormattingEnabled = true;
            this.cbofonationality.Location = new System.Drawing.Point(416, 8);
            this.cbofonationality.Name = "cbofonationality";
            this.cbofonationality.Size = new System.Drawing.Size(175, 25);
            this.cbofonationality.TabIndex = 25;
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.BackColor = System.Drawing.Color.Transparent;
            this.label106.Location = new System.Drawing.Point(306, 48);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(58, 17);
            this.label106.TabIndex = 26;
            this.label106.Text = "Country";
            // 
            // cbofocountry
            // 
            this.cbofocountry.FormattingEnabled = true;
            this.cbofocountry.Location = new System.Drawing.Point(416, 45);
            this.cbofocountry.Name = "cbofocountry";
            this.cbofocountry.Size = new System.Drawing.Size(175, 25);
            this.cbofocountry.TabIndex = 27;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.BackColor = System.Drawing.Color.Transparent;
            this.label107.Location = new System.Drawing.Point(306, 85);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(44, 17);
            this.label107.TabIndex = 28;
            this.label107.Text = "State";
            // 
            // cbofostate
            // 
            this.cbofostate.FormattingEnabled = true;
            this.cbofostate.Location = new System.Drawing.Point(416, 82);
            this.cbofostate.Name = "cbofostate";
            this.cbofostate.Size = new System.Drawing.Size(175, 25);
            this.cbofostate.TabIndex = 29;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.BackColor = System.Drawing.Color.Transparent;
            this.label109.Location = new System.Drawing.Point(306, 122);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(101, 17);
            this.label109.TabIndex = 30;
            this.label109.Text = "Default Title";
            // 
            // cbodefaulttitle
            // 
            this.cbodefaulttitle.FormattingEnabled = true;
            this.cbodefaulttitle.Location = new System.Drawing.Point(416, 119);
            this.cbodefaulttitle.Name = "cbodefaulttitle";
            this.cbodefaulttitle.Size = new System.Drawing.Size(175, 25);
            this.cbodefaulttitle.TabIndex = 31;
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.BackColor = System.Drawing.Color.Transparent;
            this.label111.Location = new System.Drawing.Point(306, 159);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(72, 17);
            this.label111.TabIndex = 32;
            this.label111.Text = "Meal Plan";
            // 
            // cbodefaultmealplan
            // 
            this.cbodefaultmealplan.FormattingEnabled = true;
            this.cbodefaultmealplan.Items.AddRange(new object[] {
            "EP",
            "CP",
            "MAP",
            "AP"});
            this.cbodefaultmealplan.Location = new System.Drawing.Point(416, 156);
            this.cbodefaultmealplan.Name = "cbodefaultmealplan";
            this.cbodefaultmealplan.Size = new System.Drawing.Size(175, 25);
            this.cbodefaultmealplan.TabIndex = 33;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(306, 196);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 17);
            this.label9.TabIndex = 34;
            this.label9.Text = "Ref. By";
            // 
            // cborefby
            // 
            this.cborefby.FormattingEnabled = true;
            this.cborefby.Items.AddRange(new object[] {
            "Direct",
            "Company",
            "OTA/Travel Agent",
            "Reservation"});
            this.cborefby.Location = new System.Drawing.Point(416, 193);
            this.cborefby.Name = "cborefby";
            this.cborefby.Size = new System.Drawing.Size(175, 25);
            this.cborefby.TabIndex = 35;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Location = new System.Drawing.Point(306, 233);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(94, 17);
            this.label27.TabIndex = 36;
            this.label27.Text = "Tax Template";
            this.label27.Click += new System.EventHandler(this.label27_Click);
            // 
            // cbotaxtemplate
            // 
            this.cbotaxtemplate.FormattingEnabled = true;
            this.cbotaxtemplate.Location = new System.Drawing.Point(416, 230);
            this.cbotaxtemplate.Name = "cbotaxtemplate";
            this.cbotaxtemplate.Size = new System.Drawing.Size(175, 25);
            this.cbotaxtemplate.TabIndex = 37;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Location = new System.Drawing.Point(306, 270);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(101, 17);
            this.label34.TabIndex = 38;
            this.label34.Text = "Default Folio";
            // 
            // cboFolio
            // 
            this.cboFolio.FormattingEnabled = true;
            this.cboFolio.Location = new System.Drawing.Point(416, 267);
            this.cboFolio.Name = "cboFolio";
            this.cboFolio.Size = new System.Drawing.Size(175, 25);
            this.cboFolio.TabIndex = 39;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.BackColor = System.Drawing.Color.Transparent;
            this.label104.Location = new System.Drawing.Point(306, 316);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(87, 17);
            this.label104.TabIndex = 40;
            this.label104.Text = "Bill Format";
            // 
            // cbobillformat
            // 
            this.cbobillformat.FormattingEnabled = true;
            this.cbobillformat.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cbobillformat.Location = new System.Drawing.Point(436, 311);
            this.cbobillformat.Name = "cbobillformat";
            this.cbobillformat.Size = new System.Drawing.Size(60, 25);
            this.cbobillformat.TabIndex = 41;
            // 
            // btnfoheader
            // 
            this.btnfoheader.Location = new System.Drawing.Point(498, 308);
            this.btnfoheader.Name = "btnfoheader";
            this.btnfoheader.Size = new System.Drawing.Size(96, 40);
            this.btnfoheader.TabIndex = 42;
            this.btnfoheader.Text = "Header/Footer";
            this.btnfoheader.UseVisualStyleBackColor = true;
            this.btnfoheader.Click += new System.EventHandler(this.btnfoheader_Click);
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.BackColor = System.Drawing.Color.Transparent;
            this.label114.Location = new System.Drawing.Point(306, 360);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(108, 17);
            this.label114.TabIndex = 43;
            this.label114.Text = "Check-in Print";
            // 
            // cbocheckinprint
            // 
            this.cbocheckinprint.FormattingEnabled = true;
            this.cbocheckinprint.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cbocheckinprint.Location = new System.Drawing.Point(436, 355);
            this.cbocheckinprint.Name = "cbocheckinprint";
            this.cbocheckinprint.Size = new System.Drawing.Size(60, 25);
            this.cbocheckinprint.TabIndex = 44;
            // 
            // btncheckinprint
            // 
            this.btncheckinprint.Location = new System.Drawing.Point(498, 352);
            this.btncheckinprint.Name = "btncheckinprint";
            this.btncheckinprint.Size = new System.Drawing.Size(96, 40);
            this.btncheckinprint.TabIndex = 45;
            this.btncheckinprint.Text = "Header/Footer";
            this.btncheckinprint.UseVisualStyleBackColor = true;
            this.btncheckinprint.Click += new System.EventHandler(this.btncheckinprint_Click);
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.BackColor = System.Drawing.Color.Transparent;
            this.label123.Location = new System.Drawing.Point(306, 404);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(108, 17);
            this.label123.TabIndex = 46;
            this.label123.Text = "Receipt Format";
            // 
            // cboReceiptFormat
            // 
            this.cboReceiptFormat.FormattingEnabled = true;
            this.cboReceiptFormat.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cboReceiptFormat.Location = new System.Drawing.Point(436, 399);
            this.cboReceiptFormat.Name = "cboReceiptFormat";
            this.cboReceiptFormat.Size = new System.Drawing.Size(60, 25);
            this.cboReceiptFormat.TabIndex = 47;
            // 
            // btnreceiptheader
            // 
            this.btnreceiptheader.Location = new System.Drawing.Point(498, 396);
            this.btnreceiptheader.Name = "btnreceiptheader";
            this.btnreceiptheader.Size = new System.Drawing.Size(96, 40);
            this.btnreceiptheader.TabIndex = 48;
            this.btnreceiptheader.Text = "Header/Footer";
            this.btnreceiptheader.UseVisualStyleBackColor = true;
            this.btnreceiptheader.Click += new System.EventHandler(this.btnreceiptheader_Click);
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.BackColor = System.Drawing.Color.Transparent;
            this.label124.Location = new System.Drawing.Point(306, 448);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(137, 17);
            this.label124.TabIndex = 49;
            this.label124.Text = "Transaction Format";
            // 
            // cboTransactionFormat
            // 
            this.cboTransactionFormat.FormattingEnabled = true;
            this.cboTransactionFormat.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cboTransactionFormat.Location = new System.Drawing.Point(436, 443);
            this.cboTransactionFormat.Name = "cboTransactionFormat";
            this.cboTransactionFormat.Size = new System.Drawing.Size(60, 25);
            this.cboTransactionFormat.TabIndex = 50;
            // 
            // btntransactionheader
            // 
            this.btntransactionheader.Location = new System.Drawing.Point(498, 440);
            this.btntransactionheader.Name = "btntransactionheader";
            this.btntransactionheader.Size = new System.Drawing.Size(96, 40);
            this.btntransactionheader.TabIndex = 51;
            this.btntransactionheader.Text = "Header/Footer";
            this.btntransactionheader.UseVisualStyleBackColor = true;
            this.btntransactionheader.Click += new System.EventHandler(this.btntransactionheader_Click);
            // 
            // groupBox21
            // 
            this.groupBox21.BackColor = System.Drawing.Color.Transparent;
            this.groupBox21.Location = new System.Drawing.Point(604, 4);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(280, 292);
            this.groupBox21.TabIndex = 52;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Options";
            // 
            // chkapplylodging
            // 
            this.chkapplylodging.AutoSize = true;
            this.chkapplylodging.BackColor = System.Drawing.Color.Transparent;
            this.chkapplylodging.Location = new System.Drawing.Point(614, 30);
            this.chkapplylodging.Name = "chkapplylodging";
            this.chkapplylodging.Size = new System.Drawing.Size(121, 21);
            this.chkapplylodging.TabIndex = 53;
            this.chkapplylodging.Text = "Apply Lodging";
            // 
            // chkactivateposlink
            // 
            this.chkactivateposlink.AutoSize = true;
            this.chkactivateposlink.BackColor = System.Drawing.Color.Transparent;
            this.chkactivateposlink.Location = new System.Drawing.Point(614, 63);
            this.chkactivateposlink.Name = "chkactivateposlink";
            this.chkactivateposlink.Size = new System.Drawing.Size(150, 21);
            this.chkactivateposlink.TabIndex = 54;
            this.chkactivateposlink.Text = "Activate POS Link";
            // 
            // chkhousekeeping
            // 
            this.chkhousekeeping.AutoSize = true;
            this.chkhousekeeping.BackColor = System.Drawing.Color.Transparent;
            this.chkhousekeeping.Location = new System.Drawing.Point(614, 96);
            this.chkhousekeeping.Name = "chkhousekeeping";
            this.chkhousekeeping.Size = new System.Drawing.Size(121, 21);
            this.chkhousekeeping.TabIndex = 55;
            this.chkhousekeeping.Text = "House Keeping";
            // 
            // chklodgingafterdeparture
            // 
            this.chklodgingafterdeparture.AutoSize = true;
            this.chklodgingafterdeparture.BackColor = System.Drawing.Color.Transparent;
            this.chklodgingafterdeparture.Location = new System.Drawing.Point(614, 129);
            this.chklodgingafterdeparture.Name = "chklodgingafterdeparture";
            this.chklodgingafterdeparture.Size = new System.Drawing.Size(193, 21);
            this.chklodgingafterdeparture.TabIndex = 56;
            this.chklodgingafterdeparture.Text = "Lodging after Departure";
            // 
            // chkfobillsettlement
            // 
            this.chkfobillsettlement.AutoSize = true;
            this.chkfobillsettlement.BackColor = System.Drawing.Color.Transparent;
            this.chkfobillsettlement.Location = new System.Drawing.Point(614, 162);
            this.chkfobillsettlement.Name = "chkfobillsettlement";
            this.chkfobillsettlement.Size = new System.Drawing.Size(208, 21);
            this.chkfobillsettlement.TabIndex = 57;
            this.chkfobillsettlement.Text = "Bill Settlement Mandatory";
            // 
            // chklockarrdepdatetime
            // 
            this.chklockarrdepdatetime.AutoSize = true;
            this.chklockarrdepdatetime.BackColor = System.Drawing.Color.Transparent;
            this.chklockarrdepdatetime.Location = new System.Drawing.Point(614, 195);
            this.chklockarrdepdatetime.Name = "chklockarrdepdatetime";
            this.chklockarrdepdatetime.Size = new System.Drawing.Size(200, 21);
            this.chklockarrdepdatetime.TabIndex = 58;
            this.chklockarrdepdatetime.Text = "Lock Arr./Dep. Date Time";
            // 
            // chkfoodbillsplit
            // 
            this.chkfoodbillsplit.AutoSize = true;
            this.chkfoodbillsplit.BackColor = System.Drawing.Color.Transparent;
            this.chkfoodbillsplit.Location = new System.Drawing.Point(614, 228);
            this.chkfoodbillsplit.Name = "chkfoodbillsplit";
            this.chkfoodbillsplit.Size = new System.Drawing.Size(136, 21);
            this.chkfoodbillsplit.TabIndex = 59;
            this.chkfoodbillsplit.Text = "Food Bill Split";
            // 
            // chkEarlyArrival
            // 
            this.chkEarlyArrival.AutoSize = true;
            this.chkEarlyArrival.BackColor = System.Drawing.Color.Transparent;
            this.chkEarlyArrival.Location = new System.Drawing.Point(614, 261);
            this.chkEarlyArrival.Name = "chkEarlyArrival";
            this.chkEarlyArrival.Size = new System.Drawing.Size(121, 21);
            this.chkEarlyArrival.TabIndex = 60;
            this.chkEarlyArrival.Text = "Early Arrival";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Transparent;
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Location = new System.Drawing.Point(604, 300);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(280, 232);
            this.panel9.TabIndex = 61;
            this.panel9.Paint += new System.Windows.Forms.PaintEventHandler(this.panel9_Paint);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Location = new System.Drawing.Point(610, 306);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(159, 17);
            this.label33.TabIndex = 62;
            this.label33.Text = "Mandatory at Check-in";
            // 
            // chkaddressmandatory
            // 
            this.chkaddressmandatory.AutoSize = true;
            this.chkaddressmandatory.BackColor = System.Drawing.Color.Transparent;
            this.chkaddressmandatory.Location = new System.Drawing.Point(612, 332);
            this.chkaddressmandatory.Name = "chkaddressmandatory";
            this.chkaddressmandatory.Size = new System.Drawing.Size(78, 21);
            this.chkaddressmandatory.TabIndex = 63;
            this.chkaddressmandatory.Text = "Address";
            // 
            // chkcitymandatory
            // 
            this.chkcitymandatory.AutoSize = true;
            this.chkcitymandatory.BackColor = System.Drawing.Color.Transparent;
            this.chkcitymandatory.Location = new System.Drawing.Point(748, 332);
            this.chkcitymandatory.Name = "chkcitymandatory";
            this.chkcitymandatory.Size = new System.Drawing.Size(56, 21);
            this.chkcitymandatory.TabIndex = 64;
            this.chkcitymandatory.Text = "City";
            // 
            // chkstatemandatory
            // 
            this.chkstatemandatory.AutoSize = true;
            this.chkstatemandatory.BackColor = System.Drawing.Color.Transparent;
            this.chkstatemandatory.Location = new System.Drawing.Point(612, 365);
            this.chkstatemandatory.Name = "chkstatemandatory";
            this.chkstatemandatory.Size = new System.Drawing.Size(64, 21);
            this.chkstatemandatory.TabIndex = 65;
            this.chkstatemandatory.Text = "State";
            // 
            // chkcountrymandatory
            // 
            this.chkcountrymandatory.AutoSize = true;
            this.chkcountrymandatory.BackColor = System.Drawing.Color.Transparent;
            this.chkcountrymandatory.Location = new System.Drawing.Point(748, 365);
            this.chkcountrymandatory.Name = "chkcountrymandatory";
            this.chkcountrymandatory.Size = new System.Drawing.Size(78, 21);
            this.chkcountrymandatory.TabIndex = 66;
            this.chkcountrymandatory.Text = "Country";
            // 
            // chknationalitymandatory
            // 
            this.chknationalitymandatory.AutoSize = true;
            this.chknationalitymandatory.BackColor = System.Drawing.Color.Transparent;
            this.chknationalitymandatory.Location = new System.Drawing.Point(612, 398);
            this.chknationalitymandatory.Name = "chknationalitymandatory";
            this.chknationalitymandatory.Size = new System.Drawing.Size(107, 21);
            this.chknationalitymandatory.TabIndex = 67;
            this.chknationalitymandatory.Text = "Nationality";
            // 
            // chksexmandatory
            // 
            this.chksexmandatory.AutoSize = true;
            this.chksexmandatory.BackColor = System.Drawing.Color.Transparent;
            this.chksexmandatory.Location = new System.Drawing.Point(748, 398);
            this.chksexmandatory.Name = "chksexmandatory";
            this.chksexmandatory.Size = new System.Drawing.Size(49, 21);
            this.chksexmandatory.TabIndex = 68;
            this.chksexmandatory.Text = "Sex";
            // 
            // chkphonemandatory
            // 
            this.chkphonemandatory.AutoSize = true;
            this.chkphonemandatory.BackColor = System.Drawing.Color.Transparent;
            this.chkphonemandatory.Location = new System.Drawing.Point(612, 431);
            this.chkphonemandatory.Name = "chkphonemandatory";
            this.chkphonemandatory.Size = new System.Drawing.Size(64, 21);
            this.chkphonemandatory.TabIndex = 69;
            this.chkphonemandatory.Text = "Phone";
            // 
            // chkemailmandatory
            // 
            this.chkemailmandatory.AutoSize = true;
            this.chkemailmandatory.BackColor = System.Drawing.Color.Transparent;
            this.chkemailmandatory.Location = new System.Drawing.Point(748, 431);
            this.chkemailmandatory.Name = "chkemailmandatory";
            this.chkemailmandatory.Size = new System.Drawing.Size(64, 21);
            this.chkemailmandatory.TabIndex = 70;
            this.chkemailmandatory.Text = "Email";
            // 
            // chkdobmandatory
            // 
            this.chkdobmandatory.AutoSize = true;
            this.chkdobmandatory.BackColor = System.Drawing.Color.Transparent;
            this.chkdobmandatory.Location = new System.Drawing.Point(612, 464);
            this.chkdobmandatory.Name = "chkdobmandatory";
            this.chkdobmandatory.Size = new System.Drawing.Size(121, 21);
            this.chkdobmandatory.TabIndex = 71;
            this.chkdobmandatory.Text = "Date of Birth";
            // 
            // chkdommandatory
            // 
            this.chkdommandatory.AutoSize = true;
            this.chkdommandatory.BackColor = System.Drawing.Color.Transparent;
            this.chkdommandatory.Location = new System.Drawing.Point(748, 464);
            this.chkdommandatory.Name = "chkdommandatory";
            this.chkdommandatory.Size = new System.Drawing.Size(107, 21);
            this.chkdommandatory.TabIndex = 72;
            this.chkdommandatory.Text = "Anniversary";
            // 
            // chkidmandatory
            // 
            this.chkidmandatory.AutoSize = true;
            this.chkidmandatory.BackColor = System.Drawing.Color.Transparent;
            this.chkidmandatory.Location = new System.Drawing.Point(612, 497);
            this.chkidmandatory.Name = "chkidmandatory";
            this.chkidmandatory.Size = new System.Drawing.Size(85, 21);
            this.chkidmandatory.TabIndex = 73;
            this.chkidmandatory.Text = "ID Proof";
            // 
            // chkvisitpurposemandatory
            // 
            this.chkvisitpurposemandatory.AutoSize = true;
            this.chkvisitpurposemandatory.BackColor = System.Drawing.Color.Transparent;
            this.chkvisitpurposemandatory.Location = new System.Drawing.Point(748, 497);
            this.chkvisitpurposemandatory.Name = "chkvisitpurposemandatory";
            this.chkvisitpurposemandatory.Size = new System.Drawing.Size(121, 21);
            this.chkvisitpurposemandatory.TabIndex = 74;
            this.chkvisitpurposemandatory.Text = "Visit Purpose";
            // 
            // btnfolink
            // 
            this.btnfolink.Location = new System.Drawing.Point(306, 552);
            this.btnfolink.Name = "btnfolink";
            this.btnfolink.Size = new System.Drawing.Size(95, 40);
            this.btnfolink.TabIndex = 75;
            this.btnfolink.Text = "POS Link";
            this.btnfolink.UseVisualStyleBackColor = true;
            this.btnfolink.Click += new System.EventHandler(this.btnfolink_Click);
            // 
            // btnfotallylink
            // 
            this.btnfotallylink.Location = new System.Drawing.Point(406, 552);
            this.btnfotallylink.Name = "btnfotallylink";
            this.btnfotallylink.Size = new System.Drawing.Size(95, 40);
            this.btnfotallylink.TabIndex = 76;
            this.btnfotallylink.Text = "Tally Link";
            this.btnfotallylink.UseVisualStyleBackColor = true;
            this.btnfotallylink.Click += new System.EventHandler(this.btnfotallylink_Click);
            // 
            // btnfowhatsapp
            // 
            this.btnfowhatsapp.Location = new System.Drawing.Point(506, 552);
            this.btnfowhatsapp.Name = "btnfowhatsapp";
            this.btnfowhatsapp.Size = new System.Drawing.Size(95, 40);
            this.btnfowhatsapp.TabIndex = 77;
            this.btnfowhatsapp.Text = "WhatsApp";
            this.btnfowhatsapp.UseVisualStyleBackColor = true;
            this.btnfowhatsapp.Click += new System.EventHandler(this.btnfowhatsapp_Click);
            // 
            // btnfook
            // 
            this.btnfook.Location = new System.Drawing.Point(680, 552);
            this.btnfook.Name = "btnfook";
            this.btnfook.Size = new System.Drawing.Size(95, 40);
            this.btnfook.TabIndex = 78;
            this.btnfook.Text = "OK";
            this.btnfook.UseVisualStyleBackColor = true;
            this.btnfook.Click += new System.EventHandler(this.btnfook_Click);
            // 
            // btnclosefo
            // 
            this.btnclosefo.Location = new System.Drawing.Point(780, 552);
            this.btnclosefo.Name = "btnclosefo";
            this.btnclosefo.Size = new System.Drawing.Size(95, 40);
            this.btnclosefo.TabIndex = 79;
            this.btnclosefo.Text = "Close";
            this.btnclosefo.UseVisualStyleBackColor = true;
            this.btnclosefo.Click += new System.EventHandler(this.btnclosefo_Click);
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.groupBox5);
            this.tabPage14.Controls.Add(this.label87);
            this.tabPage14.Controls.Add(this.dtpRAppDate);
            this.tabPage14.Controls.Add(this.btndateedit);
            this.tabPage14.Controls.Add(this.label81);
            this.tabPage14.Controls.Add(this.cboRNewCard);
            this.tabPage14.Controls.Add(this.label82);
            this.tabPage14.Controls.Add(this.cboRRecFormat);
            this.tabPage14.Controls.Add(this.label83);
            this.tabPage14.Controls.Add(this.cboRRefNo);
            this.tabPage14.Controls.Add(this.label84);
            this.tabPage14.Controls.Add(this.txtRRecRefNo);
            this.tabPage14.Controls.Add(this.label85);
            this.tabPage14.Controls.Add(this.txtRPaymentRefNo);
            this.tabPage14.Controls.Add(this.chkmultipaymentonnewcard);
            this.tabPage14.Controls.Add(this.groupBox17);
            this.tabPage14.Controls.Add(this.label77);
            this.tabPage14.Controls.Add(this.txtRTax1);
            this.tabPage14.Controls.Add(this.label78);
            this.tabPage14.Controls.Add(this.txtRTax2);
            this.tabPage14.Controls.Add(this.label79);
            this.tabPage14.Controls.Add(this.txtRTax3);
            this.tabPage14.Controls.Add(this.label54);
            this.tabPage14.Controls.Add(this.txtRTax4);
            this.tabPage14.Controls.Add(this.groupBox18);
            this.tabPage14.Controls.Add(this.label80);
            this.tabPage14.Controls.Add(this.txtRRecNo);
            this.tabPage14.Controls.Add(this.label113);
            this.tabPage14.Controls.Add(this.txtguestreceiptno);
            this.tabPage14.Controls.Add(this.label2);
            this.tabPage14.Controls.Add(this.txtRound);
            this.tabPage14.Controls.Add(this.cboRoundBy);
            this.tabPage14.Controls.Add(this.groupBox1);
            this.tabPage14.Controls.Add(this.groupBox15);
            this.tabPage14.Controls.Add(this.chkRBillUpdate);
            this.tabPage14.Controls.Add(this.chkRBillPrintingopt);
            this.tabPage14.Controls.Add(this.chkRBillSettlement);
            this.tabPage14.Controls.Add(this.chkactivateloyality);
            this.tabPage14.Controls.Add(this.chkCoverMandatory);
            this.tabPage14.Controls.Add(this.chkstewardMandatory);
            this.tabPage14.Controls.Add(this.chkDiscountReason);
            this.tabPage14.Controls.Add(this.chkactcombo);
            this.tabPage14.Controls.Add(this.chkDateChangeP);
            this.tabPage14.Controls.Add(this.chkrateonitem);
            this.tabPage14.Controls.Add(this.chkactkds);
            this.tabPage14.Controls.Add(this.chkReportDateLock);
            this.tabPage14.Controls.Add(this.chkskipuserid);
            this.tabPage14.Controls.Add(this.chkqtypopup);
            this.tabPage14.Controls.Add(this.chkpaysliponly);
            this.tabPage14.Controls.Add(this.chkvieworders);
            this.tabPage14.Controls.Add(this.chkKotPrintOptional);
            this.tabPage14.Controls.Add(this.chkTSO);
            this.tabPage14.Controls.Add(this.chkmodcancelkot);
            this.tabPage14.Controls.Add(this.chkTender);
            this.tabPage14.Controls.Add(this.chkordermodCon);
            this.tabPage14.Controls.Add(this.chktablestartup);
            this.tabPage14.Controls.Add(this.chkshiftop);
            this.tabPage14.Controls.Add(this.pnlshift);
            this.tabPage14.Controls.Add(this.groupBox2);
            this.tabPage14.Controls.Add(this.chkactmaxtime);
            this.tabPage14.Controls.Add(this.label10);
            this.tabPage14.Controls.Add(this.dtpmaxtime);
            this.tabPage14.Controls.Add(this.groupBox3);
            this.tabPage14.Controls.Add(this.chkexpenseentry);
            this.tabPage14.Controls.Add(this.chkstockentry);
            this.tabPage14.Controls.Add(this.panelexpense);
            this.tabPage14.Controls.Add(this.panelbasicstock);
            this.tabPage14.Controls.Add(this.chktablechart);
            this.tabPage14.Controls.Add(this.label13);
            this.tabPage14.Controls.Add(this.cbooutlet);
            this.tabPage14.Controls.Add(this.groupBox4);
            this.tabPage14.Controls.Add(this.lblReportLogo);
            this.tabPage14.Controls.Add(this.pictReportlogo);
            this.tabPage14.Controls.Add(this.btnbackcolor);
            this.tabPage14.Controls.Add(this.btnforecolor);
            this.tabPage14.Controls.Add(this.groupBox6);
            this.tabPage14.Controls.Add(this.btnRLoyaltySetup);
            this.tabPage14.Controls.Add(this.btnRTallyLink);
            this.tabPage14.Controls.Add(this.btnRPosConfig);
            this.tabPage14.Controls.Add(this.btnITemImport);
            this.tabPage14.Controls.Add(this.btnPrinterSetupRest);
            this.tabPage14.Controls.Add(this.btnKOTBillMaster);
            this.tabPage14.Controls.Add(this.btnTimeSlot);
            this.tabPage14.Controls.Add(this.btntabledisplaydetail);
            this.tabPage14.Controls.Add(this.btnqrgen);
            this.tabPage14.Controls.Add(this.btnupiconfig);
            this.tabPage14.Controls.Add(this.btnmobilesetup);
            this.tabPage14.Controls.Add(this.btnfeedback);
            this.tabPage14.Controls.Add(this.btnNext);
            this.tabPage14.Controls.Add(this.btnwhatsappsetting);
            this.tabPage14.Controls.Add(this.btnRDevicesSetup);
            this.tabPage14.Controls.Add(this.btnROK);
            this.tabPage14.Controls.Add(this.btnRClose);
            this.tabPage14.Location = new System.Drawing.Point(4, 26);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage14.Size = new System.Drawing.Size(892, 620);
            this.tabPage14.TabIndex = 4;
            this.tabPage14.Text = "Restaurant POS";
            this.tabPage14.UseVisualStyleBackColor = true;
            globalclass.LoadOnSelect(this, this.tabControl1, this.tabPage14, this.tabPage14_Enter);
            this.tabPage14.Click += new System.EventHandler(this.tabPage14_Click);
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.BackColor = System.Drawing.Color.Transparent;
            this.label87.Location = new System.Drawing.Point(8, 11);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(87, 17);
            this.label87.TabIndex = 0;
            this.label87.Text = "System Date";
            // 
            // dtpRAppDate
            // 
            this.dtpRAppDate.CustomFormat = "dd/MM/yyyy";
            this.dtpRAppDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRAppDate.Location = new System.Drawing.Point(98, 7);
            this.dtpRAppDate.Name = "dtpRAppDate";
            this.dtpRAppDate.Size = new System.Drawing.Size(110, 25);
            this.dtpRAppDate.TabIndex = 1;
            // 
            // btndateedit
            // 
            this.btndateedit.Location = new System.Drawing.Point(212, 4);
            this.btndateedit.Name = "btndateedit";
            this.btndateedit.Size = new System.Drawing.Size(80, 40);
            this.btndateedit.TabIndex = 2;
            this.btndateedit.Text = "Change";
            this.btndateedit.UseVisualStyleBackColor = true;
            this.btndateedit.Click += new System.EventHandler(this.btndateedit_Click);
            // 
            // groupBox17
            // 
            this.groupBox17.BackColor = System.Drawing.Color.Transparent;
            this.groupBox17.Location = new System.Drawing.Point(8, 50);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(292, 246);
            this.groupBox17.TabIndex = 3;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Card";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.BackColor = System.Drawing.Color.Transparent;
            this.label81.Location = new System.Drawing.Point(16, 79);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(116, 17);
            this.label81.TabIndex = 4;
            this.label81.Text = "New Card Format";
            // 
            // cboRNewCard
            // 
            this.cboRNewCard.FormattingEnabled = true;
            this.cboRNewCard.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cboRNewCard.Location = new System.Drawing.Point(142, 76);
            this.cboRNewCard.Name = "cboRNewCard";
            this.cboRNewCard.Size = new System.Drawing.Size(150, 25);
            this.cboRNewCard.TabIndex = 5;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.BackColor = System.Drawing.Color.Transparent;
            this.label82.Location = new System.Drawing.Point(16, 116);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(108, 17);
            this.label82.TabIndex = 6;
            this.label82.Text = "Receipt Format";
            // 
            // cboRRecFormat
            // 
            this.cboRRecFormat.FormattingEnabled = true;
            this.cboRRecFormat.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cboRRecFormat.Location = new System.Drawing.Point(142, 113);
            this.cboRRecFormat.Name = "cboRRecFormat";
            this.cboRRecFormat.Size = new System.Drawing.Size(150, 25);
            this.cboRRecFormat.TabIndex = 7;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.BackColor = System.Drawing.Color.Transparent;
            this.label83.Location = new System.Drawing.Point(16, 153);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(116, 17);
            this.label83.TabIndex = 8;
            this.label83.Text = "Ref. No. Format";
            // 
            // cboRRefNo
            // 
            this.cboRRefNo.FormattingEnabled = true;
            this.cboRRefNo.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cboRRefNo.Location = new System.Drawing.Point(142, 150);
            this.cboRRefNo.Name = "cboRRefNo";
            this.cboRRefNo.Size = new System.Drawing.Size(150, 25);
            this.cboRRefNo.TabIndex = 9;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.BackColor = System.Drawing.Color.Transparent;
            this.label84.Location = new System.Drawing.Point(16, 190);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(123, 17);
            this.label84.TabIndex = 10;
            this.label84.Text = "Receipt Ref. No.";
            // 
            // txtRRecRefNo
            // 
            this.txtRRecRefNo.Location = new System.Drawing.Point(142, 187);
            this.txtRRecRefNo.Name = "txtRRecRefNo";
            this.txtRRecRefNo.Size = new System.Drawing.Size(150, 25);
            this.txtRRecRefNo.TabIndex = 11;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.BackColor = System.Drawing.Color.Transparent;
            this.label85.Location = new System.Drawing.Point(16, 227);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(123, 17);
            this.label85.TabIndex = 12;
            this.label85.Text = "Payment Ref. No.";
            // 
            // txtRPaymentRefNo
            // 
            this.txtRPaymentRefNo.Location = new System.Drawing.Point(142, 224);
            this.txtRPaymentRefNo.Name = "txtRPaymentRefNo";
            this.txtRPaymentRefNo.Size = new System.Drawing.Size(150, 25);
            this.txtRPaymentRefNo.TabIndex = 13;
            // 
            // chkmultipaymentonnewcard
            // 
            this.chkmultipaymentonnewcard.AutoSize = true;
            this.chkmultipaymentonnewcard.BackColor = System.Drawing.Color.Transparent;
            this.chkmultipaymentonnewcard.Location = new System.Drawing.Point(16, 260);
            this.chkmultipaymentonnewcard.Name = "chkmultipaymentonnewcard";
            this.chkmultipaymentonnewcard.Size = new System.Drawing.Size(208, 21);
            this.chkmultipaymentonnewcard.TabIndex = 14;
            this.chkmultipaymentonnewcard.Text = "Multi Payment on New Card";
            // 
            // groupBox18
            // 
            this.groupBox18.BackColor = System.Drawing.Color.Transparent;
            this.groupBox18.Location = new System.Drawing.Point(8, 302);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(292, 104);
            this.groupBox18.TabIndex = 15;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Tax Names";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.BackColor = System.Drawing.Color.Transparent;
            this.label77.Location = new System.Drawing.Point(16, 331);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(44, 17);
            this.label77.TabIndex = 16;
            this.label77.Text = "Tax 1";
            // 
            // txtRTax1
            // 
            this.txtRTax1.Location = new System.Drawing.Point(60, 328);
            this.txtRTax1.Name = "txtRTax1";
            this.txtRTax1.Size = new System.Drawing.Size(84, 25);
            this.txtRTax1.TabIndex = 17;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.BackColor = System.Drawing.Color.Transparent;
            this.label78.Location = new System.Drawing.Point(152, 331);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(44, 17);
            this.label78.TabIndex = 18;
            this.label78.Text = "Tax 2";
            // 
            // txtRTax2
            // 
            this.txtRTax2.Location = new System.Drawing.Point(196, 328);
            this.txtRTax2.Name = "txtRTax2";
            this.txtRTax2.Size = new System.Drawing.Size(96, 25);
            this.txtRTax2.TabIndex = 19;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.BackColor = System.Drawing.Color.Transparent;
            this.label79.Location = new System.Drawing.Point(16, 368);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(44, 17);
            this.label79.TabIndex = 20;
            this.label79.Text = "Tax 3";
            // 
            // txtRTax3
            // 
            this.txtRTax3.Location = new System.Drawing.Point(60, 365);
            this.txtRTax3.Name = "txtRTax3";
            this.txtRTax3.Size = new System.Drawing.Size(84, 25);
            this.txtRTax3.TabIndex = 21;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.BackColor = System.Drawing.Color.Transparent;
            this.label54.Location = new System.Drawing.Point(152, 368);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(44, 17);
            this.label54.TabIndex = 22;
            this.label54.Text = "Tax 4";
            this.label54.Click += new System.EventHandler(this.label54_Click);
            // 
            // txtRTax4
            // 
            this.txtRTax4.Location = new System.Drawing.Point(196, 365);
            this.txtRTax4.Name = "txtRTax4";
            this.txtRTax4.Size = new System.Drawing.Size(96, 25);
            this.txtRTax4.TabIndex = 23;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.BackColor = System.Drawing.Color.Transparent;
            this.label80.Location = new System.Drawing.Point(8, 417);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(123, 17);
            this.label80.TabIndex = 24;
            this.label80.Text = "Receipt Ref. No.";
            // 
            // txtRRecNo
            // 
            this.txtRRecNo.Location = new System.Drawing.Point(142, 414);
            this.txtRRecNo.Name = "txtRRecNo";
            this.txtRRecNo.Size = new System.Drawing.Size(150, 25);
            this.txtRRecNo.TabIndex = 25;
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.BackColor = System.Drawing.Color.Transparent;
            this.label113.Location = new System.Drawing.Point(8, 454);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(130, 17);
            this.label113.TabIndex = 26;
            this.label113.Text = "Guest Receipt No.";
            // 
            // txtguestreceiptno
            // 
            this.txtguestreceiptno.Location = new System.Drawing.Point(142, 451);
            this.txtguestreceiptno.Name = "txtguestreceiptno";
            this.txtguestreceiptno.Size = new System.Drawing.Size(150, 25);
            this.txtguestreceiptno.TabIndex = 27;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Location = new System.Drawing.Point(606, 402);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(278, 66);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Round Off";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(614, 431);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 17);
            this.label2.TabIndex = 29;
            this.label2.Text = "Round";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // txtRound
            // 
            this.txtRound.Location = new System.Drawing.Point(660, 428);
            this.txtRound.Name = "txtRound";
            this.txtRound.Size = new System.Drawing.Size(70, 25);
            this.txtRound.TabIndex = 30;
            // 
            // cboRoundBy
            // 
            this.cboRoundBy.FormattingEnabled = true;
            this.cboRoundBy.Items.AddRange(new object[] {
            "High",
            "Low",
            "Both"});
            this.cboRoundBy.Location = new System.Drawing.Point(740, 428);
            this.cboRoundBy.Name = "cboRoundBy";
            this.cboRoundBy.Size = new System.Drawing.Size(134, 25);
            this.cboRoundBy.TabIndex = 31;
            // 
            // groupBox15
            // 
            this.groupBox15.BackColor = System.Drawing.Color.Transparent;
            this.groupBox15.Controls.Add(this.optRItemAuto);
            this.groupBox15.Controls.Add(this.optRitemManual);
            this.groupBox15.Location = new System.Drawing.Point(606, 472);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(278, 76);
            this.groupBox15.TabIndex = 32;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Item Code";
            // 
            // optRItemAuto
            // 
            this.optRItemAuto.AutoSize = true;
            this.optRItemAuto.BackColor = System.Drawing.Color.Transparent;
            this.optRItemAuto.Location = new System.Drawing.Point(10, 24);
            this.optRItemAuto.Name = "optRItemAuto";
            this.optRItemAuto.Size = new System.Drawing.Size(56, 21);
            this.optRItemAuto.TabIndex = 0;
            this.optRItemAuto.TabStop = true;
            this.optRItemAuto.Text = "Auto";
            this.optRItemAuto.CheckedChanged += new System.EventHandler(this.optRItemAuto_CheckedChanged);
            // 
            // optRitemManual
            // 
            this.optRitemManual.AutoSize = true;
            this.optRitemManual.BackColor = System.Drawing.Color.Transparent;
            this.optRitemManual.Location = new System.Drawing.Point(120, 24);
            this.optRitemManual.Name = "optRitemManual";
            this.optRitemManual.Size = new System.Drawing.Size(71, 21);
            this.optRitemManual.TabIndex = 1;
            this.optRitemManual.TabStop = true;
            this.optRitemManual.Text = "Manual";
            this.optRitemManual.CheckedChanged += new System.EventHandler(this.optRitemManual_CheckedChanged);
            // 
            // chkRBillUpdate
            // 
            this.chkRBillUpdate.AutoSize = true;
            this.chkRBillUpdate.BackColor = System.Drawing.Color.Transparent;
            this.chkRBillUpdate.Location = new System.Drawing.Point(306, 4);
            this.chkRBillUpdate.Name = "chkRBillUpdate";
            this.chkRBillUpdate.Size = new System.Drawing.Size(107, 21);
            this.chkRBillUpdate.TabIndex = 33;
            this.chkRBillUpdate.Text = "Update Bill";
            // 
            // chkRBillPrintingopt
            // 
            this.chkRBillPrintingopt.AutoSize = true;
            this.chkRBillPrintingopt.BackColor = System.Drawing.Color.Transparent;
            this.chkRBillPrintingopt.Location = new System.Drawing.Point(456, 4);
            this.chkRBillPrintingopt.Name = "chkRBillPrintingopt";
            this.chkRBillPrintingopt.Size = new System.Drawing.Size(186, 21);
            this.chkRBillPrintingopt.TabIndex = 34;
            this.chkRBillPrintingopt.Text = "Bill Printing Optional";
            // 
            // chkRBillSettlement
            // 
            this.chkRBillSettlement.AutoSize = true;
            this.chkRBillSettlement.BackColor = System.Drawing.Color.Transparent;
            this.chkRBillSettlement.Location = new System.Drawing.Point(306, 37);
            this.chkRBillSettlement.Name = "chkRBillSettlement";
            this.chkRBillSettlement.Size = new System.Drawing.Size(136, 21);
            this.chkRBillSettlement.TabIndex = 35;
            this.chkRBillSettlement.Text = "Bill Settlement";
            // 
            // chkactivateloyality
            // 
            this.chkactivateloyality.AutoSize = true;
            this.chkactivateloyality.BackColor = System.Drawing.Color.Transparent;
            this.chkactivateloyality.Location = new System.Drawing.Point(456, 37);
            this.chkactivateloyality.Name = "chkactivateloyality";
            this.chkactivateloyality.Size = new System.Drawing.Size(143, 21);
            this.chkactivateloyality.TabIndex = 36;
            this.chkactivateloyality.Text = "Activate Loyalty";
            this.chkactivateloyality.CheckedChanged += new System.EventHandler(this.chkactivateloyality_CheckedChanged);
            this.chkactivateloyality.CheckedChanged += new System.EventHandler(this.chkactivateloyality_CheckedChanged_1);
            // 
            // chkCoverMandatory
            // 
            this.chkCoverMandatory.AutoSize = true;
            this.chkCoverMandatory.BackColor = System.Drawing.Color.Transparent;
            this.chkCoverMandatory.Location = new System.Drawing.Point(306, 70);
            this.chkCoverMandatory.Name = "chkCoverMandatory";
            this.chkCoverMandatory.Size = new System.Drawing.Size(136, 21);
            this.chkCoverMandatory.TabIndex = 37;
            this.chkCoverMandatory.Text = "Cover Mandatory";
            this.chkCoverMandatory.CheckedChanged += new System.EventHandler(this.chkCoverMandatory_CheckedChanged);
            // 
            // chkstewardMandatory
            // 
            this.chkstewardMandatory.AutoSize = true;
            this.chkstewardMandatory.BackColor = System.Drawing.Color.Transparent;
            this.chkstewardMandatory.Location = new System.Drawing.Point(456, 70);
            this.chkstewardMandatory.Name = "chkstewardMandatory";
            this.chkstewardMandatory.Size = new System.Drawing.Size(150, 21);
            this.chkstewardMandatory.TabIndex = 38;
            this.chkstewardMandatory.Text = "Steward Mandatory";
            this.chkstewardMandatory.CheckedChanged += new System.EventHandler(this.chkstewardMandatory_CheckedChanged);
            // 
            // chkDiscountReason
            // 
            this.chkDiscountReason.AutoSize = true;
            this.chkDiscountReason.BackColor = System.Drawing.Color.Transparent;
            this.chkDiscountReason.Location = new System.Drawing.Point(306, 103);
            this.chkDiscountReason.Name = "chkDiscountReason";
            this.chkDiscountReason.Size = new System.Drawing.Size(136, 21);
            this.chkDiscountReason.TabIndex = 39;
            this.chkDiscountReason.Text = "Discount Reason";
            // 
            // chkactcombo
            // 
            this.chkactcombo.AutoSize = true;
            this.chkactcombo.BackColor = System.Drawing.Color.Transparent;
            this.chkactcombo.Location = new System.Drawing.Point(456, 103);
            this.chkactcombo.Name = "chkactcombo";
            this.chkactcombo.Size = new System.Drawing.Size(128, 21);
            this.chkactcombo.TabIndex = 40;
            this.chkactcombo.Text = "Activate Combo";
            // 
            // chkDateChangeP
            // 
            this.chkDateChangeP.AutoSize = true;
            this.chkDateChangeP.BackColor = System.Drawing.Color.Transparent;
            this.chkDateChangeP.Location = new System.Drawing.Point(306, 136);
            this.chkDateChangeP.Name = "chkDateChangeP";
            this.chkDateChangeP.Size = new System.Drawing.Size(164, 21);
            this.chkDateChangeP.TabIndex = 41;
            this.chkDateChangeP.Text = "Date Change on Bill";
            // 
            // chkrateonitem
            // 
            this.chkrateonitem.AutoSize = true;
            this.chkrateonitem.BackColor = System.Drawing.Color.Transparent;
            this.chkrateonitem.Location = new System.Drawing.Point(456, 136);
            this.chkrateonitem.Name = "chkrateonitem";
            this.chkrateonitem.Size = new System.Drawing.Size(143, 21);
            this.chkrateonitem.TabIndex = 42;
            this.chkrateonitem.Text = "Add Rate on Item";
            // 
            // chkactkds
            // 
            this.chkactkds.AutoSize = true;
            this.chkactkds.BackColor = System.Drawing.Color.Transparent;
            this.chkactkds.Location = new System.Drawing.Point(306, 169);
            this.chkactkds.Name = "chkactkds";
            this.chkactkds.Size = new System.Drawing.Size(114, 21);
            this.chkactkds.TabIndex = 43;
            this.chkactkds.Text = "Activate KDS";
            // 
            // chkReportDateLock
            // 
            this.chkReportDateLock.AutoSize = true;
            this.chkReportDateLock.BackColor = System.Drawing.Color.Transparent;
            this.chkReportDateLock.Location = new System.Drawing.Point(456, 169);
            this.chkReportDateLock.Name = "chkReportDateLock";
            this.chkReportDateLock.Size = new System.Drawing.Size(143, 21);
            this.chkReportDateLock.TabIndex = 44;
            this.chkReportDateLock.Text = "Report Date Lock";
            // 
            // chkskipuserid
            // 
            this.chkskipuserid.AutoSize = true;
            this.chkskipuserid.BackColor = System.Drawing.Color.Transparent;
            this.chkskipuserid.Location = new System.Drawing.Point(306, 202);
            this.chkskipuserid.Name = "chkskipuserid";
            this.chkskipuserid.Size = new System.Drawing.Size(114, 21);
            this.chkskipuserid.TabIndex = 45;
            this.chkskipuserid.Text = "Skip User ID";
            // 
            // chkqtypopup
            // 
            this.chkqtypopup.AutoSize = true;
            this.chkqtypopup.BackColor = System.Drawing.Color.Transparent;
            this.chkqtypopup.Location = new System.Drawing.Point(456, 202);
            this.chkqtypopup.Name = "chkqtypopup";
            this.chkqtypopup.Size = new System.Drawing.Size(92, 21);
            this.chkqtypopup.TabIndex = 46;
            this.chkqtypopup.Text = "Qty Popup";
            // 
            // chkpaysliponly
            // 
            this.chkpaysliponly.AutoSize = true;
            this.chkpaysliponly.BackColor = System.Drawing.Color.Transparent;
            this.chkpaysliponly.Location = new System.Drawing.Point(306, 235);
            this.chkpaysliponly.Name = "chkpaysliponly";
            this.chkpaysliponly.Size = new System.Drawing.Size(143, 21);
            this.chkpaysliponly.TabIndex = 47;
            this.chkpaysliponly.Text = "Pay Receipt Only";
            // 
            // chkvieworders
            // 
            this.chkvieworders.AutoSize = true;
            this.chkvieworders.BackColor = System.Drawing.Color.Transparent;
            this.chkvieworders.Location = new System.Drawing.Point(456, 235);
            this.chkvieworders.Name = "chkvieworders";
            this.chkvieworders.Size = new System.Drawing.Size(150, 21);
            this.chkvieworders.TabIndex = 48;
            this.chkvieworders.Text = "View Orders Popup";
            // 
            // chkKotPrintOptional
            // 
            this.chkKotPrintOptional.AutoSize = true;
            this.chkKotPrintOptional.BackColor = System.Drawing.Color.Transparent;
            this.chkKotPrintOptional.Location = new System.Drawing.Point(306, 268);
            this.chkKotPrintOptional.Name = "chkKotPrintOptional";
            this.chkKotPrintOptional.Size = new System.Drawing.Size(157, 21);
            this.chkKotPrintOptional.TabIndex = 49;
            this.chkKotPrintOptional.Text = "KOT Print Optional";
            // 
            // chkTSO
            // 
            this.chkTSO.AutoSize = true;
            this.chkTSO.BackColor = System.Drawing.Color.Transparent;
            this.chkTSO.Location = new System.Drawing.Point(456, 268);
            this.chkTSO.Name = "chkTSO";
            this.chkTSO.Size = new System.Drawing.Size(49, 21);
            this.chkTSO.TabIndex = 50;
            this.chkTSO.Text = "TSO";
            // 
            // chkmodcancelkot
            // 
            this.chkmodcancelkot.AutoSize = true;
            this.chkmodcancelkot.BackColor = System.Drawing.Color.Transparent;
            this.chkmodcancelkot.Location = new System.Drawing.Point(306, 301);
            this.chkmodcancelkot.Name = "chkmodcancelkot";
            this.chkmodcancelkot.Size = new System.Drawing.Size(164, 21);
            this.chkmodcancelkot.TabIndex = 51;
            this.chkmodcancelkot.Text = "Modify/Delete Order";
            // 
            // chkTender
            // 
            this.chkTender.AutoSize = true;
            this.chkTender.BackColor = System.Drawing.Color.Transparent;
            this.chkTender.Location = new System.Drawing.Point(456, 301);
            this.chkTender.Name = "chkTender";
            this.chkTender.Size = new System.Drawing.Size(157, 21);
            this.chkTender.TabIndex = 52;
            this.chkTender.Text = "Auto Tender Settle";
            // 
            // chkordermodCon
            // 
            this.chkordermodCon.AutoSize = true;
            this.chkordermodCon.BackColor = System.Drawing.Color.Transparent;
            this.chkordermodCon.Location = new System.Drawing.Point(306, 334);
            this.chkordermodCon.Name = "chkordermodCon";
            this.chkordermodCon.Size = new System.Drawing.Size(143, 21);
            this.chkordermodCon.TabIndex = 53;
            this.chkordermodCon.Text = "KOT Consolidated";
            // 
            // chktablestartup
            // 
            this.chktablestartup.AutoSize = true;
            this.chktablestartup.BackColor = System.Drawing.Color.Transparent;
            this.chktablestartup.Location = new System.Drawing.Point(456, 334);
            this.chktablestartup.Name = "chktablestartup";
            this.chktablestartup.Size = new System.Drawing.Size(143, 21);
            this.chktablestartup.TabIndex = 54;
            this.chktablestartup.Text = "Table on Startup";
            this.chktablestartup.CheckedChanged += new System.EventHandler(this.chktableStartup_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Location = new System.Drawing.Point(306, 368);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(146, 102);
            this.groupBox2.TabIndex = 55;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Shift";
            // 
            // chkshiftop
            // 
            this.chkshiftop.AutoSize = true;
            this.chkshiftop.BackColor = System.Drawing.Color.Transparent;
            this.chkshiftop.Location = new System.Drawing.Point(314, 394);
            this.chkshiftop.Name = "chkshiftop";
            this.chkshiftop.Size = new System.Drawing.Size(136, 21);
            this.chkshiftop.TabIndex = 56;
            this.chkshiftop.Text = "Shift Operation";
            this.chkshiftop.CheckedChanged += new System.EventHandler(this.chkshiftop_CheckedChanged);
            // 
            // pnlshift
            // 
            this.pnlshift.BackColor = System.Drawing.Color.Transparent;
            this.pnlshift.Controls.Add(this.label8);
            this.pnlshift.Controls.Add(this.cboshift);
            this.pnlshift.Location = new System.Drawing.Point(312, 426);
            this.pnlshift.Name = "pnlshift";
            this.pnlshift.Size = new System.Drawing.Size(138, 43);
            this.pnlshift.TabIndex = 57;
            this.pnlshift.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(2, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(101, 17);
            this.label8.TabIndex = 0;
            this.label8.Text = "No. of Shifts";
            // 
            // cboshift
            // 
            this.cboshift.FormattingEnabled = true;
            this.cboshift.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cboshift.Location = new System.Drawing.Point(88, 2);
            this.cboshift.Name = "cboshift";
            this.cboshift.Size = new System.Drawing.Size(70, 25);
            this.cboshift.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Location = new System.Drawing.Point(456, 368);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(144, 102);
            this.groupBox3.TabIndex = 58;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Max Time";
            // 
            // chkactmaxtime
            // 
            this.chkactmaxtime.AutoSize = true;
            this.chkactmaxtime.BackColor = System.Drawing.Color.Transparent;
            this.chkactmaxtime.Location = new System.Drawing.Point(464, 394);
            this.chkactmaxtime.Name = "chkactmaxtime";
            this.chkactmaxtime.Size = new System.Drawing.Size(150, 21);
            this.chkactmaxtime.TabIndex = 59;
            this.chkactmaxtime.Text = "Activate Max Time";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(464, 431);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 17);
            this.label10.TabIndex = 60;
            this.label10.Text = "Max Time";
            // 
            // dtpmaxtime
            // 
            this.dtpmaxtime.CustomFormat = "HH:mm";
            this.dtpmaxtime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpmaxtime.Location = new System.Drawing.Point(516, 426);
            this.dtpmaxtime.Name = "dtpmaxtime";
            this.dtpmaxtime.ShowUpDown = true;
            this.dtpmaxtime.Size = new System.Drawing.Size(80, 25);
            this.dtpmaxtime.TabIndex = 61;
            // 
            // chkexpenseentry
            // 
            this.chkexpenseentry.AutoSize = true;
            this.chkexpenseentry.BackColor = System.Drawing.Color.Transparent;
            this.chkexpenseentry.Location = new System.Drawing.Point(306, 472);
            this.chkexpenseentry.Name = "chkexpenseentry";
            this.chkexpenseentry.Size = new System.Drawing.Size(121, 21);
            this.chkexpenseentry.TabIndex = 62;
            this.chkexpenseentry.Text = "Expense Entry";
            this.chkexpenseentry.CheckedChanged += new System.EventHandler(this.chkexpenseentry_CheckedChanged);
            // 
            // chkstockentry
            // 
            this.chkstockentry.AutoSize = true;
            this.chkstockentry.BackColor = System.Drawing.Color.Transparent;
            this.chkstockentry.Location = new System.Drawing.Point(456, 472);
            this.chkstockentry.Name = "chkstockentry";
            this.chkstockentry.Size = new System.Drawing.Size(157, 21);
            this.chkstockentry.TabIndex = 63;
            this.chkstockentry.Text = "Stock Entry Online";
            this.chkstockentry.CheckedChanged += new System.EventHandler(this.chkstockentry_CheckedChanged);
            // 
            // panelexpense
            // 
            this.panelexpense.BackColor = System.Drawing.Color.Transparent;
            this.panelexpense.Controls.Add(this.label3);
            this.panelexpense.Controls.Add(this.txtexprefno);
            this.panelexpense.Location = new System.Drawing.Point(306, 505);
            this.panelexpense.Name = "panelexpense";
            this.panelexpense.Size = new System.Drawing.Size(146, 43);
            this.panelexpense.TabIndex = 64;
            this.panelexpense.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(2, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 17);
            this.label3.TabIndex = 0;
            this.label3.Text = "Exp. Ref. No.";
            // 
            // txtexprefno
            // 
            this.txtexprefno.Location = new System.Drawing.Point(81, 3);
            this.txtexprefno.Name = "txtexprefno";
            this.txtexprefno.Size = new System.Drawing.Size(85, 25);
            this.txtexprefno.TabIndex = 1;
            // 
            // panelbasicstock
            // 
            this.panelbasicstock.BackColor = System.Drawing.Color.Transparent;
            this.panelbasicstock.Controls.Add(this.label4);
            this.panelbasicstock.Controls.Add(this.txtstockrefno);
            this.panelbasicstock.Controls.Add(this.btnResetBasicStock);
            this.panelbasicstock.Location = new System.Drawing.Point(456, 505);
            this.panelbasicstock.Name = "panelbasicstock";
            this.panelbasicstock.Size = new System.Drawing.Size(144, 82);
            this.panelbasicstock.TabIndex = 65;
            this.panelbasicstock.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(2, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 17);
            this.label4.TabIndex = 0;
            this.label4.Text = "Stock Ref. No.";
            // 
            // txtstockrefno
            // 
            this.txtstockrefno.Location = new System.Drawing.Point(86, 3);
            this.txtstockrefno.Name = "txtstockrefno";
            this.txtstockrefno.Size = new System.Drawing.Size(82, 25);
            this.txtstockrefno.TabIndex = 1;
            // 
            // btnResetBasicStock
            // 
            this.btnResetBasicStock.Location = new System.Drawing.Point(2, 27);
            this.btnResetBasicStock.Name = "btnResetBasicStock";
            this.btnResetBasicStock.Size = new System.Drawing.Size(100, 25);
            this.btnResetBasicStock.TabIndex = 2;
            this.btnResetBasicStock.Text = "Reset Stock";
            this.btnResetBasicStock.UseVisualStyleBackColor = true;
            this.btnResetBasicStock.Click += new System.EventHandler(this.btnResetBasicStock_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Location = new System.Drawing.Point(8, 490);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(292, 66);
            this.groupBox4.TabIndex = 66;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Table Chart";
            // 
            // chktablechart
            // 
            this.chktablechart.AutoSize = true;
            this.chktablechart.BackColor = System.Drawing.Color.Transparent;
            this.chktablechart.Location = new System.Drawing.Point(16, 518);
            this.chktablechart.Name = "chktablechart";
            this.chktablechart.Size = new System.Drawing.Size(107, 21);
            this.chktablechart.TabIndex = 67;
            this.chktablechart.Text = "Table Chart";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(108, 519);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(108, 17);
            this.label13.TabIndex = 68;
            this.label13.Text = "Default Outlet";
            this.label13.Click += new System.EventHandler(this.label13_Click);
            // 
            // cbooutlet
            // 
            this.cbooutlet.FormattingEnabled = true;
            this.cbooutlet.Location = new System.Drawing.Point(186, 516);
            this.cbooutlet.Name = "cbooutlet";
            this.cbooutlet.Size = new System.Drawing.Size(106, 25);
            this.cbooutlet.TabIndex = 69;
            // 
            // lblReportLogo
            // 
            this.lblReportLogo.AutoSize = true;
            this.lblReportLogo.BackColor = System.Drawing.Color.Transparent;
            this.lblReportLogo.Location = new System.Drawing.Point(606, 2);
            this.lblReportLogo.Name = "lblReportLogo";
            this.lblReportLogo.Size = new System.Drawing.Size(87, 17);
            this.lblReportLogo.TabIndex = 70;
            this.lblReportLogo.Text = "Report Logo";
            // 
            // pictReportlogo
            // 
            this.pictReportlogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictReportlogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictReportlogo.Location = new System.Drawing.Point(606, 30);
            this.pictReportlogo.Name = "pictReportlogo";
            this.pictReportlogo.Size = new System.Drawing.Size(180, 62);
            this.pictReportlogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictReportlogo.TabIndex = 71;
            this.pictReportlogo.TabStop = false;
            this.pictReportlogo.Click += new System.EventHandler(this.pictReportlogo_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.Transparent;
            this.groupBox6.Location = new System.Drawing.Point(606, 96);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(278, 76);
            this.groupBox6.TabIndex = 72;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Button Colour";
            // 
            // btnbackcolor
            // 
            this.btnbackcolor.Location = new System.Drawing.Point(614, 122);
            this.btnbackcolor.Name = "btnbackcolor";
            this.btnbackcolor.Size = new System.Drawing.Size(130, 40);
            this.btnbackcolor.TabIndex = 73;
            this.btnbackcolor.Text = "Back Color";
            this.btnbackcolor.UseVisualStyleBackColor = true;
            this.btnbackcolor.Click += new System.EventHandler(this.btnbackcolor_Click);
            // 
            // btnforecolor
            // 
            this.btnforecolor.Location = new System.Drawing.Point(748, 122);
            this.btnforecolor.Name = "btnforecolor";
            this.btnforecolor.Size = new System.Drawing.Size(128, 40);
            this.btnforecolor.TabIndex = 74;
            this.btnforecolor.Text = "Fore Color";
            this.btnforecolor.UseVisualStyleBackColor = false;
            this.btnforecolor.Click += new System.EventHandler(this.btnforecolor_Click);
            // 
            // btnRLoyaltySetup
            // 
            this.btnRLoyaltySetup.Enabled = false;
            this.btnRLoyaltySetup.Location = new System.Drawing.Point(606, 180);
            this.btnRLoyaltySetup.Name = "btnRLoyaltySetup";
            this.btnRLoyaltySetup.Size = new System.Drawing.Size(90, 40);
            this.btnRLoyaltySetup.TabIndex = 75;
            this.btnRLoyaltySetup.Text = "Loyalty Setup";
            this.btnRLoyaltySetup.UseVisualStyleBackColor = true;
            this.btnRLoyaltySetup.Click += new System.EventHandler(this.btnRLoyaltySetup_Click);
            // 
            // btnRTallyLink
            // 
            this.btnRTallyLink.Location = new System.Drawing.Point(699, 180);
            this.btnRTallyLink.Name = "btnRTallyLink";
            this.btnRTallyLink.Size = new System.Drawing.Size(90, 40);
            this.btnRTallyLink.TabIndex = 76;
            this.btnRTallyLink.Text = "Tally Link";
            this.btnRTallyLink.UseVisualStyleBackColor = true;
            this.btnRTallyLink.Click += new System.EventHandler(this.btnRTallyLink_Click);
            // 
            // btnRPosConfig
            // 
            this.btnRPosConfig.Location = new System.Drawing.Point(792, 180);
            this.btnRPosConfig.Name = "btnRPosConfig";
            this.btnRPosConfig.Size = new System.Drawing.Size(90, 40);
            this.btnRPosConfig.TabIndex = 77;
            this.btnRPosConfig.Text = "POS Config";
            this.btnRPosConfig.UseVisualStyleBackColor = true;
            this.btnRPosConfig.Click += new System.EventHandler(this.btnRPosConfig_Click);
            // 
            // btnITemImport
            // 
            this.btnITemImport.Location = new System.Drawing.Point(606, 224);
            this.btnITemImport.Name = "btnITemImport";
            this.btnITemImport.Size = new System.Drawing.Size(90, 40);
            this.btnITemImport.TabIndex = 78;
            this.btnITemImport.Text = "Item Import";
            this.btnITemImport.UseVisualStyleBackColor = true;
            this.btnITemImport.Click += new System.EventHandler(this.btnITemImport_Click);
            // 
            // btnPrinterSetupRest
            // 
            this.btnPrinterSetupRest.Location = new System.Drawing.Point(699, 224);
            this.btnPrinterSetupRest.Name = "btnPrinterSetupRest";
            this.btnPrinterSetupRest.Size = new System.Drawing.Size(90, 40);
            this.btnPrinterSetupRest.TabIndex = 79;
            this.btnPrinterSetupRest.Text = "Printer Setup";
            this.btnPrinterSetupRest.UseVisualStyleBackColor = true;
            this.btnPrinterSetupRest.Click += new System.EventHandler(this.btnPrinterSetupRest_Click);
            // 
            // btnKOTBillMaster
            // 
            this.btnKOTBillMaster.Location = new System.Drawing.Point(792, 224);
            this.btnKOTBillMaster.Name = "btnKOTBillMaster";
            this.btnKOTBillMaster.Size = new System.Drawing.Size(90, 40);
            this.btnKOTBillMaster.TabIndex = 80;
            this.btnKOTBillMaster.Text = "KOT/Bill No.";
            this.btnKOTBillMaster.UseVisualStyleBackColor = true;
            this.btnKOTBillMaster.Click += new System.EventHandler(this.btnKOTBillMaster_Click);
            // 
            // btnTimeSlot
            // 
            this.btnTimeSlot.Location = new System.Drawing.Point(606, 268);
            this.btnTimeSlot.Name = "btnTimeSlot";
            this.btnTimeSlot.Size = new System.Drawing.Size(90, 40);
            this.btnTimeSlot.TabIndex = 81;
            this.btnTimeSlot.Text = "Time Slot";
            this.btnTimeSlot.UseVisualStyleBackColor = true;
            this.btnTimeSlot.Click += new System.EventHandler(this.btnTimeSlot_Click);
            // 
            // btntabledisplaydetail
            // 
            this.btntabledisplaydetail.Location = new System.Drawing.Point(699, 268);
            this.btntabledisplaydetail.Name = "btntabledisplaydetail";
            this.btntabledisplaydetail.Size = new System.Drawing.Size(90, 40);
            this.btntabledisplaydetail.TabIndex = 82;
            this.btntabledisplaydetail.Text = "Table Display";
            this.btntabledisplaydetail.UseVisualStyleBackColor = true;
            this.btntabledisplaydetail.Click += new System.EventHandler(this.btntabledisplaydetail_Click);
            // 
            // btnqrgen
            // 
            this.btnqrgen.Location = new System.Drawing.Point(792, 268);
            this.btnqrgen.Name = "btnqrgen";
            this.btnqrgen.Size = new System.Drawing.Size(90, 40);
            this.btnqrgen.TabIndex = 83;
            this.btnqrgen.Text = "QR Code";
            this.btnqrgen.UseVisualStyleBackColor = true;
            this.btnqrgen.Click += new System.EventHandler(this.btnqrgen_Click);
            // 
            // btnupiconfig
            // 
            this.btnupiconfig.Location = new System.Drawing.Point(606, 312);
            this.btnupiconfig.Name = "btnupiconfig";
            this.btnupiconfig.Size = new System.Drawing.Size(90, 40);
            this.btnupiconfig.TabIndex = 84;
            this.btnupiconfig.Text = "UPI";
            this.btnupiconfig.UseVisualStyleBackColor = true;
            this.btnupiconfig.Click += new System.EventHandler(this.btnupiconfig_Click);
            // 
            // btnmobilesetup
            // 
            this.btnmobilesetup.Location = new System.Drawing.Point(699, 312);
            this.btnmobilesetup.Name = "btnmobilesetup";
            this.btnmobilesetup.Size = new System.Drawing.Size(90, 40);
            this.btnmobilesetup.TabIndex = 85;
            this.btnmobilesetup.Text = "Mobile Setup";
            this.btnmobilesetup.UseVisualStyleBackColor = true;
            this.btnmobilesetup.Click += new System.EventHandler(this.btnmobilesetup_Click);
            // 
            // btnfeedback
            // 
            this.btnfeedback.Location = new System.Drawing.Point(792, 312);
            this.btnfeedback.Name = "btnfeedback";
            this.btnfeedback.Size = new System.Drawing.Size(90, 40);
            this.btnfeedback.TabIndex = 86;
            this.btnfeedback.Text = "Feedback";
            this.btnfeedback.UseVisualStyleBackColor = true;
            this.btnfeedback.Click += new System.EventHandler(this.btnfeedback_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(606, 356);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(90, 40);
            this.btnNext.TabIndex = 87;
            this.btnNext.Text = "Next Setting";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnwhatsappsetting
            // 
            this.btnwhatsappsetting.Location = new System.Drawing.Point(699, 356);
            this.btnwhatsappsetting.Name = "btnwhatsappsetting";
            this.btnwhatsappsetting.Size = new System.Drawing.Size(90, 40);
            this.btnwhatsappsetting.TabIndex = 88;
            this.btnwhatsappsetting.Text = "WhatsApp";
            this.btnwhatsappsetting.UseVisualStyleBackColor = true;
            // 
            // btnRDevicesSetup
            // 
            this.btnRDevicesSetup.Location = new System.Drawing.Point(792, 356);
            this.btnRDevicesSetup.Name = "btnRDevicesSetup";
            this.btnRDevicesSetup.Size = new System.Drawing.Size(90, 40);
            this.btnRDevicesSetup.TabIndex = 89;
            this.btnRDevicesSetup.Text = "Devices Setup";
            this.btnRDevicesSetup.UseVisualStyleBackColor = true;
            this.btnRDevicesSetup.Click += new System.EventHandler(this.btnRDevicesSetup_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.btnbackcolor1);
            this.groupBox5.Controls.Add(this.btnbackcolor2);
            this.groupBox5.Controls.Add(this.btnclosepanel);
            this.groupBox5.Location = new System.Drawing.Point(606, 180);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(190, 144);
            this.groupBox5.TabIndex = 90;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Back Color";
            this.groupBox5.Visible = false;
            // 
            // btnbackcolor1
            // 
            this.btnbackcolor1.Location = new System.Drawing.Point(8, 24);
            this.btnbackcolor1.Name = "btnbackcolor1";
            this.btnbackcolor1.Size = new System.Drawing.Size(84, 30);
            this.btnbackcolor1.TabIndex = 0;
            this.btnbackcolor1.Text = "Color 1";
            this.btnbackcolor1.UseVisualStyleBackColor = false;
            this.btnbackcolor1.Click += new System.EventHandler(this.btnbackcolor1_Click);
            // 
            // btnbackcolor2
            // 
            this.btnbackcolor2.Location = new System.Drawing.Point(98, 24);
            this.btnbackcolor2.Name = "btnbackcolor2";
            this.btnbackcolor2.Size = new System.Drawing.Size(84, 30);
            this.btnbackcolor2.TabIndex = 1;
            this.btnbackcolor2.Text = "Color 2";
            this.btnbackcolor2.UseVisualStyleBackColor = false;
            this.btnbackcolor2.Click += new System.EventHandler(this.btnbackcolor2_Click);
            // 
            // btnclosepanel
            // 
            this.btnclosepanel.Location = new System.Drawing.Point(98, 60);
            this.btnclosepanel.Name = "btnclosepanel";
            this.btnclosepanel.Size = new System.Drawing.Size(84, 30);
            this.btnclosepanel.TabIndex = 2;
            this.btnclosepanel.Text = "Close";
            this.btnclosepanel.UseVisualStyleBackColor = true;
            this.btnclosepanel.Click += new System.EventHandler(this.btnclosepanel_Click);
            // 
            // btnROK
            // 
            this.btnROK.Location = new System.Drawing.Point(680, 552);
            this.btnROK.Name = "btnROK";
            this.btnROK.Size = new System.Drawing.Size(95, 40);
            this.btnROK.TabIndex = 91;
            this.btnROK.Text = "OK";
            this.btnROK.UseVisualStyleBackColor = true;
            this.btnROK.Click += new System.EventHandler(this.btnROK_Click);
            // 
            // btnRClose
            // 
            this.btnRClose.Location = new System.Drawing.Point(780, 552);
            this.btnRClose.Name = "btnRClose";
            this.btnRClose.Size = new System.Drawing.Size(95, 40);
            this.btnRClose.TabIndex = 92;
            this.btnRClose.Text = "Close";
            this.btnRClose.UseVisualStyleBackColor = true;
            this.btnRClose.Click += new System.EventHandler(this.btnRClose_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Controls.Add(this.groupBox8);
            this.tabPage2.Controls.Add(this.chkupdateBill);
            this.tabPage2.Controls.Add(this.chkBillSettlement);
            this.tabPage2.Controls.Add(this.chkitemwisediscount);
            this.tabPage2.Controls.Add(this.chkBillPrintingOptional);
            this.tabPage2.Controls.Add(this.chkActLoyalityS);
            this.tabPage2.Controls.Add(this.chkActivateSubItem);
            this.tabPage2.Controls.Add(this.btnsubItemDimension);
            this.tabPage2.Controls.Add(this.label48);
            this.tabPage2.Controls.Add(this.cbodimension);
            this.tabPage2.Controls.Add(this.btnokdimension);
            this.tabPage2.Controls.Add(this.btnDimensionClose);
            this.tabPage2.Controls.Add(this.groupBox9);
            this.tabPage2.Controls.Add(this.label53);
            this.tabPage2.Controls.Add(this.btnImportItemMaster);
            this.tabPage2.Controls.Add(this.btnimportmanufacture);
            this.tabPage2.Controls.Add(this.btnLoyalitySetup);
            this.tabPage2.Controls.Add(this.btntallylinksetup);
            this.tabPage2.Controls.Add(this.btnPosConfig);
            this.tabPage2.Controls.Add(this.btnqr);
            this.tabPage2.Controls.Add(this.btnwhatsapp);
            this.tabPage2.Controls.Add(this.btnSalesOk);
            this.tabPage2.Controls.Add(this.btncloseSales);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(892, 620);
            this.tabPage2.TabIndex = 5;
            this.tabPage2.Text = "Sales";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage2_Paint);
            this.tabPage2.Click += new System.EventHandler(this.tabPage2_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.Color.Transparent;
            this.groupBox7.Controls.Add(this.optItemCodeAuto);
            this.groupBox7.Controls.Add(this.optItemCodeManual);
            this.groupBox7.Location = new System.Drawing.Point(16, 8);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(260, 76);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Item Code";
            // 
            // optItemCodeAuto
            // 
            this.optItemCodeAuto.AutoSize = true;
            this.optItemCodeAuto.BackColor = System.Drawing.Color.Transparent;
            this.optItemCodeAuto.Location = new System.Drawing.Point(10, 24);
            this.optItemCodeAuto.Name = "optItemCodeAuto";
            this.optItemCodeAuto.Size = new System.Drawing.Size(56, 21);
            this.optItemCodeAuto.TabIndex = 0;
            this.optItemCodeAuto.TabStop = true;
            this.optItemCodeAuto.Text = "Auto";
            this.optItemCodeAuto.CheckedChanged += new System.EventHandler(this.optItemCodeAuto_CheckedChanged);
            // 
            // optItemCodeManual
            // 
            this.optItemCodeManual.AutoSize = true;
            this.optItemCodeManual.BackColor = System.Drawing.Color.Transparent;
            this.optItemCodeManual.Location = new System.Drawing.Point(120, 24);
            this.optItemCodeManual.Name = "optItemCodeManual";
            this.optItemCodeManual.Size = new System.Drawing.Size(71, 21);
            this.optItemCodeManual.TabIndex = 1;
            this.optItemCodeManual.TabStop = true;
            this.optItemCodeManual.Text = "Manual";
            this.optItemCodeManual.CheckedChanged += new System.EventHandler(this.optItemCodeManual_CheckedChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.BackColor = System.Drawing.Color.Transparent;
            this.groupBox8.Controls.Add(this.optGuestCodeAuto);
            this.groupBox8.Controls.Add(this.optGuestCodeManual);
            this.groupBox8.Location = new System.Drawing.Point(16, 90);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(260, 76);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Guest Code";
            // 
            // optGuestCodeAuto
            // 
            this.optGuestCodeAuto.AutoSize = true;
            this.optGuestCodeAuto.BackColor = System.Drawing.Color.Transparent;
            this.optGuestCodeAuto.Location = new System.Drawing.Point(10, 24);
            this.optGuestCodeAuto.Name = "optGuestCodeAuto";
            this.optGuestCodeAuto.Size = new System.Drawing.Size(56, 21);
            this.optGuestCodeAuto.TabIndex = 0;
            this.optGuestCodeAuto.TabStop = true;
            this.optGuestCodeAuto.Text = "Auto";
            this.optGuestCodeAuto.CheckedChanged += new System.EventHandler(this.optGuestCodeAuto_CheckedChanged);
            // 
            // optGuestCodeManual
            // 
            this.optGuestCodeManual.AutoSize = true;
            this.optGuestCodeManual.BackColor = System.Drawing.Color.Transparent;
            this.optGuestCodeManual.Location = new System.Drawing.Point(120, 24);
            this.optGuestCodeManual.Name = "optGuestCodeManual";
            this.optGuestCodeManual.Size = new System.Drawing.Size(71, 21);
            this.optGuestCodeManual.TabIndex = 1;
            this.optGuestCodeManual.TabStop = true;
            this.optGuestCodeManual.Text = "Manual";
            this.optGuestCodeManual.CheckedChanged += new System.EventHandler(this.optGuestCodeManual_CheckedChanged);
            // 
            // chkupdateBill
            // 
            this.chkupdateBill.AutoSize = true;
            this.chkupdateBill.BackColor = System.Drawing.Color.Transparent;
            this.chkupdateBill.Location = new System.Drawing.Point(300, 12);
            this.chkupdateBill.Name = "chkupdateBill";
            this.chkupdateBill.Size = new System.Drawing.Size(107, 21);
            this.chkupdateBill.TabIndex = 2;
            this.chkupdateBill.Text = "Update Bill";
            this.chkupdateBill.CheckedChanged += new System.EventHandler(this.chkupdateBill_CheckedChanged);
            // 
            // chkBillSettlement
            // 
            this.chkBillSettlement.AutoSize = true;
            this.chkBillSettlement.BackColor = System.Drawing.Color.Transparent;
            this.chkBillSettlement.Location = new System.Drawing.Point(300, 45);
            this.chkBillSettlement.Name = "chkBillSettlement";
            this.chkBillSettlement.Size = new System.Drawing.Size(136, 21);
            this.chkBillSettlement.TabIndex = 3;
            this.chkBillSettlement.Text = "Bill Settlement";
            this.chkBillSettlement.CheckedChanged += new System.EventHandler(this.chkBillSettlement_CheckedChanged);
            // 
            // chkitemwisediscount
            // 
            this.chkitemwisediscount.AutoSize = true;
            this.chkitemwisediscount.BackColor = System.Drawing.Color.Transparent;
            this.chkitemwisediscount.Location = new System.Drawing.Point(300, 78);
            this.chkitemwisediscount.Name = "chkitemwisediscount";
            this.chkitemwisediscount.Size = new System.Drawing.Size(157, 21);
            this.chkitemwisediscount.TabIndex = 4;
            this.chkitemwisediscount.Text = "Item-wise Discount";
            this.chkitemwisediscount.CheckedChanged += new System.EventHandler(this.chkitemwisediscount_CheckedChanged);
            // 
            // chkBillPrintingOptional
            // 
            this.chkBillPrintingOptional.AutoSize = true;
            this.chkBillPrintingOptional.BackColor = System.Drawing.Color.Transparent;
            this.chkBillPrintingOptional.Location = new System.Drawing.Point(300, 111);
            this.chkBillPrintingOptional.Name = "chkBillPrintingOptional";
            this.chkBillPrintingOptional.Size = new System.Drawing.Size(186, 21);
            this.chkBillPrintingOptional.TabIndex = 5;
            this.chkBillPrintingOptional.Text = "Bill Printing Optional";
            this.chkBillPrintingOptional.CheckedChanged += new System.EventHandler(this.chkBillPrintingOptional_CheckedChanged);
            // 
            // chkActLoyalityS
            // 
            this.chkActLoyalityS.AutoSize = true;
            this.chkActLoyalityS.BackColor = System.Drawing.Color.Transparent;
            this.chkActLoyalityS.Location = new System.Drawing.Point(300, 144);
            this.chkActLoyalityS.Name = "chkActLoyalityS";
            this.chkActLoyalityS.Size = new System.Drawing.Size(143, 21);
            this.chkActLoyalityS.TabIndex = 6;
            this.chkActLoyalityS.Text = "Activate Loyalty";
            this.chkActLoyalityS.CheckedChanged += new System.EventHandler(this.chkActLoyalityS_CheckedChanged);
            // 
            // chkActivateSubItem
            // 
            this.chkActivateSubItem.AutoSize = true;
            this.chkActivateSubItem.BackColor = System.Drawing.Color.Transparent;
            this.chkActivateSubItem.Location = new System.Drawing.Point(16, 182);
            this.chkActivateSubItem.Name = "chkActivateSubItem";
            this.chkActivateSubItem.Size = new System.Drawing.Size(150, 21);
            this.chkActivateSubItem.TabIndex = 7;
            this.chkActivateSubItem.Text = "Activate Sub Item";
            this.chkActivateSubItem.Click += new System.EventHandler(this.chkActivateSubItem_Click);
            this.chkActivateSubItem.CheckedChanged += new System.EventHandler(this.chkActivateSubItem_CheckedChanged);
            // 
            // btnsubItemDimension
            // 
            this.btnsubItemDimension.Location = new System.Drawing.Point(170, 176);
            this.btnsubItemDimension.Name = "btnsubItemDimension";
            this.btnsubItemDimension.Size = new System.Drawing.Size(106, 40);
            this.btnsubItemDimension.TabIndex = 8;
            this.btnsubItemDimension.Text = "Dimension";
            this.btnsubItemDimension.UseVisualStyleBackColor = true;
            this.btnsubItemDimension.Click += new System.EventHandler(this.btnsubItemDimension_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.BackColor = System.Drawing.Color.Transparent;
            this.groupBox9.Location = new System.Drawing.Point(16, 222);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(260, 114);
            this.groupBox9.TabIndex = 9;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Sub Item Dimension";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.BackColor = System.Drawing.Color.Transparent;
            this.label48.Location = new System.Drawing.Point(24, 255);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(72, 17);
            this.label48.TabIndex = 10;
            this.label48.Text = "Dimension";
            this.label48.Click += new System.EventHandler(this.label48_Click);
            // 
            // cbodimension
            // 
            this.cbodimension.FormattingEnabled = true;
            this.cbodimension.Location = new System.Drawing.Point(104, 252);
            this.cbodimension.Name = "cbodimension";
            this.cbodimension.Size = new System.Drawing.Size(160, 25);
            this.cbodimension.TabIndex = 11;
            this.cbodimension.SelectedIndexChanged += new System.EventHandler(this.cbodimension_SelectedIndexChanged);
            // 
            // btnokdimension
            // 
            this.btnokdimension.Location = new System.Drawing.Point(96, 290);
            this.btnokdimension.Name = "btnokdimension";
            this.btnokdimension.Size = new System.Drawing.Size(80, 40);
            this.btnokdimension.TabIndex = 12;
            this.btnokdimension.Text = "OK";
            this.btnokdimension.UseVisualStyleBackColor = true;
            this.btnokdimension.Click += new System.EventHandler(this.btnokdimension_Click);
            // 
            // btnDimensionClose
            // 
            this.btnDimensionClose.Location = new System.Drawing.Point(184, 290);
            this.btnDimensionClose.Name = "btnDimensionClose";
            this.btnDimensionClose.Size = new System.Drawing.Size(80, 40);
            this.btnDimensionClose.TabIndex = 13;
            this.btnDimensionClose.Text = "Close";
            this.btnDimensionClose.UseVisualStyleBackColor = true;
            this.btnDimensionClose.Click += new System.EventHandler(this.btnDimensionClose_Click);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.BackColor = System.Drawing.Color.Transparent;
            this.label53.Location = new System.Drawing.Point(300, 182);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(130, 17);
            this.label53.TabIndex = 14;
            this.label53.Text = "Import from Excel";
            this.label53.Click += new System.EventHandler(this.label53_Click);
            // 
            // btnImportItemMaster
            // 
            this.btnImportItemMaster.Location = new System.Drawing.Point(300, 210);
            this.btnImportItemMaster.Name = "btnImportItemMaster";
            this.btnImportItemMaster.Size = new System.Drawing.Size(120, 40);
            this.btnImportItemMaster.TabIndex = 15;
            this.btnImportItemMaster.Text = "Items";
            this.btnImportItemMaster.UseVisualStyleBackColor = true;
            this.btnImportItemMaster.Click += new System.EventHandler(this.btnImportItemMaster_Click);
            // 
            // btnimportmanufacture
            // 
            this.btnimportmanufacture.Location = new System.Drawing.Point(430, 210);
            this.btnimportmanufacture.Name = "btnimportmanufacture";
            this.btnimportmanufacture.Size = new System.Drawing.Size(120, 40);
            this.btnimportmanufacture.TabIndex = 16;
            this.btnimportmanufacture.Text = "Manufacturers";
            this.btnimportmanufacture.UseVisualStyleBackColor = true;
            this.btnimportmanufacture.Click += new System.EventHandler(this.btnimportmanufacture_Click);
            // 
            // btnLoyalitySetup
            // 
            this.btnLoyalitySetup.Location = new System.Drawing.Point(16, 346);
            this.btnLoyalitySetup.Name = "btnLoyalitySetup";
            this.btnLoyalitySetup.Size = new System.Drawing.Size(120, 40);
            this.btnLoyalitySetup.TabIndex = 17;
            this.btnLoyalitySetup.Text = "Loyalty Setup";
            this.btnLoyalitySetup.UseVisualStyleBackColor = true;
            this.btnLoyalitySetup.Click += new System.EventHandler(this.btnLoyalitySetup_Click);
            // 
            // btntallylinksetup
            // 
            this.btntallylinksetup.Location = new System.Drawing.Point(146, 346);
            this.btntallylinksetup.Name = "btntallylinksetup";
            this.btntallylinksetup.Size = new System.Drawing.Size(120, 40);
            this.btntallylinksetup.TabIndex = 18;
            this.btntallylinksetup.Text = "Tally Link";
            this.btntallylinksetup.UseVisualStyleBackColor = true;
            this.btntallylinksetup.Click += new System.EventHandler(this.btntallylinksetup_Click);
            // 
            // btnPosConfig
            // 
            this.btnPosConfig.Location = new System.Drawing.Point(276, 346);
            this.btnPosConfig.Name = "btnPosConfig";
            this.btnPosConfig.Size = new System.Drawing.Size(120, 40);
            this.btnPosConfig.TabIndex = 19;
            this.btnPosConfig.Text = "POS Config";
            this.btnPosConfig.UseVisualStyleBackColor = true;
            this.btnPosConfig.Click += new System.EventHandler(this.btnPosConfig_Click);
            // 
            // btnqr
            // 
            this.btnqr.Location = new System.Drawing.Point(406, 346);
            this.btnqr.Name = "btnqr";
            this.btnqr.Size = new System.Drawing.Size(120, 40);
            this.btnqr.TabIndex = 20;
            this.btnqr.Text = "QR";
            this.btnqr.UseVisualStyleBackColor = true;
            this.btnqr.Click += new System.EventHandler(this.btnqr_Click);
            // 
            // btnwhatsapp
            // 
            this.btnwhatsapp.Location = new System.Drawing.Point(536, 346);
            this.btnwhatsapp.Name = "btnwhatsapp";
            this.btnwhatsapp.Size = new System.Drawing.Size(120, 40);
            this.btnwhatsapp.TabIndex = 21;
            this.btnwhatsapp.Text = "WhatsApp";
            this.btnwhatsapp.UseVisualStyleBackColor = true;
            this.btnwhatsapp.Click += new System.EventHandler(this.btnwhatsapp_Click);
            // 
            // btnSalesOk
            // 
            this.btnSalesOk.Location = new System.Drawing.Point(680, 552);
            this.btnSalesOk.Name = "btnSalesOk";
            this.btnSalesOk.Size = new System.Drawing.Size(95, 40);
            this.btnSalesOk.TabIndex = 22;
            this.btnSalesOk.Text = "OK";
            this.btnSalesOk.UseVisualStyleBackColor = true;
            this.btnSalesOk.Click += new System.EventHandler(this.btnSalesOk_Click);
            // 
            // btncloseSales
            // 
            this.btncloseSales.Location = new System.Drawing.Point(780, 552);
            this.btncloseSales.Name = "btncloseSales";
            this.btncloseSales.Size = new System.Drawing.Size(95, 40);
            this.btncloseSales.TabIndex = 23;
            this.btncloseSales.Text = "Close";
            this.btncloseSales.UseVisualStyleBackColor = true;
            this.btncloseSales.Click += new System.EventHandler(this.btncloseSales_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.label7);
            this.tabPage5.Controls.Add(this.grdPayrollhead);
            this.tabPage5.Controls.Add(this.label49);
            this.tabPage5.Controls.Add(this.txtAdvRefNo);
            this.tabPage5.Controls.Add(this.label50);
            this.tabPage5.Controls.Add(this.txtLoanRefNo);
            this.tabPage5.Controls.Add(this.tabControl2);
            this.tabPage5.Controls.Add(this.btnPayok);
            this.tabPage5.Controls.Add(this.btnpayclose);
            this.tabPage5.Location = new System.Drawing.Point(4, 26);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(892, 620);
            this.tabPage5.TabIndex = 6;
            this.tabPage5.Text = "Payroll";
            this.tabPage5.UseVisualStyleBackColor = true;
            this.tabPage5.Click += new System.EventHandler(this.tabPage5_Click);
            globalclass.LoadOnSelect(this, this.tabControl1, this.tabPage5, this.tabPage5_Enter);
            this.tabPage5.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage5_Paint);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(8, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 17);
            this.label7.TabIndex = 0;
            this.label7.Text = "Calculation Heads";
            // 
            // grdPayrollhead
            // 
            this.grdPayrollhead.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPayrollhead.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Head,
            this.Code});
            this.grdPayrollhead.Location = new System.Drawing.Point(8, 34);
            this.grdPayrollhead.Name = "grdPayrollhead";
            this.grdPayrollhead.Size = new System.Drawing.Size(560, 410);
            this.grdPayrollhead.TabIndex = 1;
            this.grdPayrollhead.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdPayrollhead_CellPainting);
            // 
            // Head
            // 
            this.Head.HeaderText = "Head";
            this.Head.Name = "Head";
            this.Head.Width = 200;
            // 
            // Code
            // 
            this.Code.HeaderText = "Code";
            this.Code.Name = "Code";
            this.Code.Width = 80;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.BackColor = System.Drawing.Color.Transparent;
            this.label49.Location = new System.Drawing.Point(8, 459);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(123, 17);
            this.label49.TabIndex = 2;
            this.label49.Text = "Advance Ref. No.";
            // 
            // txtAdvRefNo
            // 
            this.txtAdvRefNo.Location = new System.Drawing.Point(138, 456);
            this.txtAdvRefNo.Name = "txtAdvRefNo";
            this.txtAdvRefNo.Size = new System.Drawing.Size(140, 25);
            this.txtAdvRefNo.TabIndex = 3;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.BackColor = System.Drawing.Color.Transparent;
            this.label50.Location = new System.Drawing.Point(8, 496);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(101, 17);
            this.label50.TabIndex = 4;
            this.label50.Text = "Loan Ref. No.";
            // 
            // txtLoanRefNo
            // 
            this.txtLoanRefNo.Location = new System.Drawing.Point(138, 493);
            this.txtLoanRefNo.Name = "txtLoanRefNo";
            this.txtLoanRefNo.Size = new System.Drawing.Size(140, 25);
            this.txtLoanRefNo.TabIndex = 5;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage8);
            this.tabControl2.Controls.Add(this.tabPage9);
            this.tabControl2.Location = new System.Drawing.Point(576, 8);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(304, 480);
            this.tabControl2.TabIndex = 6;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.label14);
            this.tabPage8.Controls.Add(this.label15);
            this.tabPage8.Controls.Add(this.label16);
            this.tabPage8.Controls.Add(this.txtpfemp);
            this.tabPage8.Controls.Add(this.txtpfempl);
            this.tabPage8.Controls.Add(this.label17);
            this.tabPage8.Controls.Add(this.txtepsemp);
            this.tabPage8.Controls.Add(this.txtepsempl);
            this.tabPage8.Controls.Add(this.label18);
            this.tabPage8.Controls.Add(this.txtdli);
            this.tabPage8.Controls.Add(this.label19);
            this.tabPage8.Controls.Add(this.txtpflmtemp);
            this.tabPage8.Controls.Add(this.txtpflmtempl);
            this.tabPage8.Controls.Add(this.label20);
            this.tabPage8.Controls.Add(this.txtepslmtemp);
            this.tabPage8.Controls.Add(this.txtepslmtempl);
            this.tabPage8.Controls.Add(this.label21);
            this.tabPage8.Controls.Add(this.txtadmpf);
            this.tabPage8.Controls.Add(this.label22);
            this.tabPage8.Controls.Add(this.txtadmdli);
            this.tabPage8.Controls.Add(this.btnpfok);
            this.tabPage8.Location = new System.Drawing.Point(4, 26);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(296, 310);
            this.tabPage8.TabIndex = 0;
            this.tabPage8.Text = "PF";
            this.tabPage8.UseVisualStyleBackColor = true;
            this.tabPage8.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage8_Paint);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(110, 6);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 17);
            this.label14.TabIndex = 0;
            this.label14.Text = "Employee";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(200, 6);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 17);
            this.label15.TabIndex = 1;
            this.label15.Text = "Employer";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(6, 31);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(36, 17);
            this.label16.TabIndex = 2;
            this.label16.Text = "PF %";
            // 
            // txtpfemp
            // 
            this.txtpfemp.Location = new System.Drawing.Point(110, 28);
            this.txtpfemp.Name = "txtpfemp";
            this.txtpfemp.Size = new System.Drawing.Size(80, 25);
            this.txtpfemp.TabIndex = 3;
            // 
            // txtpfempl
            // 
            this.txtpfempl.Location = new System.Drawing.Point(200, 28);
            this.txtpfempl.Name = "txtpfempl";
            this.txtpfempl.Size = new System.Drawing.Size(80, 25);
            this.txtpfempl.TabIndex = 4;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(6, 62);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(44, 17);
            this.label17.TabIndex = 5;
            this.label17.Text = "EPS %";
            // 
            // txtepsemp
            // 
            this.txtepsemp.Location = new System.Drawing.Point(110, 59);
            this.txtepsemp.Name = "txtepsemp";
            this.txtepsemp.Size = new System.Drawing.Size(80, 25);
            this.txtepsemp.TabIndex = 6;
            // 
            // txtepsempl
            // 
            this.txtepsempl.Location = new System.Drawing.Point(200, 59);
            this.txtepsempl.Name = "txtepsempl";
            this.txtepsempl.Size = new System.Drawing.Size(80, 25);
            this.txtepsempl.TabIndex = 7;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(6, 93);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(44, 17);
            this.label18.TabIndex = 8;
            this.label18.Text = "DLI %";
            // 
            // txtdli
            // 
            this.txtdli.Location = new System.Drawing.Point(200, 90);
            this.txtdli.Name = "txtdli";
            this.txtdli.Size = new System.Drawing.Size(80, 25);
            this.txtdli.TabIndex = 9;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(6, 124);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 17);
            this.label19.TabIndex = 10;
            this.label19.Text = "PF Limit";
            // 
            // txtpflmtemp
            // 
            this.txtpflmtemp.Location = new System.Drawing.Point(110, 121);
            this.txtpflmtemp.Name = "txtpflmtemp";
            this.txtpflmtemp.Size = new System.Drawing.Size(80, 25);
            this.txtpflmtemp.TabIndex = 11;
            // 
            // txtpflmtempl
            // 
            this.txtpflmtempl.Location = new System.Drawing.Point(200, 121);
            this.txtpflmtempl.Name = "txtpflmtempl";
            this.txtpflmtempl.Size = new System.Drawing.Size(80, 25);
            this.txtpflmtempl.TabIndex = 12;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(6, 155);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(72, 17);
            this.label20.TabIndex = 13;
            this.label20.Text = "EPS Limit";
            // 
            // txtepslmtemp
            // 
            this.txtepslmtemp.Location = new System.Drawing.Point(110, 152);
            this.txtepslmtemp.Name = "txtepslmtemp";
            this.txtepslmtemp.Size = new System.Drawing.Size(80, 25);
            this.txtepslmtemp.TabIndex = 14;
            // 
            // txtepslmtempl
            // 
            this.txtepslmtempl.Location = new System.Drawing.Point(200, 152);
            this.txtepslmtempl.Name = "txtepslmtempl";
            this.txtepslmtempl.Size = new System.Drawing.Size(80, 25);
            this.txtepslmtempl.TabIndex = 15;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Location = new System.Drawing.Point(6, 186);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(80, 17);
            this.label21.TabIndex = 16;
            this.label21.Text = "Admin PF %";
            // 
            // txtadmpf
            // 
            this.txtadmpf.Location = new System.Drawing.Point(200, 183);
            this.txtadmpf.Name = "txtadmpf";
            this.txtadmpf.Size = new System.Drawing.Size(80, 25);
            this.txtadmpf.TabIndex = 17;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(6, 217);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(87, 17);
            this.label22.TabIndex = 18;
            this.label22.Text = "Admin DLI %";
            // 
            // txtadmdli
            // 
            this.txtadmdli.Location = new System.Drawing.Point(200, 214);
            this.txtadmdli.Name = "txtadmdli";
            this.txtadmdli.Size = new System.Drawing.Size(80, 25);
            this.txtadmdli.TabIndex = 19;
            // 
            // btnpfok
            // 
            this.btnpfok.Location = new System.Drawing.Point(190, 250);
            this.btnpfok.Name = "btnpfok";
            this.btnpfok.Size = new System.Drawing.Size(90, 34);
            this.btnpfok.TabIndex = 20;
            this.btnpfok.Text = "Save";
            this.btnpfok.UseVisualStyleBackColor = true;
            this.btnpfok.Click += new System.EventHandler(this.btnpfok_Click);
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.label23);
            this.tabPage9.Controls.Add(this.label24);
            this.tabPage9.Controls.Add(this.label25);
            this.tabPage9.Controls.Add(this.txtesiemp);
            this.tabPage9.Controls.Add(this.txtesiempl);
            this.tabPage9.Controls.Add(this.label26);
            this.tabPage9.Controls.Add(this.txtesilmtemp);
            this.tabPage9.Controls.Add(this.txtesilmtempl);
            this.tabPage9.Controls.Add(this.btnesiok);
            this.tabPage9.Location = new System.Drawing.Point(4, 26);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(296, 310);
            this.tabPage9.TabIndex = 1;
            this.tabPage9.Text = "ESI";
            this.tabPage9.UseVisualStyleBackColor = true;
            this.tabPage9.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage9_Paint);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(110, 6);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 17);
            this.label23.TabIndex = 0;
            this.label23.Text = "Employee";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Location = new System.Drawing.Point(200, 6);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 17);
            this.label24.TabIndex = 1;
            this.label24.Text = "Employer";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Location = new System.Drawing.Point(6, 31);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(44, 17);
            this.label25.TabIndex = 2;
            this.label25.Text = "ESI %";
            // 
            // txtesiemp
            // 
            this.txtesiemp.Location = new System.Drawing.Point(110, 28);
            this.txtesiemp.Name = "txtesiemp";
            this.txtesiemp.Size = new System.Drawing.Size(80, 25);
            this.txtesiemp.TabIndex = 3;
            // 
            // txtesiempl
            // 
            this.txtesiempl.Location = new System.Drawing.Point(200, 28);
            this.txtesiempl.Name = "txtesiempl";
            this.txtesiempl.Size = new System.Drawing.Size(80, 25);
            this.txtesiempl.TabIndex = 4;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Location = new System.Drawing.Point(6, 62);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(72, 17);
            this.label26.TabIndex = 5;
            this.label26.Text = "ESI Limit";
            // 
            // txtesilmtemp
            // 
            this.txtesilmtemp.Location = new System.Drawing.Point(110, 59);
            this.txtesilmtemp.Name = "txtesilmtemp";
            this.txtesilmtemp.Size = new System.Drawing.Size(80, 25);
            this.txtesilmtemp.TabIndex = 6;
            // 
            // txtesilmtempl
            // 
            this.txtesilmtempl.Location = new System.Drawing.Point(200, 59);
            this.txtesilmtempl.Name = "txtesilmtempl";
            this.txtesilmtempl.Size = new System.Drawing.Size(80, 25);
            this.txtesilmtempl.TabIndex = 7;
            // 
            // btnesiok
            // 
            this.btnesiok.Location = new System.Drawing.Point(190, 100);
            this.btnesiok.Name = "btnesiok";
            this.btnesiok.Size = new System.Drawing.Size(90, 34);
            this.btnesiok.TabIndex = 8;
            this.btnesiok.Text = "Save";
            this.btnesiok.UseVisualStyleBackColor = true;
            this.btnesiok.Click += new System.EventHandler(this.btnesiok_Click);
            // 
            // btnPayok
            // 
            this.btnPayok.Location = new System.Drawing.Point(680, 552);
            this.btnPayok.Name = "btnPayok";
            this.btnPayok.Size = new System.Drawing.Size(95, 40);
            this.btnPayok.TabIndex = 7;
            this.btnPayok.Text = "OK";
            this.btnPayok.UseVisualStyleBackColor = true;
            this.btnPayok.Click += new System.EventHandler(this.btnPayok_Click);
            // 
            // btnpayclose
            // 
            this.btnpayclose.Location = new System.Drawing.Point(780, 552);
            this.btnpayclose.Name = "btnpayclose";
            this.btnpayclose.Size = new System.Drawing.Size(95, 40);
            this.btnpayclose.TabIndex = 8;
            this.btnpayclose.Text = "Close";
            this.btnpayclose.UseVisualStyleBackColor = true;
            this.btnpayclose.Click += new System.EventHandler(this.btnpayclose_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox10);
            this.tabPage6.Controls.Add(this.groupBox11);
            this.tabPage6.Controls.Add(this.btnHospitalok);
            this.tabPage6.Controls.Add(this.btnHospitalClose);
            this.tabPage6.Location = new System.Drawing.Point(4, 26);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(892, 620);
            this.tabPage6.TabIndex = 7;
            this.tabPage6.Text = "Hospital";
            this.tabPage6.UseVisualStyleBackColor = true;
            this.tabPage6.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage6_Paint);
            globalclass.LoadOnSelect(this, this.tabControl1, this.tabPage6, this.tabPage6_Enter);
            // 
            // groupBox10
            // 
            this.groupBox10.BackColor = System.Drawing.Color.Transparent;
            this.groupBox10.Controls.Add(this.optgidauto);
            this.groupBox10.Controls.Add(this.optgidmanual);
            this.groupBox10.Location = new System.Drawing.Point(16, 16);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(260, 76);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Guest ID";
            // 
            // optgidauto
            // 
            this.optgidauto.AutoSize = true;
            this.optgidauto.BackColor = System.Drawing.Color.Transparent;
            this.optgidauto.Location = new System.Drawing.Point(10, 24);
            this.optgidauto.Name = "optgidauto";
            this.optgidauto.Size = new System.Drawing.Size(56, 21);
            this.optgidauto.TabIndex = 0;
            this.optgidauto.TabStop = true;
            this.optgidauto.Text = "Auto";
            this.optgidauto.CheckedChanged += new System.EventHandler(this.optgidauto_CheckedChanged);
            // 
            // optgidmanual
            // 
            this.optgidmanual.AutoSize = true;
            this.optgidmanual.BackColor = System.Drawing.Color.Transparent;
            this.optgidmanual.Location = new System.Drawing.Point(120, 24);
            this.optgidmanual.Name = "optgidmanual";
            this.optgidmanual.Size = new System.Drawing.Size(71, 21);
            this.optgidmanual.TabIndex = 1;
            this.optgidmanual.TabStop = true;
            this.optgidmanual.Text = "Manual";
            this.optgidmanual.CheckedChanged += new System.EventHandler(this.optgidmanual_CheckedChanged);
            // 
            // groupBox11
            // 
            this.groupBox11.BackColor = System.Drawing.Color.Transparent;
            this.groupBox11.Controls.Add(this.optcompidauto);
            this.groupBox11.Controls.Add(this.optcompidmanual);
            this.groupBox11.Location = new System.Drawing.Point(16, 100);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(260, 76);
            this.groupBox11.TabIndex = 1;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Company ID";
            // 
            // optcompidauto
            // 
            this.optcompidauto.AutoSize = true;
            this.optcompidauto.BackColor = System.Drawing.Color.Transparent;
            this.optcompidauto.Location = new System.Drawing.Point(10, 24);
            this.optcompidauto.Name = "optcompidauto";
            this.optcompidauto.Size = new System.Drawing.Size(56, 21);
            this.optcompidauto.TabIndex = 0;
            this.optcompidauto.TabStop = true;
            this.optcompidauto.Text = "Auto";
            this.optcompidauto.CheckedChanged += new System.EventHandler(this.optcompidauto_CheckedChanged);
            // 
            // optcompidmanual
            // 
            this.optcompidmanual.AutoSize = true;
            this.optcompidmanual.BackColor = System.Drawing.Color.Transparent;
            this.optcompidmanual.Location = new System.Drawing.Point(120, 24);
            this.optcompidmanual.Name = "optcompidmanual";
            this.optcompidmanual.Size = new System.Drawing.Size(71, 21);
            this.optcompidmanual.TabIndex = 1;
            this.optcompidmanual.TabStop = true;
            this.optcompidmanual.Text = "Manual";
            this.optcompidmanual.CheckedChanged += new System.EventHandler(this.optcompidmanual_CheckedChanged);
            // 
            // btnHospitalok
            // 
            this.btnHospitalok.Location = new System.Drawing.Point(680, 552);
            this.btnHospitalok.Name = "btnHospitalok";
            this.btnHospitalok.Size = new System.Drawing.Size(95, 40);
            this.btnHospitalok.TabIndex = 2;
            this.btnHospitalok.Text = "OK";
            this.btnHospitalok.UseVisualStyleBackColor = true;
            this.btnHospitalok.Click += new System.EventHandler(this.btnHospitalok_Click);
            // 
            // btnHospitalClose
            // 
            this.btnHospitalClose.Location = new System.Drawing.Point(780, 552);
            this.btnHospitalClose.Name = "btnHospitalClose";
            this.btnHospitalClose.Size = new System.Drawing.Size(95, 40);
            this.btnHospitalClose.TabIndex = 3;
            this.btnHospitalClose.Text = "Close";
            this.btnHospitalClose.UseVisualStyleBackColor = true;
            this.btnHospitalClose.Click += new System.EventHandler(this.btnHospitalClose_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox12);
            this.tabPage3.Controls.Add(this.btnfinok);
            this.tabPage3.Controls.Add(this.btnfinClose);
            this.tabPage3.Location = new System.Drawing.Point(4, 26);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(892, 620);
            this.tabPage3.TabIndex = 8;
            this.tabPage3.Text = "Finance";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage3_Paint);
            globalclass.LoadOnSelect(this, this.tabControl1, this.tabPage3, this.tabPage3_Enter);
            // 
            // groupBox12
            // 
            this.groupBox12.BackColor = System.Drawing.Color.Transparent;
            this.groupBox12.Controls.Add(this.optcompcode);
            this.groupBox12.Controls.Add(this.optcompcodemanual);
            this.groupBox12.Location = new System.Drawing.Point(16, 16);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(260, 76);
            this.groupBox12.TabIndex = 0;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Company Code";
            // 
            // optcompcode
            // 
            this.optcompcode.AutoSize = true;
            this.optcompcode.BackColor = System.Drawing.Color.Transparent;
            this.optcompcode.Location = new System.Drawing.Point(10, 24);
            this.optcompcode.Name = "optcompcode";
            this.optcompcode.Size = new System.Drawing.Size(56, 21);
            this.optcompcode.TabIndex = 0;
            this.optcompcode.TabStop = true;
            this.optcompcode.Text = "Auto";
            this.optcompcode.CheckedChanged += new System.EventHandler(this.optcompcode_CheckedChanged);
            // 
            // optcompcodemanual
            // 
            this.optcompcodemanual.AutoSize = true;
            this.optcompcodemanual.BackColor = System.Drawing.Color.Transparent;
            this.optcompcodemanual.Location = new System.Drawing.Point(120, 24);
            this.optcompcodemanual.Name = "optcompcodemanual";
            this.optcompcodemanual.Size = new System.Drawing.Size(71, 21);
            this.optcompcodemanual.TabIndex = 1;
            this.optcompcodemanual.TabStop = true;
            this.optcompcodemanual.Text = "Manual";
            this.optcompcodemanual.CheckedChanged += new System.EventHandler(this.optcompcodemanual_CheckedChanged);
            // 
            // btnfinok
            // 
            this.btnfinok.Location = new System.Drawing.Point(680, 552);
            this.btnfinok.Name = "btnfinok";
            this.btnfinok.Size = new System.Drawing.Size(95, 40);
            this.btnfinok.TabIndex = 1;
            this.btnfinok.Text = "OK";
            this.btnfinok.UseVisualStyleBackColor = true;
            this.btnfinok.Click += new System.EventHandler(this.btnfinok_Click);
            // 
            // btnfinClose
            // 
            this.btnfinClose.Location = new System.Drawing.Point(780, 552);
            this.btnfinClose.Name = "btnfinClose";
            this.btnfinClose.Size = new System.Drawing.Size(95, 40);
            this.btnfinClose.TabIndex = 2;
            this.btnfinClose.Text = "Close";
            this.btnfinClose.UseVisualStyleBackColor = true;
            this.btnfinClose.Click += new System.EventHandler(this.btnfinClose_Click);
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.btnokschool);
            this.tabPage11.Controls.Add(this.btncloseschool);
            this.tabPage11.Location = new System.Drawing.Point(4, 26);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(892, 620);
            this.tabPage11.TabIndex = 9;
            this.tabPage11.Text = "School";
            this.tabPage11.UseVisualStyleBackColor = true;
            globalclass.LoadOnSelect(this, this.tabControl1, this.tabPage11, this.tabPage11_Enter);
            this.tabPage11.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage11_Paint);
            // 
            // btnokschool
            // 
            this.btnokschool.Location = new System.Drawing.Point(680, 552);
            this.btnokschool.Name = "btnokschool";
            this.btnokschool.Size = new System.Drawing.Size(95, 40);
            this.btnokschool.TabIndex = 0;
            this.btnokschool.Text = "OK";
            this.btnokschool.UseVisualStyleBackColor = true;
            this.btnokschool.Click += new System.EventHandler(this.btnokschool_Click);
            // 
            // btncloseschool
            // 
            this.btncloseschool.Location = new System.Drawing.Point(780, 552);
            this.btncloseschool.Name = "btncloseschool";
            this.btncloseschool.Size = new System.Drawing.Size(95, 40);
            this.btncloseschool.TabIndex = 1;
            this.btncloseschool.Text = "Close";
            this.btncloseschool.UseVisualStyleBackColor = true;
            this.btncloseschool.Click += new System.EventHandler(this.btncloseschool_Click);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.btnoktime);
            this.tabPage7.Controls.Add(this.btnclosetime);
            this.tabPage7.Location = new System.Drawing.Point(4, 26);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(892, 620);
            this.tabPage7.TabIndex = 10;
            this.tabPage7.Text = "Time";
            this.tabPage7.UseVisualStyleBackColor = true;
            globalclass.LoadOnSelect(this, this.tabControl1, this.tabPage7, this.tabPage7_Enter);
            this.tabPage7.Click += new System.EventHandler(this.tabPage7_Click);
            this.tabPage7.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage7_Paint);
            // 
            // btnoktime
            // 
            this.btnoktime.Location = new System.Drawing.Point(680, 552);
            this.btnoktime.Name = "btnoktime";
            this.btnoktime.Size = new System.Drawing.Size(95, 40);
            this.btnoktime.TabIndex = 0;
            this.btnoktime.Text = "OK";
            this.btnoktime.UseVisualStyleBackColor = true;
            this.btnoktime.Click += new System.EventHandler(this.btnoktime_Click);
            // 
            // btnclosetime
            // 
            this.btnclosetime.Location = new System.Drawing.Point(780, 552);
            this.btnclosetime.Name = "btnclosetime";
            this.btnclosetime.Size = new System.Drawing.Size(95, 40);
            this.btnclosetime.TabIndex = 1;
            this.btnclosetime.Text = "Close";
            this.btnclosetime.UseVisualStyleBackColor = true;
            this.btnclosetime.Click += new System.EventHandler(this.btnclosetime_Click);
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.btnqrcode);
            this.tabPage10.Controls.Add(this.btnlinkok);
            this.tabPage10.Controls.Add(this.btnlinkclose);
            this.tabPage10.Location = new System.Drawing.Point(4, 26);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(892, 620);
            this.tabPage10.TabIndex = 11;
            this.tabPage10.Text = "Link";
            this.tabPage10.UseVisualStyleBackColor = true;
            globalclass.LoadOnSelect(this, this.tabControl1, this.tabPage10, this.tabPage10_Enter);
            this.tabPage10.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage10_Paint);
            // 
            // btnqrcode
            // 
            this.btnqrcode.Location = new System.Drawing.Point(16, 16);
            this.btnqrcode.Name = "btnqrcode";
            this.btnqrcode.Size = new System.Drawing.Size(120, 40);
            this.btnqrcode.TabIndex = 0;
            this.btnqrcode.Text = "QR Code";
            this.btnqrcode.UseVisualStyleBackColor = true;
            this.btnqrcode.Click += new System.EventHandler(this.btnqrcode_Click);
            // 
            // btnlinkok
            // 
            this.btnlinkok.Location = new System.Drawing.Point(680, 552);
            this.btnlinkok.Name = "btnlinkok";
            this.btnlinkok.Size = new System.Drawing.Size(95, 40);
            this.btnlinkok.TabIndex = 1;
            this.btnlinkok.Text = "OK";
            this.btnlinkok.UseVisualStyleBackColor = true;
            this.btnlinkok.Click += new System.EventHandler(this.btnlinkok_Click);
            // 
            // btnlinkclose
            // 
            this.btnlinkclose.Location = new System.Drawing.Point(780, 552);
            this.btnlinkclose.Name = "btnlinkclose";
            this.btnlinkclose.Size = new System.Drawing.Size(95, 40);
            this.btnlinkclose.TabIndex = 2;
            this.btnlinkclose.Text = "Close";
            this.btnlinkclose.UseVisualStyleBackColor = true;
            this.btnlinkclose.Click += new System.EventHandler(this.btnlinkclose_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.frmBackColor1);
            this.tabPage1.Controls.Add(this.frmBackColor2);
            this.tabPage1.Controls.Add(this.btnHeaderColor);
            this.tabPage1.Controls.Add(this.btnmandatoryfield);
            this.tabPage1.Controls.Add(this.groupBox16);
            this.tabPage1.Controls.Add(this.btnButtonsForecolor);
            this.tabPage1.Controls.Add(this.btnlableforecolor);
            this.tabPage1.Controls.Add(this.btnTextBackcolor);
            this.tabPage1.Controls.Add(this.btnTextForecolor);
            this.tabPage1.Controls.Add(this.btngrdbackcolor);
            this.tabPage1.Controls.Add(this.btngrdbackcolor1);
            this.tabPage1.Controls.Add(this.groupBox19);
            this.tabPage1.Controls.Add(this.btnvacbak);
            this.tabPage1.Controls.Add(this.btnvacfor);
            this.tabPage1.Controls.Add(this.btnocbak);
            this.tabPage1.Controls.Add(this.btnocfor);
            this.tabPage1.Controls.Add(this.btnblockbak);
            this.tabPage1.Controls.Add(this.btnblockfor);
            this.tabPage1.Controls.Add(this.btnexpdepbak);
            this.tabPage1.Controls.Add(this.btnexpdepfor);
            this.tabPage1.Controls.Add(this.groupBox22);
            this.tabPage1.Controls.Add(this.cmdPrinterSetup);
            this.tabPage1.Controls.Add(this.btnemailsetup);
            this.tabPage1.Controls.Add(this.btnsmsetup);
            this.tabPage1.Controls.Add(this.lblMac);
            this.tabPage1.Controls.Add(this.btnok);
            this.tabPage1.Controls.Add(this.btnclose);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(892, 620);
            this.tabPage1.TabIndex = 12;
            this.tabPage1.Text = "General";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage1_Paint);
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // groupBox16
            // 
            this.groupBox16.BackColor = System.Drawing.Color.Transparent;
            this.groupBox16.Location = new System.Drawing.Point(16, 8);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(290, 118);
            this.groupBox16.TabIndex = 0;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Form Colours";
            // 
            // frmBackColor1
            // 
            this.frmBackColor1.Location = new System.Drawing.Point(26, 34);
            this.frmBackColor1.Name = "frmBackColor1";
            this.frmBackColor1.Size = new System.Drawing.Size(130, 40);
            this.frmBackColor1.TabIndex = 1;
            this.frmBackColor1.Text = "Back Color 1";
            this.frmBackColor1.UseVisualStyleBackColor = true;
            this.frmBackColor1.Click += new System.EventHandler(this.frmBackColor1_Click);
            // 
            // frmBackColor2
            // 
            this.frmBackColor2.Location = new System.Drawing.Point(162, 34);
            this.frmBackColor2.Name = "frmBackColor2";
            this.frmBackColor2.Size = new System.Drawing.Size(130, 40);
            this.frmBackColor2.TabIndex = 2;
            this.frmBackColor2.Text = "Back Color 2";
            this.frmBackColor2.UseVisualStyleBackColor = true;
            this.frmBackColor2.Click += new System.EventHandler(this.frmBackColor2_Click);
            // 
            // btnHeaderColor
            // 
            this.btnHeaderColor.Location = new System.Drawing.Point(26, 78);
            this.btnHeaderColor.Name = "btnHeaderColor";
            this.btnHeaderColor.Size = new System.Drawing.Size(130, 40);
            this.btnHeaderColor.TabIndex = 3;
            this.btnHeaderColor.Text = "Header Color";
            this.btnHeaderColor.UseVisualStyleBackColor = true;
            this.btnHeaderColor.Click += new System.EventHandler(this.btnHeaderColor_Click);
            // 
            // btnmandatoryfield
            // 
            this.btnmandatoryfield.Location = new System.Drawing.Point(162, 78);
            this.btnmandatoryfield.Name = "btnmandatoryfield";
            this.btnmandatoryfield.Size = new System.Drawing.Size(130, 40);
            this.btnmandatoryfield.TabIndex = 4;
            this.btnmandatoryfield.Text = "Mandatory Field";
            this.btnmandatoryfield.UseVisualStyleBackColor = true;
            this.btnmandatoryfield.Click += new System.EventHandler(this.btnmandatoryfield_Click);
            // 
            // groupBox19
            // 
            this.groupBox19.BackColor = System.Drawing.Color.Transparent;
            this.groupBox19.Location = new System.Drawing.Point(16, 134);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(290, 162);
            this.groupBox19.TabIndex = 5;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Control Colours";
            // 
            // btnButtonsForecolor
            // 
            this.btnButtonsForecolor.Location = new System.Drawing.Point(26, 160);
            this.btnButtonsForecolor.Name = "btnButtonsForecolor";
            this.btnButtonsForecolor.Size = new System.Drawing.Size(130, 40);
            this.btnButtonsForecolor.TabIndex = 6;
            this.btnButtonsForecolor.Text = "Button Fore Color";
            this.btnButtonsForecolor.UseVisualStyleBackColor = true;
            this.btnButtonsForecolor.Click += new System.EventHandler(this.btnButtonsForecolor_Click);
            // 
            // btnlableforecolor
            // 
            this.btnlableforecolor.Location = new System.Drawing.Point(162, 160);
            this.btnlableforecolor.Name = "btnlableforecolor";
            this.btnlableforecolor.Size = new System.Drawing.Size(130, 40);
            this.btnlableforecolor.TabIndex = 7;
            this.btnlableforecolor.Text = "Label Fore Color";
            this.btnlableforecolor.UseVisualStyleBackColor = true;
            this.btnlableforecolor.Click += new System.EventHandler(this.btnlableforecolor_Click);
            // 
            // btnTextBackcolor
            // 
            this.btnTextBackcolor.Location = new System.Drawing.Point(26, 204);
            this.btnTextBackcolor.Name = "btnTextBackcolor";
            this.btnTextBackcolor.Size = new System.Drawing.Size(130, 40);
            this.btnTextBackcolor.TabIndex = 8;
            this.btnTextBackcolor.Text = "Text Back Color";
            this.btnTextBackcolor.UseVisualStyleBackColor = true;
            this.btnTextBackcolor.Click += new System.EventHandler(this.btnTextBackcolor_Click);
            // 
            // btnTextForecolor
            // 
            this.btnTextForecolor.Location = new System.Drawing.Point(162, 204);
            this.btnTextForecolor.Name = "btnTextForecolor";
            this.btnTextForecolor.Size = new System.Drawing.Size(130, 40);
            this.btnTextForecolor.TabIndex = 9;
            this.btnTextForecolor.Text = "Text Fore Color";
            this.btnTextForecolor.UseVisualStyleBackColor = true;
            this.btnTextForecolor.Click += new System.EventHandler(this.btnTextForecolor_Click);
            // 
            // btngrdbackcolor
            // 
            this.btngrdbackcolor.Location = new System.Drawing.Point(26, 248);
            this.btngrdbackcolor.Name = "btngrdbackcolor";
            this.btngrdbackcolor.Size = new System.Drawing.Size(130, 40);
            this.btngrdbackcolor.TabIndex = 10;
            this.btngrdbackcolor.Text = "Grid Color 1";
            this.btngrdbackcolor.UseVisualStyleBackColor = true;
            this.btngrdbackcolor.Click += new System.EventHandler(this.btngrdbackcolor_Click);
            // 
            // btngrdbackcolor1
            // 
            this.btngrdbackcolor1.Location = new System.Drawing.Point(162, 248);
            this.btngrdbackcolor1.Name = "btngrdbackcolor1";
            this.btngrdbackcolor1.Size = new System.Drawing.Size(130, 40);
            this.btngrdbackcolor1.TabIndex = 11;
            this.btngrdbackcolor1.Text = "Grid Color 2";
            this.btngrdbackcolor1.UseVisualStyleBackColor = true;
            this.btngrdbackcolor1.Click += new System.EventHandler(this.btngrdbackcolor1_Click);
            // 
            // groupBox22
            // 
            this.groupBox22.BackColor = System.Drawing.Color.Transparent;
            this.groupBox22.Location = new System.Drawing.Point(320, 8);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(290, 206);
            this.groupBox22.TabIndex = 12;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Room Chart Colours";
            // 
            // btnvacbak
            // 
            this.btnvacbak.Location = new System.Drawing.Point(330, 34);
            this.btnvacbak.Name = "btnvacbak";
            this.btnvacbak.Size = new System.Drawing.Size(130, 40);
            this.btnvacbak.TabIndex = 13;
            this.btnvacbak.Text = "Vacant Back";
            this.btnvacbak.UseVisualStyleBackColor = true;
            this.btnvacbak.Click += new System.EventHandler(this.btnvacbak_Click);
            // 
            // btnvacfor
            // 
            this.btnvacfor.Location = new System.Drawing.Point(466, 34);
            this.btnvacfor.Name = "btnvacfor";
            this.btnvacfor.Size = new System.Drawing.Size(130, 40);
            this.btnvacfor.TabIndex = 14;
            this.btnvacfor.Text = "Vacant Fore";
            this.btnvacfor.UseVisualStyleBackColor = true;
            this.btnvacfor.Click += new System.EventHandler(this.btnvacfor_Click);
            // 
            // btnocbak
            // 
            this.btnocbak.Location = new System.Drawing.Point(330, 78);
            this.btnocbak.Name = "btnocbak";
            this.btnocbak.Size = new System.Drawing.Size(130, 40);
            this.btnocbak.TabIndex = 15;
            this.btnocbak.Text = "Occupied Back";
            this.btnocbak.UseVisualStyleBackColor = true;
            this.btnocbak.Click += new System.EventHandler(this.btnocbak_Click);
            // 
            // btnocfor
            // 
            this.btnocfor.Location = new System.Drawing.Point(466, 78);
            this.btnocfor.Name = "btnocfor";
            this.btnocfor.Size = new System.Drawing.Size(130, 40);
            this.btnocfor.TabIndex = 16;
            this.btnocfor.Text = "Occupied Fore";
            this.btnocfor.UseVisualStyleBackColor = true;
            this.btnocfor.Click += new System.EventHandler(this.btnocfor_Click);
            // 
            // btnblockbak
            // 
            this.btnblockbak.Location = new System.Drawing.Point(330, 122);
            this.btnblockbak.Name = "btnblockbak";
            this.btnblockbak.Size = new System.Drawing.Size(130, 40);
            this.btnblockbak.TabIndex = 17;
            this.btnblockbak.Text = "Blocked Back";
            this.btnblockbak.UseVisualStyleBackColor = true;
            this.btnblockbak.Click += new System.EventHandler(this.btnblockbak_Click);
            // 
            // btnblockfor
            // 
            this.btnblockfor.Location = new System.Drawing.Point(466, 122);
            this.btnblockfor.Name = "btnblockfor";
            this.btnblockfor.Size = new System.Drawing.Size(130, 40);
            this.btnblockfor.TabIndex = 18;
            this.btnblockfor.Text = "Blocked Fore";
            this.btnblockfor.UseVisualStyleBackColor = true;
            this.btnblockfor.Click += new System.EventHandler(this.btnblockfor_Click);
            // 
            // btnexpdepbak
            // 
            this.btnexpdepbak.Location = new System.Drawing.Point(330, 166);
            this.btnexpdepbak.Name = "btnexpdepbak";
            this.btnexpdepbak.Size = new System.Drawing.Size(130, 40);
            this.btnexpdepbak.TabIndex = 19;
            this.btnexpdepbak.Text = "Exp. Dep. Back";
            this.btnexpdepbak.UseVisualStyleBackColor = true;
            this.btnexpdepbak.Click += new System.EventHandler(this.btnexpdepbak_Click);
            // 
            // btnexpdepfor
            // 
            this.btnexpdepfor.Location = new System.Drawing.Point(466, 166);
            this.btnexpdepfor.Name = "btnexpdepfor";
            this.btnexpdepfor.Size = new System.Drawing.Size(130, 40);
            this.btnexpdepfor.TabIndex = 20;
            this.btnexpdepfor.Text = "Exp. Dep. Fore";
            this.btnexpdepfor.UseVisualStyleBackColor = true;
            this.btnexpdepfor.Click += new System.EventHandler(this.btnexpdepfor_Click);
            // 
            // cmdPrinterSetup
            // 
            this.cmdPrinterSetup.Location = new System.Drawing.Point(640, 16);
            this.cmdPrinterSetup.Name = "cmdPrinterSetup";
            this.cmdPrinterSetup.Size = new System.Drawing.Size(130, 40);
            this.cmdPrinterSetup.TabIndex = 21;
            this.cmdPrinterSetup.Text = "Printer Setup";
            this.cmdPrinterSetup.UseVisualStyleBackColor = true;
            this.cmdPrinterSetup.Click += new System.EventHandler(this.cmdPrinterSetup_Click);
            // 
            // btnemailsetup
            // 
            this.btnemailsetup.Location = new System.Drawing.Point(640, 60);
            this.btnemailsetup.Name = "btnemailsetup";
            this.btnemailsetup.Size = new System.Drawing.Size(130, 40);
            this.btnemailsetup.TabIndex = 22;
            this.btnemailsetup.Text = "E-mail Setup";
            this.btnemailsetup.UseVisualStyleBackColor = true;
            this.btnemailsetup.Click += new System.EventHandler(this.btnemailsetup_Click);
            // 
            // btnsmsetup
            // 
            this.btnsmsetup.Location = new System.Drawing.Point(640, 104);
            this.btnsmsetup.Name = "btnsmsetup";
            this.btnsmsetup.Size = new System.Drawing.Size(130, 40);
            this.btnsmsetup.TabIndex = 23;
            this.btnsmsetup.Text = "SMS Setup";
            this.btnsmsetup.UseVisualStyleBackColor = true;
            this.btnsmsetup.Click += new System.EventHandler(this.btnsmsetup_Click);
            // 
            // lblMac
            // 
            this.lblMac.AutoSize = true;
            this.lblMac.BackColor = System.Drawing.Color.Transparent;
            this.lblMac.Location = new System.Drawing.Point(640, 156);
            this.lblMac.Name = "lblMac";
            this.lblMac.Size = new System.Drawing.Size(87, 17);
            this.lblMac.TabIndex = 24;
            this.lblMac.Text = "MAC Address";
            this.lblMac.Click += new System.EventHandler(this.lblMac_Click);
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(680, 552);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(95, 40);
            this.btnok.TabIndex = 25;
            this.btnok.Text = "OK";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(780, 552);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(95, 40);
            this.btnclose.TabIndex = 26;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 650);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "frmConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuration Setting";
            this.Activated += new System.EventHandler(this.frmConfig_Activated);
            this.Load += new System.EventHandler(this.frmConfig_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmConfig_Paint);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmConfig_KeyPress);
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPayrollhead)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictReportlogo)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panelbasicstock.ResumeLayout(false);
            this.panelbasicstock.PerformLayout();
            this.panelexpense.ResumeLayout(false);
            this.panelexpense.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.pnlshift.ResumeLayout(false);
            this.pnlshift.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.tabPage14.ResumeLayout(false);
            this.tabPage14.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picpropertylogo)).EndInit();
            this.pnlTime.ResumeLayout(false);
            this.pnlTime.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.tabPage13.ResumeLayout(false);
            this.tabPage13.PerformLayout();
            this.tabPage12.ResumeLayout(false);
            this.tabPage12.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.tabPage15.ResumeLayout(false);
            this.tabPage15.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnrefresh;
        private System.Windows.Forms.TabPage tabPage15;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.RadioButton opItemCodeAutoP;
        private System.Windows.Forms.RadioButton optItemCodeManualP;
        private System.Windows.Forms.Button btnPharmacyConfig;
        private System.Windows.Forms.Button btnPPosConfig;
        private System.Windows.Forms.Button btnPTallyLink;
        private System.Windows.Forms.Button btnPOK;
        private System.Windows.Forms.Button btnPClose;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.RadioButton optRItemAuto;
        private System.Windows.Forms.RadioButton optRitemManual;
        private System.Windows.Forms.Button btnRDevicesSetup;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton optItemCodeAuto;
        private System.Windows.Forms.RadioButton optItemCodeManual;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton optGuestCodeAuto;
        private System.Windows.Forms.RadioButton optGuestCodeManual;
        private System.Windows.Forms.CheckBox chkupdateBill;
        private System.Windows.Forms.CheckBox chkBillSettlement;
        private System.Windows.Forms.CheckBox chkitemwisediscount;
        private System.Windows.Forms.CheckBox chkBillPrintingOptional;
        private System.Windows.Forms.CheckBox chkActLoyalityS;
        private System.Windows.Forms.CheckBox chkActivateSubItem;
        private System.Windows.Forms.Button btnsubItemDimension;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.ComboBox cbodimension;
        private System.Windows.Forms.Button btnokdimension;
        private System.Windows.Forms.Button btnDimensionClose;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Button btnImportItemMaster;
        private System.Windows.Forms.Button btnimportmanufacture;
        private System.Windows.Forms.Button btnLoyalitySetup;
        private System.Windows.Forms.Button btntallylinksetup;
        private System.Windows.Forms.Button btnPosConfig;
        private System.Windows.Forms.Button btnqr;
        private System.Windows.Forms.Button btnwhatsapp;
        private System.Windows.Forms.Button btnSalesOk;
        private System.Windows.Forms.Button btncloseSales;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.RadioButton optgidauto;
        private System.Windows.Forms.RadioButton optgidmanual;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton optcompidauto;
        private System.Windows.Forms.RadioButton optcompidmanual;
        private System.Windows.Forms.Button btnHospitalok;
        private System.Windows.Forms.Button btnHospitalClose;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.RadioButton optcompcode;
        private System.Windows.Forms.RadioButton optcompcodemanual;
        private System.Windows.Forms.Button btnfinok;
        private System.Windows.Forms.Button btnfinClose;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.Button btnokschool;
        private System.Windows.Forms.Button btncloseschool;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.Button btnoktime;
        private System.Windows.Forms.Button btnclosetime;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.Button btnqrcode;
        private System.Windows.Forms.Button btnlinkok;
        private System.Windows.Forms.Button btnlinkclose;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Button frmBackColor1;
        private System.Windows.Forms.Button frmBackColor2;
        private System.Windows.Forms.Button btnHeaderColor;
        private System.Windows.Forms.Button btnmandatoryfield;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.Button btnButtonsForecolor;
        private System.Windows.Forms.Button btnlableforecolor;
        private System.Windows.Forms.Button btnTextBackcolor;
        private System.Windows.Forms.Button btnTextForecolor;
        private System.Windows.Forms.Button btngrdbackcolor;
        private System.Windows.Forms.Button btngrdbackcolor1;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.Button btnvacbak;
        private System.Windows.Forms.Button btnvacfor;
        private System.Windows.Forms.Button btnocbak;
        private System.Windows.Forms.Button btnocfor;
        private System.Windows.Forms.Button btnblockbak;
        private System.Windows.Forms.Button btnblockfor;
        private System.Windows.Forms.Button btnexpdepbak;
        private System.Windows.Forms.Button btnexpdepfor;
        private System.Windows.Forms.Button cmdPrinterSetup;
        private System.Windows.Forms.Label lblMac;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnclose;
    }
}
