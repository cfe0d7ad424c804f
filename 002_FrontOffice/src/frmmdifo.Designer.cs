namespace FrontOffice
{
    partial class frmmdifo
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmmdifo));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.AdminMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuconfigsetting = new System.Windows.Forms.ToolStripMenuItem();
            this.tooluserrole = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBillModify = new System.Windows.Forms.ToolStripMenuItem();
            this.tooltallyposting = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRebuildDatabase = new System.Windows.Forms.ToolStripMenuItem();
            this.uOMMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.summaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MasterMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRoomTypeMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRoomMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCompanyMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGuestMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImportGuest = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuagentmaster = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTransactionHead = new System.Windows.Forms.ToolStripMenuItem();
            this.toolfolio = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMiscMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.mnutaxMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.taxTemplateMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settlementDaybookMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.geographyMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taxTemplateSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TransactionMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReservation = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCheckin = new System.Windows.Forms.ToolStripMenuItem();
            this.checkinupdate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnucheckout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolbillsettlement = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReceiptEntry = new System.Windows.Forms.ToolStripMenuItem();
            this.toolpaidout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTransactionPosting = new System.Windows.Forms.ToolStripMenuItem();
            this.detailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateInformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tooltransfertransaction = new System.Windows.Forms.ToolStripMenuItem();
            this.roomSplitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolcancelcheckin = new System.Windows.Forms.ToolStripMenuItem();
            this.mergeCheckinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkoutSingleRoomFromGroupCheckinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoCheckoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSplitMerge = new System.Windows.Forms.ToolStripMenuItem();
            this.toolcompanyReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.updateFolioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuhousekeeping = new System.Windows.Forms.ToolStripMenuItem();
            this.mnublockroom = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuhousekeepingoperation = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDaysOperation = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuchangedate = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.statisticsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reservationChartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guestSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inhouseGuestDetailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolroomchart = new System.Windows.Forms.ToolStripMenuItem();
            this.ReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.documentPrintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.billReprintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkInPrintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiptReprintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolcformprint = new System.Windows.Forms.ToolStripMenuItem();
            this.tooltransactionprint = new System.Windows.Forms.ToolStripMenuItem();
            this.detailedTransactionReprintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolReservationPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolreservationreport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.checkinCheckoutReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkinCheckoutChecklistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.roomStatusReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.policeRegisterToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.inhouseGuestReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.periodicCheckinCheckoutReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.auditReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nightAuditReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saleReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiptReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gstReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.billWiseTaxCollectionReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.billRegisterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.companyWiseSaleReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.totalCollectionReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tariffDifferenceReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolotatravelagentwisesale = new System.Windows.Forms.ToolStripMenuItem();
            this.toolCompanyWiseReceiptLedger = new System.Windows.Forms.ToolStripMenuItem();
            this.toolLaundrySales = new System.Windows.Forms.ToolStripMenuItem();
            this.miscReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.roomOccupancyAnalysisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tooltransactionchecklist = new System.Windows.Forms.ToolStripMenuItem();
            this.tooltransactionchecklistdetail = new System.Windows.Forms.ToolStripMenuItem();
            this.pendingBillReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dailyPostingReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolhousekeepingreport = new System.Windows.Forms.ToolStripMenuItem();
            this.mISReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tooloperationlog = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelledReceiptReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelledTransactionReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transactionModificationReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolreceiptmodificationreport = new System.Windows.Forms.ToolStripMenuItem();
            this.trnaferredRoomReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolcancelledcheckin = new System.Windows.Forms.ToolStripMenuItem();
            this.guestReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.fO_ROOM_STATUS1 = new FrontOffice.Report.Report.FO_ROOM_STATUS();
            this.toolundocheckout = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.Color.LightCyan;
            this.menuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AdminMenu,
            this.MasterMenu,
            this.TransactionMenu,
            this.mnuhousekeeping,
            this.mnuDaysOperation,
            this.ViewMenu,
            this.ReportMenu,
            this.windowsMenu});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.MdiWindowListItem = this.windowsMenu;
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
            this.menuStrip.Size = new System.Drawing.Size(1028, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            // 
            // AdminMenu
            // 
            this.AdminMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuconfigsetting,
            this.tooluserrole,
            this.toolBillModify,
            this.tooltallyposting,
            this.mnuRebuildDatabase,
            this.mnuExit});
            this.AdminMenu.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.AdminMenu.Name = "AdminMenu";
            this.AdminMenu.Size = new System.Drawing.Size(55, 20);
            this.AdminMenu.Text = "&Admin";
            // 
            // mnuconfigsetting
            // 
            this.mnuconfigsetting.Name = "mnuconfigsetting";
            this.mnuconfigsetting.Size = new System.Drawing.Size(188, 22);
            this.mnuconfigsetting.Text = "Configuration Setting";
            this.mnuconfigsetting.Click += new System.EventHandler(this.mnuconfigsetting_Click);
            // 
            // tooluserrole
            // 
            this.tooluserrole.Name = "tooluserrole";
            this.tooluserrole.Size = new System.Drawing.Size(188, 22);
            this.tooluserrole.Text = "User Role";
            this.tooluserrole.Click += new System.EventHandler(this.tooluserrole_Click);
            // 
            // toolBillModify
            // 
            this.toolBillModify.Name = "toolBillModify";
            this.toolBillModify.Size = new System.Drawing.Size(188, 22);
            this.toolBillModify.Text = "Checkout Bill Modify";
            this.toolBillModify.Click += new System.EventHandler(this.toolBillModify_Click);
            // 
            // tooltallyposting
            // 
            this.tooltallyposting.Name = "tooltallyposting";
            this.tooltallyposting.Size = new System.Drawing.Size(188, 22);
            this.tooltallyposting.Text = "Tally Posting";
            this.tooltallyposting.Click += new System.EventHandler(this.tooltallyposting_Click);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(188, 22);
            this.mnuExit.Text = "Exit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // mnuRebuildDatabase
            // 
            this.mnuRebuildDatabase.Name = "mnuRebuildDatabase";
            this.mnuRebuildDatabase.Size = new System.Drawing.Size(188, 22);
            this.mnuRebuildDatabase.Text = "Rebuild Database";
            this.mnuRebuildDatabase.Click += new System.EventHandler(this.mnuRebuildDatabase_Click);
            // 
            // MasterMenu
            // 
            this.MasterMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRoomTypeMaster,
            this.mnuRoomMaster,
            this.mnuCompanyMaster,
            this.mnuGuestMaster,
            this.mnuImportGuest,
            this.mnuagentmaster,
            this.mnuTransactionHead,
            this.toolfolio,
            this.mnuMiscMaster});
            this.MasterMenu.Name = "MasterMenu";
            this.MasterMenu.Size = new System.Drawing.Size(55, 20);
            this.MasterMenu.Text = "&Master";
            // 
            // mnuRoomTypeMaster
            // 
            this.mnuRoomTypeMaster.Name = "mnuRoomTypeMaster";
            this.mnuRoomTypeMaster.Size = new System.Drawing.Size(206, 22);
            this.mnuRoomTypeMaster.Text = "Room Type Master";
            this.mnuRoomTypeMaster.Click += new System.EventHandler(this.mnuRoomTypeMaster_Click);
            // 
            // mnuRoomMaster
            // 
            this.mnuRoomMaster.Name = "mnuRoomMaster";
            this.mnuRoomMaster.Size = new System.Drawing.Size(206, 22);
            this.mnuRoomMaster.Text = "Room Master";
            this.mnuRoomMaster.Click += new System.EventHandler(this.mnuRoomMaster_Click);
            // 
            // mnuCompanyMaster
            // 
            this.mnuCompanyMaster.Name = "mnuCompanyMaster";
            this.mnuCompanyMaster.Size = new System.Drawing.Size(206, 22);
            this.mnuCompanyMaster.Text = "Company Master";
            this.mnuCompanyMaster.Click += new System.EventHandler(this.mnuCompanyMaster_Click);
            // 
            // mnuGuestMaster
            // 
            this.mnuGuestMaster.Name = "mnuGuestMaster";
            this.mnuGuestMaster.Size = new System.Drawing.Size(206, 22);
            this.mnuGuestMaster.Text = "Guest Master";
            this.mnuGuestMaster.Click += new System.EventHandler(this.mnuGuestMaster_Click);
            // 
            // mnuImportGuest
            // 
            this.mnuImportGuest.Name = "mnuImportGuest";
            this.mnuImportGuest.Size = new System.Drawing.Size(206, 22);
            this.mnuImportGuest.Text = "Import Guest";
            this.mnuImportGuest.Click += new System.EventHandler(this.mnuImportGuest_Click);
            // 
            // mnuagentmaster
            // 
            this.mnuagentmaster.Name = "mnuagentmaster";
            this.mnuagentmaster.Size = new System.Drawing.Size(206, 22);
            this.mnuagentmaster.Text = "OTA/Travel Agent Master";
            this.mnuagentmaster.Click += new System.EventHandler(this.mnuagentmaster_Click);
            // 
            // mnuTransactionHead
            // 
            this.mnuTransactionHead.Name = "mnuTransactionHead";
            this.mnuTransactionHead.Size = new System.Drawing.Size(206, 22);
            this.mnuTransactionHead.Text = "Transaction Head Master";
            this.mnuTransactionHead.Click += new System.EventHandler(this.mnuTransactionHead_Click);
            // 
            // toolfolio
            // 
            this.toolfolio.Name = "toolfolio";
            this.toolfolio.Size = new System.Drawing.Size(206, 22);
            this.toolfolio.Text = "Folio Master";
            this.toolfolio.Click += new System.EventHandler(this.toolfolio_Click);
            // 
            // mnuMiscMaster
            // 
            this.mnuMiscMaster.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnutaxMaster,
            this.taxTemplateMasterToolStripMenuItem,
            this.settlementDaybookMasterToolStripMenuItem,
            this.geographyMasterToolStripMenuItem,
            this.taxTemplateSettingToolStripMenuItem,
            this.uOMMasterToolStripMenuItem});
            this.mnuMiscMaster.Name = "mnuMiscMaster";
            this.mnuMiscMaster.Size = new System.Drawing.Size(206, 22);
            this.mnuMiscMaster.Text = "Misc. Master";
            // 
            // mnutaxMaster
            // 
            this.mnutaxMaster.Name = "mnutaxMaster";
            this.mnutaxMaster.Size = new System.Drawing.Size(194, 22);
            this.mnutaxMaster.Text = "Tax Master";
            this.mnutaxMaster.Click += new System.EventHandler(this.mnutaxMaster_Click_1);
            // 
            // taxTemplateMasterToolStripMenuItem
            // 
            this.taxTemplateMasterToolStripMenuItem.Name = "taxTemplateMasterToolStripMenuItem";
            this.taxTemplateMasterToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.taxTemplateMasterToolStripMenuItem.Text = "Tax Template Master";
            this.taxTemplateMasterToolStripMenuItem.Click += new System.EventHandler(this.taxTemplateMasterToolStripMenuItem_Click);
            // 
            // settlementDaybookMasterToolStripMenuItem
            // 
            this.settlementDaybookMasterToolStripMenuItem.Name = "settlementDaybookMasterToolStripMenuItem";
            this.settlementDaybookMasterToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.settlementDaybookMasterToolStripMenuItem.Text = "Payment Mode Master";
            this.settlementDaybookMasterToolStripMenuItem.Click += new System.EventHandler(this.settlementDaybookMasterToolStripMenuItem_Click);
            // 
            // geographyMasterToolStripMenuItem
            // 
            this.geographyMasterToolStripMenuItem.Name = "geographyMasterToolStripMenuItem";
            this.geographyMasterToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.geographyMasterToolStripMenuItem.Text = "Geography Master";
            this.geographyMasterToolStripMenuItem.Click += new System.EventHandler(this.geographyMasterToolStripMenuItem_Click);
            // 
            // taxTemplateSettingToolStripMenuItem
            // 
            this.taxTemplateSettingToolStripMenuItem.Name = "taxTemplateSettingToolStripMenuItem";
            this.taxTemplateSettingToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.taxTemplateSettingToolStripMenuItem.Text = "Tax Template Setting";
            this.taxTemplateSettingToolStripMenuItem.Click += new System.EventHandler(this.taxTemplateSettingToolStripMenuItem_Click);
            // 
            // uOMMasterToolStripMenuItem
            // 
            this.uOMMasterToolStripMenuItem.Name = "uOMMasterToolStripMenuItem";
            this.uOMMasterToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.uOMMasterToolStripMenuItem.Text = "UOM Master";
            this.uOMMasterToolStripMenuItem.Click += new System.EventHandler(this.uOMMasterToolStripMenuItem_Click);
            // 
            // TransactionMenu
            // 
            this.TransactionMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReservation,
            this.mnuCheckin,
            this.checkinupdate,
            this.mnucheckout,
            this.toolbillsettlement,
            this.mnuReceiptEntry,
            this.toolpaidout,
            this.mnuTransactionPosting,
            this.detailToolStripMenuItem,
            this.summaryToolStripMenuItem,
            this.updateInformationToolStripMenuItem,
            this.tooltransfertransaction,
            this.roomSplitToolStripMenuItem,
            this.toolcancelcheckin,
            this.mergeCheckinToolStripMenuItem,
            this.checkoutSingleRoomFromGroupCheckinToolStripMenuItem,
            this.undoCheckoutToolStripMenuItem,
            this.toolSplitMerge,
            this.toolcompanyReceipt,
            this.updateFolioToolStripMenuItem});
            this.TransactionMenu.Name = "TransactionMenu";
            this.TransactionMenu.Size = new System.Drawing.Size(80, 20);
            this.TransactionMenu.Text = "&Transaction";
            // 
            // mnuReservation
            // 
            this.mnuReservation.Name = "mnuReservation";
            this.mnuReservation.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F1)));
            this.mnuReservation.Size = new System.Drawing.Size(325, 22);
            this.mnuReservation.Text = "Reservation";
            this.mnuReservation.Click += new System.EventHandler(this.mnuReservation_Click);
            // 
            // mnuCheckin
            // 
            this.mnuCheckin.Name = "mnuCheckin";
            this.mnuCheckin.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F2)));
            this.mnuCheckin.Size = new System.Drawing.Size(325, 22);
            this.mnuCheckin.Text = "Check In";
            this.mnuCheckin.Click += new System.EventHandler(this.mnuCheckin_Click);
            // 
            // checkinupdate
            // 
            this.checkinupdate.Name = "checkinupdate";
            this.checkinupdate.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.checkinupdate.Size = new System.Drawing.Size(325, 22);
            this.checkinupdate.Text = "Checkin Modification";
            this.checkinupdate.Click += new System.EventHandler(this.checkinupdate_Click);
            // 
            // mnucheckout
            // 
            this.mnucheckout.Name = "mnucheckout";
            this.mnucheckout.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F3)));
            this.mnucheckout.Size = new System.Drawing.Size(325, 22);
            this.mnucheckout.Text = "Check Out";
            this.mnucheckout.Click += new System.EventHandler(this.mnucheckout_Click);
            // 
            // toolbillsettlement
            // 
            this.toolbillsettlement.Name = "toolbillsettlement";
            this.toolbillsettlement.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.toolbillsettlement.Size = new System.Drawing.Size(325, 22);
            this.toolbillsettlement.Text = "Bill Settlement";
            this.toolbillsettlement.Click += new System.EventHandler(this.toolbillsettlement_Click);
            // 
            // mnuReceiptEntry
            // 
            this.mnuReceiptEntry.Name = "mnuReceiptEntry";
            this.mnuReceiptEntry.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
            this.mnuReceiptEntry.Size = new System.Drawing.Size(325, 22);
            this.mnuReceiptEntry.Text = "Receipt Entry";
            this.mnuReceiptEntry.Click += new System.EventHandler(this.mnuReceiptEntry_Click);
            // 
            // toolpaidout
            // 
            this.toolpaidout.Name = "toolpaidout";
            this.toolpaidout.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.toolpaidout.Size = new System.Drawing.Size(325, 22);
            this.toolpaidout.Text = "Paidout Entry";
            this.toolpaidout.Click += new System.EventHandler(this.toolpaidout_Click);
            // 
            // mnuTransactionPosting
            // 
            this.mnuTransactionPosting.Name = "mnuTransactionPosting";
            this.mnuTransactionPosting.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.mnuTransactionPosting.Size = new System.Drawing.Size(325, 22);
            this.mnuTransactionPosting.Text = "Charge Posting";
            this.mnuTransactionPosting.Click += new System.EventHandler(this.mnuTransactionPosting_Click);
            // 
            // detailToolStripMenuItem
            // 
            this.detailToolStripMenuItem.Name = "detailToolStripMenuItem";
            this.detailToolStripMenuItem.Size = new System.Drawing.Size(325, 22);
            this.detailToolStripMenuItem.Text = "Item-wise Charge Posting";
            this.detailToolStripMenuItem.Click += new System.EventHandler(this.detailToolStripMenuItem_Click_1);
            // 
            // summaryToolStripMenuItem
            // 
            this.summaryToolStripMenuItem.Name = "summaryToolStripMenuItem";
            this.summaryToolStripMenuItem.Size = new System.Drawing.Size(325, 22);
            this.summaryToolStripMenuItem.Text = "Charge Posting Summary";
            this.summaryToolStripMenuItem.Click += new System.EventHandler(this.summaryToolStripMenuItem_Click);
            // 
            // updateInformationToolStripMenuItem
            // 
            this.updateInformationToolStripMenuItem.Name = "updateInformationToolStripMenuItem";
            this.updateInformationToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F5)));
            this.updateInformationToolStripMenuItem.Size = new System.Drawing.Size(325, 22);
            this.updateInformationToolStripMenuItem.Text = "Transfer Room";
            this.updateInformationToolStripMenuItem.Click += new System.EventHandler(this.updateInformationToolStripMenuItem_Click);
            // 
            // tooltransfertransaction
            // 
            this.tooltransfertransaction.Name = "tooltransfertransaction";
            this.tooltransfertransaction.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F6)));
            this.tooltransfertransaction.Size = new System.Drawing.Size(325, 22);
            this.tooltransfertransaction.Text = "Transfer Transaction/Receipt";
            this.tooltransfertransaction.Click += new System.EventHandler(this.tooltransfertransaction_Click);
            // 
            // roomSplitToolStripMenuItem
            // 
            this.roomSplitToolStripMenuItem.Name = "roomSplitToolStripMenuItem";
            this.roomSplitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F7)));
            this.roomSplitToolStripMenuItem.Size = new System.Drawing.Size(325, 22);
            this.roomSplitToolStripMenuItem.Text = "Group Checkin Split";
            this.roomSplitToolStripMenuItem.Click += new System.EventHandler(this.roomSplitToolStripMenuItem_Click);
            // 
            // toolcancelcheckin
            // 
            this.toolcancelcheckin.Name = "toolcancelcheckin";
            this.toolcancelcheckin.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F8)));
            this.toolcancelcheckin.Size = new System.Drawing.Size(325, 22);
            this.toolcancelcheckin.Text = "Cancel Checkin";
            this.toolcancelcheckin.Click += new System.EventHandler(this.toolcancelcheckin_Click);
            // 
            // mergeCheckinToolStripMenuItem
            // 
            this.mergeCheckinToolStripMenuItem.Name = "mergeCheckinToolStripMenuItem";
            this.mergeCheckinToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F9)));
            this.mergeCheckinToolStripMenuItem.Size = new System.Drawing.Size(325, 22);
            this.mergeCheckinToolStripMenuItem.Text = "Merge Checkin";
            this.mergeCheckinToolStripMenuItem.Click += new System.EventHandler(this.mergeCheckinToolStripMenuItem_Click);
            // 
            // checkoutSingleRoomFromGroupCheckinToolStripMenuItem
            // 
            this.checkoutSingleRoomFromGroupCheckinToolStripMenuItem.Name = "checkoutSingleRoomFromGroupCheckinToolStripMenuItem";
            this.checkoutSingleRoomFromGroupCheckinToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F10)));
            this.checkoutSingleRoomFromGroupCheckinToolStripMenuItem.Size = new System.Drawing.Size(325, 22);
            this.checkoutSingleRoomFromGroupCheckinToolStripMenuItem.Text = "Checkout Room From Group Checkin";
            this.checkoutSingleRoomFromGroupCheckinToolStripMenuItem.Click += new System.EventHandler(this.checkoutSingleRoomFromGroupCheckinToolStripMenuItem_Click);
            // 
            // undoCheckoutToolStripMenuItem
            // 
            this.undoCheckoutToolStripMenuItem.Name = "undoCheckoutToolStripMenuItem";
            this.undoCheckoutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F11)));
            this.undoCheckoutToolStripMenuItem.Size = new System.Drawing.Size(325, 22);
            this.undoCheckoutToolStripMenuItem.Text = "Undo Checkout";
            this.undoCheckoutToolStripMenuItem.Click += new System.EventHandler(this.undoCheckoutToolStripMenuItem_Click);
            // 
            // toolSplitMerge
            // 
            this.toolSplitMerge.Name = "toolSplitMerge";
            this.toolSplitMerge.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.toolSplitMerge.Size = new System.Drawing.Size(325, 22);
            this.toolSplitMerge.Text = "Bill Split/Merge";
            this.toolSplitMerge.Click += new System.EventHandler(this.toolSplitMerge_Click);
            // 
            // toolcompanyReceipt
            // 
            this.toolcompanyReceipt.Name = "toolcompanyReceipt";
            this.toolcompanyReceipt.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.toolcompanyReceipt.Size = new System.Drawing.Size(325, 22);
            this.toolcompanyReceipt.Text = "Company Receipt";
            this.toolcompanyReceipt.Click += new System.EventHandler(this.toolcompanyReceipt_Click);
            // 
            // updateFolioToolStripMenuItem
            // 
            this.updateFolioToolStripMenuItem.Name = "updateFolioToolStripMenuItem";
            this.updateFolioToolStripMenuItem.Size = new System.Drawing.Size(325, 22);
            this.updateFolioToolStripMenuItem.Text = "Update Folio";
            this.updateFolioToolStripMenuItem.Click += new System.EventHandler(this.updateFolioToolStripMenuItem_Click);
            // 
            // mnuhousekeeping
            // 
            this.mnuhousekeeping.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnublockroom,
            this.mnuhousekeepingoperation});
            this.mnuhousekeeping.Name = "mnuhousekeeping";
            this.mnuhousekeeping.Size = new System.Drawing.Size(99, 20);
            this.mnuhousekeeping.Text = "House Keeping";
            // 
            // mnublockroom
            // 
            this.mnublockroom.Name = "mnublockroom";
            this.mnublockroom.Size = new System.Drawing.Size(139, 22);
            this.mnublockroom.Text = "Block Room";
            this.mnublockroom.Click += new System.EventHandler(this.mnublockroom_Click);
            // 
            // mnuhousekeepingoperation
            // 
            this.mnuhousekeepingoperation.Name = "mnuhousekeepingoperation";
            this.mnuhousekeepingoperation.Size = new System.Drawing.Size(139, 22);
            this.mnuhousekeepingoperation.Text = "Clean Room";
            this.mnuhousekeepingoperation.Click += new System.EventHandler(this.mnuhousekeepingoperation_Click);
            // 
            // mnuDaysOperation
            // 
            this.mnuDaysOperation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuchangedate});
            this.mnuDaysOperation.Name = "mnuDaysOperation";
            this.mnuDaysOperation.Size = new System.Drawing.Size(100, 20);
            this.mnuDaysOperation.Text = "Days Operation";
            // 
            // mnuchangedate
            // 
            this.mnuchangedate.Name = "mnuchangedate";
            this.mnuchangedate.Size = new System.Drawing.Size(142, 22);
            this.mnuchangedate.Text = "Change Date";
            this.mnuchangedate.Click += new System.EventHandler(this.mnuchangedate_Click);
            // 
            // ViewMenu
            // 
            this.ViewMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statisticsToolStripMenuItem,
            this.reservationChartToolStripMenuItem,
            this.guestSearchToolStripMenuItem,
            this.inhouseGuestDetailToolStripMenuItem,
            this.toolroomchart});
            this.ViewMenu.Name = "ViewMenu";
            this.ViewMenu.Size = new System.Drawing.Size(44, 20);
            this.ViewMenu.Text = "&View";
            // 
            // statisticsToolStripMenuItem
            // 
            this.statisticsToolStripMenuItem.Name = "statisticsToolStripMenuItem";
            this.statisticsToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.statisticsToolStripMenuItem.Text = "Statistics";
            this.statisticsToolStripMenuItem.Click += new System.EventHandler(this.statisticsToolStripMenuItem_Click);
            // 
            // reservationChartToolStripMenuItem
            // 
            this.reservationChartToolStripMenuItem.Name = "reservationChartToolStripMenuItem";
            this.reservationChartToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.reservationChartToolStripMenuItem.Text = "Reservation Explorer";
            this.reservationChartToolStripMenuItem.Click += new System.EventHandler(this.reservationChartToolStripMenuItem_Click);
            // 
            // guestSearchToolStripMenuItem
            // 
            this.guestSearchToolStripMenuItem.Name = "guestSearchToolStripMenuItem";
            this.guestSearchToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.guestSearchToolStripMenuItem.Text = "Guest Explorer";
            this.guestSearchToolStripMenuItem.Click += new System.EventHandler(this.guestSearchToolStripMenuItem_Click);
            // 
            // inhouseGuestDetailToolStripMenuItem
            // 
            this.inhouseGuestDetailToolStripMenuItem.Name = "inhouseGuestDetailToolStripMenuItem";
            this.inhouseGuestDetailToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.inhouseGuestDetailToolStripMenuItem.Text = "Inhouse Guest Detail";
            this.inhouseGuestDetailToolStripMenuItem.Click += new System.EventHandler(this.inhouseGuestDetailToolStripMenuItem_Click);
            // 
            // toolroomchart
            // 
            this.toolroomchart.Name = "toolroomchart";
            this.toolroomchart.Size = new System.Drawing.Size(182, 22);
            this.toolroomchart.Text = "Room Chart";
            this.toolroomchart.Click += new System.EventHandler(this.toolroomchart_Click);
            // 
            // ReportMenu
            // 
            this.ReportMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.documentPrintToolStripMenuItem,
            this.toolreservationreport,
            this.checkinCheckoutReportToolStripMenuItem,
            this.auditReportToolStripMenuItem,
            this.miscReportsToolStripMenuItem,
            this.mISReportToolStripMenuItem,
            this.guestReportToolStripMenuItem});
            this.ReportMenu.Name = "ReportMenu";
            this.ReportMenu.Size = new System.Drawing.Size(54, 20);
            this.ReportMenu.Text = "&Report";
            // 
            // documentPrintToolStripMenuItem
            // 
            this.documentPrintToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.billReprintToolStripMenuItem,
            this.checkInPrintToolStripMenuItem,
            this.receiptReprintToolStripMenuItem,
            this.toolcformprint,
            this.tooltransactionprint,
            this.detailedTransactionReprintToolStripMenuItem,
            this.toolReservationPrint});
            this.documentPrintToolStripMenuItem.Name = "documentPrintToolStripMenuItem";
            this.documentPrintToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.documentPrintToolStripMenuItem.Text = "Document Print";
            // 
            // billReprintToolStripMenuItem
            // 
            this.billReprintToolStripMenuItem.Name = "billReprintToolStripMenuItem";
            this.billReprintToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.billReprintToolStripMenuItem.Text = "Bill Reprint";
            this.billReprintToolStripMenuItem.Click += new System.EventHandler(this.billReprintToolStripMenuItem_Click);
            // 
            // checkInPrintToolStripMenuItem
            // 
            this.checkInPrintToolStripMenuItem.Name = "checkInPrintToolStripMenuItem";
            this.checkInPrintToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.checkInPrintToolStripMenuItem.Text = "Check In Print";
            this.checkInPrintToolStripMenuItem.Click += new System.EventHandler(this.checkInPrintToolStripMenuItem_Click);
            // 
            // receiptReprintToolStripMenuItem
            // 
            this.receiptReprintToolStripMenuItem.Name = "receiptReprintToolStripMenuItem";
            this.receiptReprintToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.receiptReprintToolStripMenuItem.Text = "Receipt Reprint";
            this.receiptReprintToolStripMenuItem.Click += new System.EventHandler(this.receiptReprintToolStripMenuItem_Click);
            // 
            // toolcformprint
            // 
            this.toolcformprint.Name = "toolcformprint";
            this.toolcformprint.Size = new System.Drawing.Size(185, 22);
            this.toolcformprint.Text = "Foreigner Detail Print";
            this.toolcformprint.Click += new System.EventHandler(this.toolcformprint_Click);
            // 
            // tooltransactionprint
            // 
            this.tooltransactionprint.Name = "tooltransactionprint";
            this.tooltransactionprint.Size = new System.Drawing.Size(185, 22);
            this.tooltransactionprint.Text = "Transaction Print";
            this.tooltransactionprint.Click += new System.EventHandler(this.tooltransactionprint_Click);
            // 
            // detailedTransactionReprintToolStripMenuItem
            // 
            this.detailedTransactionReprintToolStripMenuItem.Name = "detailedTransactionReprintToolStripMenuItem";
            this.detailedTransactionReprintToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.detailedTransactionReprintToolStripMenuItem.Text = "Detailed Transaction Reprint";
            this.detailedTransactionReprintToolStripMenuItem.Click += new System.EventHandler(this.detailedTransactionReprintToolStripMenuItem_Click);
            // 
            // toolReservationPrint
            // 
            this.toolReservationPrint.Name = "toolReservationPrint";
            this.toolReservationPrint.Size = new System.Drawing.Size(185, 22);
            this.toolReservationPrint.Text = "Reservation Print";
            this.toolReservationPrint.Click += new System.EventHandler(this.toolReservationPrint_Click);
            // 
            // toolreservationreport
            // 
            this.toolreservationreport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.toolreservationreport.Name = "toolreservationreport";
            this.toolreservationreport.Size = new System.Drawing.Size(211, 22);
            this.toolreservationreport.Text = "Reservation Report";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem1.Text = "Reservation Register";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // checkinCheckoutReportToolStripMenuItem
            // 
            this.checkinCheckoutReportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkinCheckoutChecklistToolStripMenuItem,
            this.roomStatusReportToolStripMenuItem,
            this.policeRegisterToolStripMenuItem1,
            this.inhouseGuestReportToolStripMenuItem,
            this.periodicCheckinCheckoutReportToolStripMenuItem});
            this.checkinCheckoutReportToolStripMenuItem.Name = "checkinCheckoutReportToolStripMenuItem";
            this.checkinCheckoutReportToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.checkinCheckoutReportToolStripMenuItem.Text = "Checkin/Checkout Report";
            // 
            // checkinCheckoutChecklistToolStripMenuItem
            // 
            this.checkinCheckoutChecklistToolStripMenuItem.Name = "checkinCheckoutChecklistToolStripMenuItem";
            this.checkinCheckoutChecklistToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.checkinCheckoutChecklistToolStripMenuItem.Text = "Checkin/ Checkout Checklist";
            this.checkinCheckoutChecklistToolStripMenuItem.Click += new System.EventHandler(this.checkinCheckoutChecklistToolStripMenuItem_Click);
            // 
            // roomStatusReportToolStripMenuItem
            // 
            this.roomStatusReportToolStripMenuItem.Name = "roomStatusReportToolStripMenuItem";
            this.roomStatusReportToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.roomStatusReportToolStripMenuItem.Text = "Room Status Report";
            this.roomStatusReportToolStripMenuItem.Click += new System.EventHandler(this.roomStatusReportToolStripMenuItem_Click);
            // 
            // policeRegisterToolStripMenuItem1
            // 
            this.policeRegisterToolStripMenuItem1.Name = "policeRegisterToolStripMenuItem1";
            this.policeRegisterToolStripMenuItem1.Size = new System.Drawing.Size(263, 22);
            this.policeRegisterToolStripMenuItem1.Text = "Police Register";
            this.policeRegisterToolStripMenuItem1.Click += new System.EventHandler(this.policeRegisterToolStripMenuItem1_Click);
            // 
            // inhouseGuestReportToolStripMenuItem
            // 
            this.inhouseGuestReportToolStripMenuItem.Name = "inhouseGuestReportToolStripMenuItem";
            this.inhouseGuestReportToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.inhouseGuestReportToolStripMenuItem.Text = "Inhouse Guest Report";
            this.inhouseGuestReportToolStripMenuItem.Click += new System.EventHandler(this.inhouseGuestReportToolStripMenuItem_Click);
            // 
            // periodicCheckinCheckoutReportToolStripMenuItem
            // 
            this.periodicCheckinCheckoutReportToolStripMenuItem.Name = "periodicCheckinCheckoutReportToolStripMenuItem";
            this.periodicCheckinCheckoutReportToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.periodicCheckinCheckoutReportToolStripMenuItem.Text = "Periodic Checkin / Checkout Report";
            this.periodicCheckinCheckoutReportToolStripMenuItem.Click += new System.EventHandler(this.periodicCheckinCheckoutReportToolStripMenuItem_Click);
            // 
            // auditReportToolStripMenuItem
            // 
            this.auditReportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nightAuditReportToolStripMenuItem,
            this.saleReportToolStripMenuItem,
            this.receiptReportToolStripMenuItem,
            this.gstReportToolStripMenuItem,
            this.billWiseTaxCollectionReportToolStripMenuItem,
            this.billRegisterToolStripMenuItem,
            this.companyWiseSaleReportToolStripMenuItem,
            this.totalCollectionReportToolStripMenuItem,
            this.tariffDifferenceReportToolStripMenuItem,
            this.toolotatravelagentwisesale,
            this.toolCompanyWiseReceiptLedger,
            this.toolLaundrySales});
            this.auditReportToolStripMenuItem.Name = "auditReportToolStripMenuItem";
            this.auditReportToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.auditReportToolStripMenuItem.Text = "Audit Report";
            // 
            // nightAuditReportToolStripMenuItem
            // 
            this.nightAuditReportToolStripMenuItem.Name = "nightAuditReportToolStripMenuItem";
            this.nightAuditReportToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.nightAuditReportToolStripMenuItem.Text = "NightAudit Report";
            this.nightAuditReportToolStripMenuItem.Click += new System.EventHandler(this.nightAuditReportToolStripMenuItem_Click);
            // 
            // saleReportToolStripMenuItem
            // 
            this.saleReportToolStripMenuItem.Name = "saleReportToolStripMenuItem";
            this.saleReportToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.saleReportToolStripMenuItem.Text = "Sale Report";
            this.saleReportToolStripMenuItem.Click += new System.EventHandler(this.saleReportToolStripMenuItem_Click);
            // 
            // receiptReportToolStripMenuItem
            // 
            this.receiptReportToolStripMenuItem.Name = "receiptReportToolStripMenuItem";
            this.receiptReportToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.receiptReportToolStripMenuItem.Text = "Receipt Report";
            this.receiptReportToolStripMenuItem.Click += new System.EventHandler(this.receiptReportToolStripMenuItem_Click);
            // 
            // gstReportToolStripMenuItem
            // 
            this.gstReportToolStripMenuItem.Name = "gstReportToolStripMenuItem";
            this.gstReportToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.gstReportToolStripMenuItem.Text = "Gst Report";
            this.gstReportToolStripMenuItem.Click += new System.EventHandler(this.gstReportToolStripMenuItem_Click);
            // 
            // billWiseTaxCollectionReportToolStripMenuItem
            // 
            this.billWiseTaxCollectionReportToolStripMenuItem.Name = "billWiseTaxCollectionReportToolStripMenuItem";
            this.billWiseTaxCollectionReportToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.billWiseTaxCollectionReportToolStripMenuItem.Text = "Bill Wise Tax Collection Report";
            this.billWiseTaxCollectionReportToolStripMenuItem.Click += new System.EventHandler(this.billWiseTaxCollectionReportToolStripMenuItem_Click);
            // 
            // billRegisterToolStripMenuItem
            // 
            this.billRegisterToolStripMenuItem.Name = "billRegisterToolStripMenuItem";
            this.billRegisterToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.billRegisterToolStripMenuItem.Text = "Bill Register";
            this.billRegisterToolStripMenuItem.Click += new System.EventHandler(this.billRegisterToolStripMenuItem_Click);
            // 
            // companyWiseSaleReportToolStripMenuItem
            // 
            this.companyWiseSaleReportToolStripMenuItem.Name = "companyWiseSaleReportToolStripMenuItem";
            this.companyWiseSaleReportToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.companyWiseSaleReportToolStripMenuItem.Text = "Company Wise Sale Report";
            this.companyWiseSaleReportToolStripMenuItem.Click += new System.EventHandler(this.companyWiseSaleReportToolStripMenuItem_Click);
            // 
            // totalCollectionReportToolStripMenuItem
            // 
            this.totalCollectionReportToolStripMenuItem.Name = "totalCollectionReportToolStripMenuItem";
            this.totalCollectionReportToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.totalCollectionReportToolStripMenuItem.Text = "Sale && Collection Summary";
            this.totalCollectionReportToolStripMenuItem.Click += new System.EventHandler(this.totalCollectionReportToolStripMenuItem_Click);
            // 
            // tariffDifferenceReportToolStripMenuItem
            // 
            this.tariffDifferenceReportToolStripMenuItem.Name = "tariffDifferenceReportToolStripMenuItem";
            this.tariffDifferenceReportToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.tariffDifferenceReportToolStripMenuItem.Text = "Tariff Difference Report";
            this.tariffDifferenceReportToolStripMenuItem.Click += new System.EventHandler(this.tariffDifferenceReportToolStripMenuItem_Click);
            // 
            // toolotatravelagentwisesale
            // 
            this.toolotatravelagentwisesale.Name = "toolotatravelagentwisesale";
            this.toolotatravelagentwisesale.Size = new System.Drawing.Size(287, 22);
            this.toolotatravelagentwisesale.Text = "OTA/Travel Agent by Sale Report";
            this.toolotatravelagentwisesale.Click += new System.EventHandler(this.toolotatravelagentwisesale_Click);
            // 
            // toolCompanyWiseReceiptLedger
            // 
            this.toolCompanyWiseReceiptLedger.Name = "toolCompanyWiseReceiptLedger";
            this.toolCompanyWiseReceiptLedger.Size = new System.Drawing.Size(287, 22);
            this.toolCompanyWiseReceiptLedger.Text = "Company Wise Receipt/Payment Ledger";
            this.toolCompanyWiseReceiptLedger.Click += new System.EventHandler(this.toolCompanyWiseReceiptLedger_Click);
            // 
            // toolLaundrySales
            // 
            this.toolLaundrySales.Name = "toolLaundrySales";
            this.toolLaundrySales.Size = new System.Drawing.Size(287, 22);
            this.toolLaundrySales.Text = "Laundry Sales Report";
            this.toolLaundrySales.Click += new System.EventHandler(this.toolLaundrySales_Click);
            // 
            // miscReportsToolStripMenuItem
            // 
            this.miscReportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.roomOccupancyAnalysisToolStripMenuItem,
            this.tooltransactionchecklist,
            this.tooltransactionchecklistdetail,
            this.pendingBillReportToolStripMenuItem,
            this.dailyPostingReportToolStripMenuItem,
            this.toolhousekeepingreport});
            this.miscReportsToolStripMenuItem.Name = "miscReportsToolStripMenuItem";
            this.miscReportsToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.miscReportsToolStripMenuItem.Text = "Miscellaneous Reports";
            // 
            // roomOccupancyAnalysisToolStripMenuItem
            // 
            this.roomOccupancyAnalysisToolStripMenuItem.Name = "roomOccupancyAnalysisToolStripMenuItem";
            this.roomOccupancyAnalysisToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.roomOccupancyAnalysisToolStripMenuItem.Text = "Room Occupancy Analysis";
            this.roomOccupancyAnalysisToolStripMenuItem.Click += new System.EventHandler(this.roomOccupancyAnalysisToolStripMenuItem_Click);
            // 
            // tooltransactionchecklist
            // 
            this.tooltransactionchecklist.Name = "tooltransactionchecklist";
            this.tooltransactionchecklist.Size = new System.Drawing.Size(215, 22);
            this.tooltransactionchecklist.Text = "Transaction Checklist";
            this.tooltransactionchecklist.Click += new System.EventHandler(this.tooltransactionchecklist_Click);
            // 
            // tooltransactionchecklistdetail
            // 
            this.tooltransactionchecklistdetail.Name = "tooltransactionchecklistdetail";
            this.tooltransactionchecklistdetail.Size = new System.Drawing.Size(215, 22);
            this.tooltransactionchecklistdetail.Text = "Detailed Transaction Checklist";
            this.tooltransactionchecklistdetail.Click += new System.EventHandler(this.tooltransactionchecklistdetail_Click);
            // 
            // pendingBillReportToolStripMenuItem
            // 
            this.pendingBillReportToolStripMenuItem.Name = "pendingBillReportToolStripMenuItem";
            this.pendingBillReportToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.pendingBillReportToolStripMenuItem.Text = "Pending Bill Report";
            this.pendingBillReportToolStripMenuItem.Click += new System.EventHandler(this.pendingBillReportToolStripMenuItem_Click);
            // 
            // dailyPostingReportToolStripMenuItem
            // 
            this.dailyPostingReportToolStripMenuItem.Name = "dailyPostingReportToolStripMenuItem";
            this.dailyPostingReportToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.dailyPostingReportToolStripMenuItem.Text = "Daily Posting Report";
            this.dailyPostingReportToolStripMenuItem.Click += new System.EventHandler(this.dailyPostingReportToolStripMenuItem_Click);
            // 
            // toolhousekeepingreport
            // 
            this.toolhousekeepingreport.Name = "toolhousekeepingreport";
            this.toolhousekeepingreport.Size = new System.Drawing.Size(215, 22);
            this.toolhousekeepingreport.Text = "House Keeping Report";
            this.toolhousekeepingreport.Click += new System.EventHandler(this.toolhousekeepingreport_Click);
            // 
            // mISReportToolStripMenuItem
            // 
            this.mISReportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tooloperationlog,
            this.cancelledReceiptReportToolStripMenuItem,
            this.cancelledTransactionReportToolStripMenuItem,
            this.transactionModificationReportToolStripMenuItem,
            this.toolreceiptmodificationreport,
            this.trnaferredRoomReportToolStripMenuItem,
            this.toolcancelledcheckin,
            this.toolundocheckout});
            this.mISReportToolStripMenuItem.Name = "mISReportToolStripMenuItem";
            this.mISReportToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.mISReportToolStripMenuItem.Text = "MIS Report";
            // 
            // tooloperationlog
            // 
            this.tooloperationlog.Name = "tooloperationlog";
            this.tooloperationlog.Size = new System.Drawing.Size(261, 22);
            this.tooloperationlog.Text = "Operation Log";
            this.tooloperationlog.Click += new System.EventHandler(this.tooloperationlog_Click);
            // 
            // cancelledReceiptReportToolStripMenuItem
            // 
            this.cancelledReceiptReportToolStripMenuItem.Name = "cancelledReceiptReportToolStripMenuItem";
            this.cancelledReceiptReportToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.cancelledReceiptReportToolStripMenuItem.Text = "Cancelled Receipt Report";
            this.cancelledReceiptReportToolStripMenuItem.Click += new System.EventHandler(this.cancelledReceiptReportToolStripMenuItem_Click);
            // 
            // cancelledTransactionReportToolStripMenuItem
            // 
            this.cancelledTransactionReportToolStripMenuItem.Name = "cancelledTransactionReportToolStripMenuItem";
            this.cancelledTransactionReportToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.cancelledTransactionReportToolStripMenuItem.Text = "Cancelled Transaction Report";
            this.cancelledTransactionReportToolStripMenuItem.Click += new System.EventHandler(this.cancelledTransactionReportToolStripMenuItem_Click);
            // 
            // transactionModificationReportToolStripMenuItem
            // 
            this.transactionModificationReportToolStripMenuItem.Name = "transactionModificationReportToolStripMenuItem";
            this.transactionModificationReportToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.transactionModificationReportToolStripMenuItem.Text = "Transaction Modification Report";
            this.transactionModificationReportToolStripMenuItem.Click += new System.EventHandler(this.transactionModificationReportToolStripMenuItem_Click);
            // 
            // toolreceiptmodificationreport
            // 
            this.toolreceiptmodificationreport.Name = "toolreceiptmodificationreport";
            this.toolreceiptmodificationreport.Size = new System.Drawing.Size(261, 22);
            this.toolreceiptmodificationreport.Text = "Receipt Modification Report";
            this.toolreceiptmodificationreport.Click += new System.EventHandler(this.toolreceiptmodificationreport_Click);
            // 
            // trnaferredRoomReportToolStripMenuItem
            // 
            this.trnaferredRoomReportToolStripMenuItem.Name = "trnaferredRoomReportToolStripMenuItem";
            this.trnaferredRoomReportToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.trnaferredRoomReportToolStripMenuItem.Text = "Transfer Room Report";
            this.trnaferredRoomReportToolStripMenuItem.Click += new System.EventHandler(this.trnaferredRoomReportToolStripMenuItem_Click);
            // 
            // toolcancelledcheckin
            // 
            this.toolcancelledcheckin.Name = "toolcancelledcheckin";
            this.toolcancelledcheckin.Size = new System.Drawing.Size(261, 22);
            this.toolcancelledcheckin.Text = "Cancelled Checkin Report";
            this.toolcancelledcheckin.Click += new System.EventHandler(this.toolcancelledcheckin_Click);
            // 
            // guestReportToolStripMenuItem
            // 
            this.guestReportToolStripMenuItem.Name = "guestReportToolStripMenuItem";
            this.guestReportToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.guestReportToolStripMenuItem.Text = "Guest Report";
            this.guestReportToolStripMenuItem.Click += new System.EventHandler(this.guestReportToolStripMenuItem_Click);
            // 
            // windowsMenu
            // 
            this.windowsMenu.Name = "windowsMenu";
            this.windowsMenu.Size = new System.Drawing.Size(63, 20);
            this.windowsMenu.Text = "&Window";
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel7,
            this.toolStripStatusLabel5});
            this.statusStrip1.Location = new System.Drawing.Point(0, 424);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1028, 29);
            this.statusStrip1.TabIndex = 6;
            this.statusStrip1.Text = "statusStrip1";
            this.statusStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.statusStrip1_ItemClicked);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(200, 24);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.AutoSize = false;
            this.toolStripStatusLabel2.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel2.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabel2.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(200, 24);
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.AutoSize = false;
            this.toolStripStatusLabel3.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(130, 24);
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(0, 24);
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabel7.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Size = new System.Drawing.Size(196, 24);
            this.toolStripStatusLabel7.Text = "                                               ";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(0, 24);
            // 
            // toolundocheckout
            // 
            this.toolundocheckout.Name = "toolundocheckout";
            this.toolundocheckout.Size = new System.Drawing.Size(261, 22);
            this.toolundocheckout.Text = "Undo Checkout / Bill Cancel Report";
            this.toolundocheckout.Click += new System.EventHandler(this.toolundocheckout_Click);
            // 
            // frmmdifo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ClientSize = new System.Drawing.Size(1028, 453);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "frmmdifo";
            this.Text = "Front Office Management System";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmmdifo_FormClosed);
            this.Load += new System.EventHandler(this.frmmdifo_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem AdminMenu;
        private System.Windows.Forms.ToolStripMenuItem MasterMenu;
        private System.Windows.Forms.ToolStripMenuItem TransactionMenu;
        private System.Windows.Forms.ToolStripMenuItem ViewMenu;
        private System.Windows.Forms.ToolStripMenuItem windowsMenu;
        private System.Windows.Forms.ToolStripMenuItem ReportMenu;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem mnuconfigsetting;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripMenuItem mnuRebuildDatabase;
        private System.Windows.Forms.ToolStripMenuItem uOMMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem summaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuRoomTypeMaster;
        private System.Windows.Forms.ToolStripMenuItem mnuRoomMaster;
        private System.Windows.Forms.ToolStripMenuItem mnuCompanyMaster;
        private System.Windows.Forms.ToolStripMenuItem mnuGuestMaster;
        private System.Windows.Forms.ToolStripMenuItem mnuImportGuest;
        private System.Windows.Forms.ToolStripMenuItem mnuTransactionHead;
        private System.Windows.Forms.ToolStripMenuItem mnuMiscMaster;
        private System.Windows.Forms.ToolStripMenuItem mnuReservation;
        private System.Windows.Forms.ToolStripMenuItem mnuCheckin;
        private System.Windows.Forms.ToolStripMenuItem mnucheckout;
        private System.Windows.Forms.ToolStripMenuItem mnuReceiptEntry;
        private System.Windows.Forms.ToolStripMenuItem mnuTransactionPosting;
        private System.Windows.Forms.ToolStripMenuItem detailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuhousekeeping;
        private System.Windows.Forms.ToolStripMenuItem mnublockroom;
        private System.Windows.Forms.ToolStripMenuItem mnuhousekeepingoperation;
        private System.Windows.Forms.ToolStripMenuItem mnuDaysOperation;
        private System.Windows.Forms.ToolStripMenuItem mnuchangedate;
        private System.Windows.Forms.ToolStripMenuItem settlementDaybookMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem geographyMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnutaxMaster;
        private System.Windows.Forms.ToolStripMenuItem mnuagentmaster;
        private System.Windows.Forms.ToolStripMenuItem reservationChartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guestSearchToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel7;
        private System.Windows.Forms.ToolStripMenuItem updateInformationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem documentPrintToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem billReprintToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inhouseGuestDetailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkinCheckoutReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkinCheckoutChecklistToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem roomSplitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem auditReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nightAuditReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiptReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gstReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem miscReportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mISReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cancelledReceiptReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cancelledTransactionReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transactionModificationReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem roomStatusReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem policeRegisterToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem billRegisterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem roomOccupancyAnalysisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trnaferredRoomReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem companyWiseSaleReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statisticsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolcancelcheckin;
        private System.Windows.Forms.ToolStripMenuItem mergeCheckinToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkoutSingleRoomFromGroupCheckinToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem undoCheckoutToolStripMenuItem;
        private FrontOffice.Report.Report.FO_ROOM_STATUS fO_ROOM_STATUS1;
        private System.Windows.Forms.ToolStripMenuItem inhouseGuestReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem totalCollectionReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tariffDifferenceReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkInPrintToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolreservationreport;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tooltransactionchecklist;
        private System.Windows.Forms.ToolStripMenuItem tooltransactionchecklistdetail;
        private System.Windows.Forms.ToolStripMenuItem receiptReprintToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tooltransfertransaction;
        private System.Windows.Forms.ToolStripMenuItem tooloperationlog;
        private System.Windows.Forms.ToolStripMenuItem pendingBillReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saleReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem periodicCheckinCheckoutReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem billWiseTaxCollectionReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem taxTemplateMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolpaidout;
        private System.Windows.Forms.ToolStripMenuItem tooluserrole;
        private System.Windows.Forms.ToolStripMenuItem taxTemplateSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkinupdate;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripMenuItem guestReportToolStripMenuItem;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripMenuItem toolroomchart;
        private System.Windows.Forms.ToolStripMenuItem toolcformprint;
        private System.Windows.Forms.ToolStripMenuItem dailyPostingReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolhousekeepingreport;
        private System.Windows.Forms.ToolStripMenuItem toolcancelledcheckin;
        private System.Windows.Forms.ToolStripMenuItem toolBillModify;
        private System.Windows.Forms.ToolStripMenuItem toolotatravelagentwisesale;
        private System.Windows.Forms.ToolStripMenuItem toolreceiptmodificationreport;
        private System.Windows.Forms.ToolStripMenuItem tooltallyposting;
        private System.Windows.Forms.ToolStripMenuItem toolbillsettlement;
        private System.Windows.Forms.ToolStripMenuItem toolSplitMerge;
        private System.Windows.Forms.ToolStripMenuItem toolcompanyReceipt;
        private System.Windows.Forms.ToolStripMenuItem toolCompanyWiseReceiptLedger;
        private System.Windows.Forms.ToolStripMenuItem toolLaundrySales;
        private System.Windows.Forms.ToolStripMenuItem tooltransactionprint;
        private System.Windows.Forms.ToolStripMenuItem detailedTransactionReprintToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolfolio;
        private System.Windows.Forms.ToolStripMenuItem updateFolioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolReservationPrint;
        private System.Windows.Forms.ToolStripMenuItem toolundocheckout;
    }
}
