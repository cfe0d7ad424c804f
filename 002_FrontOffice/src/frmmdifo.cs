/*
 * Main MDI window of the front office module. Its Load handler opens the database connection,
 * fills the status bar and the title, shows frmStart as a child window and shows or hides the
 * Tally Posting item based on FO_Config. Each menu handler opens one form, either modally with
 * ShowDialog or as a modeless MDI child. Many handlers first check a right code with
 * Get_UserRight, unless GetUserAdmin returns the fixed admin value. Handlers whose dialogs change
 * check-ins refresh the open frmStart guest list afterwards, and reports built on frmmiscreport
 * are chosen through global.reportflag. Rebuild Database runs updatethread on a worker thread,
 * while Progressthread moves the progress bar on the UI thread until threadresponse is set.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using System.Diagnostics;

namespace FrontOffice
{
    public partial class frmmdifo : Form
    {
        private int childFormNumber = 0;
        /// <summary>
        /// Shared between the Rebuild Database worker and Progressthread: false while the worker
        /// runs, and set to true by the worker when it ends, which stops the progress loop.
        /// </summary>
        public bool threadresponse=false;
        public frmmdifo()
        {
            // Builds the menus and status bar and wires every menu Click, Load and FormClosed to
            // the handlers below, so this must run before any handler can fire.
            InitializeComponent();
        }

        private void mnuCompanyMaster_Click(object sender, EventArgs e)
        {
            // Opened modally, so the main window stays blocked until the company master closes;
            // the other master forms below work the same way.
            FrontOffice.frmCompanyMaster frmCompMast = new frmCompanyMaster();
            frmCompMast.ShowDialog();
        }

        private void mnuRoomTypeMaster_Click(object sender, EventArgs e)
        {
            FrontOffice.frmroomtypemaster lsfrmroomtypemst = new frmroomtypemaster();
            lsfrmroomtypemst.ShowDialog();
        }

        private void mnuRoomMaster_Click(object sender, EventArgs e)
        {
            FrontOffice.frmRoomMaster lstfrmroommaster = new frmRoomMaster();
            lstfrmroommaster.ShowDialog();
        }

        private void mnuGuestMaster_Click(object sender, EventArgs e)
        {
            FrontOffice.frmGuestMaster lstfrmGuestMaster = new frmGuestMaster();
            lstfrmGuestMaster.ShowDialog();
        }

        private void mnuImportGuest_Click(object sender, EventArgs e)
        {
            FrontOffice.frmImportGuest lstfrmImportGuest = new frmImportGuest();
            lstfrmImportGuest.ShowDialog();
        }

        private void mnuTransactionHead_Click(object sender, EventArgs e)
        {
            FrontOffice.frmTransactionHeadMaster lstfrmTransactionHeadMaster = new frmTransactionHeadMaster();
            lstfrmTransactionHeadMaster.ShowDialog();
        }

       

        private void mnuExit_Click(object sender, EventArgs e)
        {
            // Closes the shared database connection first and then closes the main window found by
            // its form name; FormClosed then runs frmmdifo_FormClosed, which calls ConnectionClose
            // again.
            global.ConnectionClose(); 
            frmmdifo objFOMaster = ((FrontOffice.frmmdifo)(System.Windows.Forms.Application.OpenForms["frmmdifo"]));
            objFOMaster.Close();
        }

        /// <summary>
        /// Runs on the UI thread and blocks it, polling threadresponse every 200 ms and advancing
        /// the progress bar once per poll; a rebuild that takes 2 seconds gives about 10
        /// increments. The loop only ends when the worker sets threadresponse, so a worker that
        /// never finishes keeps this loop running.
        /// </summary>
        private void Progressthread()
        {
            while (!this.threadresponse)
            {
                // The sleep sets the polling interval and keeps the loop from spinning the CPU
                // while the worker runs.
                Thread.Sleep(200);
                global.objmain.incProgressBar();
            }
            // Reached only after the worker has finished, so the bar is removed when the rebuild
            // has ended, whether it succeeded or not.
            global.objmain.CancelProgressBar();
        }

        private void mnuRebuildDatabase_Click(object sender, EventArgs e)
        {
            try
            {
                // Lets pending paint messages run so the closed menu is redrawn before the UI
                // thread is tied up in Progressthread.
                Application.DoEvents();
                Application.DoEvents();
                // Shows the bar with a maximum of 100 before the worker starts, so incProgressBar
                // has a visible bar to advance.
                global.objmain.showProgressBar(100);
                // Reset before the worker starts; if the flag were still true from an earlier
                // rebuild, Progressthread would return at once and the completion message would
                // appear while the worker was still running.
                threadresponse = false;
                // The schema work runs on its own thread so that the UI thread can keep looping in
                // Progressthread; Start must come before the Progressthread call, because that
                // call does not return until the worker sets the flag.
                Thread thrupdate = new Thread(updatethread);
                thrupdate.Priority = ThreadPriority.Highest;
                thrupdate.Start();
                // Blocks here until updatethread sets threadresponse to true.
                Progressthread();
                threadresponse = true;
                Application.DoEvents();
                // After the rebuild, makes sure a Pictures folder exists under the server path,
                // creating it on the first run.
                if (!System.IO.Directory.Exists(global.objmain.Get_ServerPath() + "/Pictures"))
                {
                    System.IO.Directory.CreateDirectory(global.objmain.Get_ServerPath() + "/Pictures");
                }
                // Shown even after the worker reported its own error, because updatethread catches
                // its exceptions and still sets the flag.
                MessageBox.Show("Process Completed", "Rebuild Database");
            }
            catch (Exception ex)
            {
                // Catches failures in this handler itself, such as a failure to create the
                // Pictures folder; exceptions in the schema work are handled inside updatethread.
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// The Rebuild Database worker: creates the tables and columns of database/schema.sql (beside the
        /// program or in a folder above it) that information_schema says are missing; setting threadresponse
        /// ends Progressthread's loop.
        /// </summary>
        private void updatethread()
        {
            try
            {
                // Starts at the program folder and moves up one parent at a time until a folder
                // containing database/schema.sql is found; the loop stops at the drive root, where
                // Parent is null.
                System.IO.DirectoryInfo dir = new System.IO.DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (dir != null && !System.IO.File.Exists(System.IO.Path.Combine(dir.FullName, "database/schema.sql"))) dir = dir.Parent;
                // No schema file in any folder above the program: the exception goes to the catch
                // below, which shows its message, and no SQL is run.
                if (dir == null) throw new System.IO.FileNotFoundException("database/schema.sql");
                // Reads every existing table and column of the current database, as returned by
                // DATABASE(), in one query; the checks below look rows up in this table instead of
                // asking the server again.
                DataTable cols = global.GetDataset("select TABLE_NAME, COLUMN_NAME from information_schema.COLUMNS where TABLE_SCHEMA = DATABASE()", "tbl").Tables[0];
                string schema = System.IO.File.ReadAllText(System.IO.Path.Combine(dir.FullName, "database/schema.sql"));
                // Each match is one CREATE TABLE statement that begins at a line start and ends
                // with ");" at a line end; Singleline lets the body span many lines, and the lazy
                // body stops at the first such ending. Group 1 is the table name and group 2 the
                // text inside the outer brackets.
                foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(schema, @"^CREATE TABLE (\w+) \((.*?)\);\s*$", System.Text.RegularExpressions.RegexOptions.Multiline | System.Text.RegularExpressions.RegexOptions.Singleline))
                {
                    string table = m.Groups[1].Value;
                    // The table does not exist: the whole CREATE TABLE statement is run as written
                    // and its columns are not checked one by one.
                    if (cols.Select("TABLE_NAME='" + table + "'").Length == 0)
                    {
                        global.ExecuteNonQuery(m.Value);
                        continue;
                    }
                    // Column definitions are the parts between commas outside brackets.
                    int depth = 0, start = 0;
                    // The trailing comma means the last definition is also ended by a comma and
                    // handled inside the loop.
                    string body = m.Groups[2].Value + ",";
                    for (int i = 0; i < body.Length; i++)
                    {
                        // depth counts open brackets, so a comma inside a type such as
                        // decimal(10,2) does not split a definition. For example, the body "ID
                        // int, Amt decimal(10,2), PRIMARY KEY (ID)" yields "ID int", "Amt
                        // decimal(10,2)" and "PRIMARY KEY (ID)".
                        if (body[i] == '(') depth++;
                        else if (body[i] == ')') depth--;
                        else if (body[i] == ',' && depth == 0)
                        {
                            // Takes the text from the previous split point up to this comma;
                            // moving start past the comma gets the next definition ready.
                            string def = body.Substring(start, i - start).Trim();
                            start = i + 1;
                            // The first word, with any backticks removed, is the column name; for
                            // "`Amt` decimal(10,2)" it is Amt.
                            string col = def.Split(' ')[0].Trim('`');
                            // Key and constraint lines are not columns, so they are never added
                            // through ALTER TABLE.
                            if (col == "PRIMARY" || col == "KEY" || col == "UNIQUE" || col == "INDEX" || col == "CONSTRAINT") continue;
                            // Only missing columns are added, using the definition text from the
                            // file. Columns that already exist are never changed or dropped, and
                            // tables that exist only in the database are left alone.
                            if (cols.Select("TABLE_NAME='" + table + "' and COLUMN_NAME='" + col + "'").Length == 0)
                                global.ExecuteNonQuery("ALTER TABLE " + table + " ADD COLUMN " + def);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as an SQL error, ends the scan at that statement; changes made
                // before it remain in place.
                MessageBox.Show(ex.Message, "Rebuild Database");
            }
            // Placed after the try/catch so that it runs on success and on failure alike; without
            // it, Progressthread would loop forever.
            threadresponse = true;
        }

        private void mnuconfigsetting_Click(object sender, EventArgs e)
        {
            // The configuration screen receives the MDI window that objmain holds.
            global.objmain.ShowConfig(global.objmain.Get_Mdifo());
        }

        private void frmmdifo_Load(object sender, EventArgs e)
        {
            try
            {
                // Stores the window size and sets the sub-module and operation type to "F";
                // objmain keeps these values for other code.
                global.objmain.Set_Mdi_Height(this.Height);
                global.objmain.Set_Mdi_width(this.Width);
                global.objmain.Set_SubModule("F");
                // Opened before the first query below; the Tally_Link read and the child forms
                // depend on this connection.
                global.ConnectionOpen();
                toolStripStatusLabel1.Text = "  System Date: " + DateTime.Now.ToString();
                toolStripStatusLabel2.Text = "User ID : " + global.objmain.GetUID();
                Version vr = new Version(Application.ProductVersion);
                toolStripStatusLabel3.Text= "Version : "+vr.Major.ToString()+":"+vr.Minor.ToString()+":"+vr.Build.ToString()+":"+vr.Revision.ToString();
                // The start screen is an MDI child whose guest list the check-in handlers below
                // refresh by finding it as "frmStart".
                FrontOffice.frmStart picForm = new frmStart();
                picForm.MdiParent =this;
                picForm.Show();
                bool tallyposting = false;
                // Every FO_Config row is read. An empty Tally_Link leaves the previous value, so
                // the last row with a non-empty value wins, and a table with no rows or only empty
                // values keeps Tally Posting hidden.
                DataSet dsposting = global.GetDataset("select Tally_Link from FO_Config", "tbl");
                foreach (DataRow drposting in dsposting.Tables[0].Rows)
                {
                    if (drposting["Tally_Link"].ToString() != "")
                        tallyposting = Convert.ToBoolean(drposting["Tally_Link"]);
                }
                if (tallyposting == true)
                {
                    tooltallyposting.Visible = true;
                }
                else
                {
                    tooltallyposting.Visible = false;
                }
                global.objmain.Set_OperationType("F");
                // Appends the company name and the application date in dd/MMM/yyyy form (two-digit
                // day, short month name, four-digit year); the date comes from global.AppDate and
                // not from the system clock shown in the status bar.
                this.Text = this.Text + "(" + global.objmain.getCompName() + ")"  + "   Application Date: " + global.AppDate.ToString("dd/MMM/yyyy");
                toolStripStatusLabel5.Text = "Application Running Date : " + global.AppDate.ToString("dd/MMM/yyyy");
                this.WindowState = FormWindowState.Maximized;
                
                
            }
            catch (Exception ex)
            {
                // Any failure during startup, including the connection or the FO_Config query, is
                // shown and leaves the window open with whatever was set before the failure.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
             

        private void mnudaybookentry_Click(object sender, EventArgs e)
        {
            global.objmain.showDaybook(this);
        }

        private void geographyMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global.objmain.showGeography();
        }



        private void uOMMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global.objmain.showUnitofMeasurement();
        }

        private void mnuTaxMaster_Click(object sender, EventArgs e)
        {

        }

        private void settlementDaybookMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global.objmain.showSettlementMaster();
        }

        private void mnuCheckin_Click(object sender, EventArgs e)
        {
            // Users for whom GetUserAdmin returns this value skip the right check; all others need
            // the "CI" right for sub-module "F" with "AD", or they get the message and no form
            // opens.
            if (global.objmain.GetUserAdmin() == "VELRITOR")
            { }
            else
            {
                if (global.objmain.Get_UserRight(global.objmain.GetUID(), "CI", "F", "AD") == false)
                {
                    MessageBox.Show("Not Authorized","Permission");
                    return;
                }
            }
            // Opened as a modeless MDI child, so several check-in windows can be open at once and
            // the main menu stays usable.
            frmcheckin picForm1 = new frmcheckin();
            picForm1.MdiParent = this;
            picForm1.Show();
        }

        private void mnucheckout_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "VELRITOR")
            { }
            else
            {
                // The same gate with the "CO" right code.
                if (global.objmain.Get_UserRight(global.objmain.GetUID(), "CO", "F", "AD") == false)
                {
                    MessageBox.Show("Not Authorized","Permission");
                    return;
                }
            }
                frmcheckout picForm1 = new frmcheckout();
            picForm1.MdiParent = this;
            picForm1.Show();
        }

        private void mnutaxMaster_Click_1(object sender, EventArgs e)
        {

            global.objmain.ShowTaxCodeMaster();
        }

        private void mnuBillTypeMaster_Click(object sender, EventArgs e)
        {

        }

        private void mnuagentmaster_Click(object sender, EventArgs e)
        {

            FrontOffice.frmagentmaster lsfrmagenttmst = new frmagentmaster();
            lsfrmagenttmst.ShowDialog();
        }

        private void mnuReceiptEntry_Click(object sender, EventArgs e)
        {
            // The same gate with the "RE" right code.
            if (global.objmain.GetUserAdmin() == "VELRITOR")
            { }
            else
            {
                if (global.objmain.Get_UserRight(global.objmain.GetUID(), "RE", "F", "AD") == false)
                {
                    MessageBox.Show("Not Authorized","Permission");
                    return;
                }
            }
            FrontOffice.frmReceiptPayment Frmrecpay = new frmReceiptPayment();
            Frmrecpay.Text = "Receipt Entry";
            // frmReceiptPayment holds the receipt and the paid-out pages together; removing the
            // page at index 1 leaves only the first page for receipt entry.
            Frmrecpay.tabControl1.TabPages.RemoveAt(1);
            Frmrecpay.ShowDialog();
        }

        private void mnuchangedate_Click(object sender, EventArgs e)
        {
            // Opened modally; the shown code does not update the title or the status bar
            // afterwards, since those were filled from global.AppDate at load.
            FrontOffice.frmchangedate lstfrmchangedate = new frmchangedate();
            lstfrmchangedate.ShowDialog();
        }

        private void summaryToolStripMenuItem_Click(object sender, EventArgs e)
        {

            FrontOffice.frmTransactionPostingSummary lstfrmTransactionPostingSummary = new frmTransactionPostingSummary();
            lstfrmTransactionPostingSummary.ShowDialog();
        }

        private void mnublockroom_Click(object sender, EventArgs e)
        {

            FrontOffice.frmRoomBlock lstfrmRoomBlock = new frmRoomBlock();
            lstfrmRoomBlock.ShowDialog();
        }

        private void mnuhousekeepingoperation_Click(object sender, EventArgs e)
        {

            FrontOffice.frmHouseKeepingOperation lstfrmHouseKeepingOperation = new frmHouseKeepingOperation();
            lstfrmHouseKeepingOperation.ShowDialog();
        }

        private void detailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrontOffice.frmTransactionPostingDetail lstfrmTransactionPostingDetail = new frmTransactionPostingDetail();
            lstfrmTransactionPostingDetail.MdiParent = this;
            lstfrmTransactionPostingDetail.Show();
        }

        private void mnuReservation_Click(object sender, EventArgs e)
        {


            FrontOffice.frmReservation lstfrmReservation = new FrontOffice.frmReservation();
            lstfrmReservation.MdiParent = this;
            lstfrmReservation.Show();
        }

        private void toolexit_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void toolReservation_Click(object sender, EventArgs e)
        {
            FrontOffice.frmReservation lstfrmReservation = new FrontOffice.frmReservation();
            lstfrmReservation.MdiParent = this;
            lstfrmReservation.Show();
        }

        private void toolcheckin_Click(object sender, EventArgs e)
        {
            // The same "CI" right as the Checkin menu item.
            if (global.objmain.GetUserAdmin() != "VELRITOR" && global.objmain.Get_UserRight(global.objmain.GetUID(), "CI", "F", "AD") == false)
            {
                MessageBox.Show("Not Authorized","Permission");
                return;
            }
            frmcheckin lstfroocheck = new frmcheckin();
            lstfroocheck.MdiParent = this;
            lstfroocheck.Show();
        }

        private void toolcheckout_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() != "VELRITOR" && global.objmain.Get_UserRight(global.objmain.GetUID(), "CO", "F", "AD") == false)
            {
                MessageBox.Show("Not Authorized","Permission");
                return;
            }
            frmcheckout lsfrmcheckout = new frmcheckout();
            lsfrmcheckout.MdiParent = this;
            lsfrmcheckout.Show();

        }

        private void billReprintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmbillreprint lstfrmprint = new frmbillreprint();
            lstfrmprint.ShowDialog();
        }

        private void inhouseGuestDetailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrontOffice.frmRoomExplorer lstfrmRoomInformation = new frmRoomExplorer();
            lstfrmRoomInformation.MdiParent = this;
            lstfrmRoomInformation.Show();
        }

        private void updateInformationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "VELRITOR")
            { }
            else
            {
                // Right code "TR"; the same gate as check-in.
                if (global.objmain.Get_UserRight(global.objmain.GetUID(), "TR", "F", "AD") == false)
                {
                    MessageBox.Show("Not Authorized","Permission");
                    return;
                }
            }
            frmtransferroom lstfrmtransfer = new frmtransferroom();
            // ShowDialog has returned by this point, so the guest list refreshes after the
            // transfer dialog closes. OpenForms returns null when no form named "frmStart" is open
            // (the user closed it), and then there is no list to refresh.
            lstfrmtransfer.ShowDialog();
            // ShowDialog has returned by this point, so the guest list refreshes after the
            // transfer dialog closes. OpenForms returns null when no form named "frmStart" is
            // open (the user closed it), and then there is no list to refresh.
            frmStart frm = (frmStart)System.Windows.Forms.Application.OpenForms["frmStart"];
            frm?.fillcheckinguest();
        }

        private void checkinCheckoutChecklistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrontOffice.Report.frmcheckincheckoutreport lstfrmpcheckin = new FrontOffice.Report.frmcheckincheckoutreport();
            lstfrmpcheckin.ShowDialog();
        }

        private void roomSplitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "VELRITOR")
            { }
            else
            {
                // Right code "GC"; the guest list refresh after the dialog follows the same rule
                // as the room transfer.
                if (global.objmain.Get_UserRight(global.objmain.GetUID(), "GC", "F", "AD") == false)
                {
                    MessageBox.Show("Not Authorized","Permission");
                    return;
                }
            }
            frmRoomSplit lstfrmroomsplit = new frmRoomSplit();
            lstfrmroomsplit.ShowDialog();
           frmStart frm = (frmStart)System.Windows.Forms.Application.OpenForms["frmStart"];
            frm?.fillcheckinguest();
        }

        private void nightAuditReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrontOffice.Report.frmNightAuditReport lstfrmNightAuditReport = new FrontOffice.Report.frmNightAuditReport();
            lstfrmNightAuditReport.ShowDialog();
        }

        private void policeRegisterToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FrontOffice.Report.frmPoliceRegister lstfrmPoliceRegister = new FrontOffice.Report.frmPoliceRegister();
            lstfrmPoliceRegister.ShowDialog();
        }

        private void cancelledReceiptReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // frmmiscreport serves many report items; the shown code tells them apart only by the
            // code placed in global.reportflag just before the form is created and shown.
            global.reportflag = "CR";
            FrontOffice.Report.frmmiscreport lstfrmmiscreport = new FrontOffice.Report.frmmiscreport();
            lstfrmmiscreport.ShowDialog();
        }

        private void cancelledTransactionReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global.reportflag = "CT";
            FrontOffice.Report.frmmiscreport lstfrmmiscreport = new FrontOffice.Report.frmmiscreport();
            lstfrmmiscreport.ShowDialog();
        }

        private void transactionModificationReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global.reportflag = "TM";
            FrontOffice.Report.frmmiscreport lstfrmmiscreport = new FrontOffice.Report.frmmiscreport();
            lstfrmmiscreport.ShowDialog();
        }

        private void receiptModificationReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global.reportflag = "RM";
            FrontOffice.Report.frmmiscreport lstfrmmiscreport = new FrontOffice.Report.frmmiscreport();
            lstfrmmiscreport.ShowDialog();
        }

        private void trnaferredRoomReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global.reportflag = "TR";
            FrontOffice.Report.frmmiscreport lstfrmmiscreport = new FrontOffice.Report.frmmiscreport();
            lstfrmmiscreport.ShowDialog();
        }

        private void receiptReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global.reportflag = "RR";
            FrontOffice.Report.frmmiscreport lstfrmmiscreport = new FrontOffice.Report.frmmiscreport();
            lstfrmmiscreport.ShowDialog();
        }

        private void transactionChecklistToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void gstReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrontOffice.Report.frmgstreport lstfrmgstreport = new FrontOffice.Report.frmgstreport();
            lstfrmgstreport.ShowDialog();
        }

        private void billRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrontOffice.Report.frmbillRegister lstfrmbillregister = new FrontOffice.Report.frmbillRegister();
            lstfrmbillregister.ShowDialog();
        }

        private void mnuTransactionPosting_Click(object sender, EventArgs e)
        {
            FrontOffice.frmTransactionPostingSummary lstfrmTransactionPostingSummary = new frmTransactionPostingSummary();
            lstfrmTransactionPostingSummary.ShowDialog();
        }

        private void guestSearchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrontOffice.frmGuestExplorer obj = new frmGuestExplorer();
            obj.MdiParent = this;
            obj.Show();
        }

        private void statisticsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmstatistics obj = new frmstatistics();
            obj.ShowDialog();
        }

        private void toolstatics_Click(object sender, EventArgs e)
        {
            frmstatistics obj = new frmstatistics();
            obj.ShowDialog();
        }

        private void roomOccupancyAnalysisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrontOffice.Report.frmRoomOcupancy obj = new FrontOffice.Report.frmRoomOcupancy();
            obj.ShowDialog();
        }

        private void reservationChartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReservationExplorer obj = new frmReservationExplorer();
            obj.MdiParent = this;
            obj.Show();
        }

        private void toolcancelcheckin_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "VELRITOR")
            { }
            else
            {
                // Right code "CN"; after the dialog closes the start screen list is reloaded, if
                // it is open.
                if (global.objmain.Get_UserRight(global.objmain.GetUID(), "CN", "F", "AD") == false)
                {
                    MessageBox.Show("Not Authorized","Permission");
                    return;
                }
            }
            frmcancelcheckin obj = new frmcancelcheckin();
            obj.ShowDialog();
            frmStart frm = (frmStart)System.Windows.Forms.Application.OpenForms["frmStart"];
            frm?.fillcheckinguest();
        }

        private void mergeCheckinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "VELRITOR")
            { }
            else
            {
                // Right code "MC"; the refresh step matches the other check-in changes.
                if (global.objmain.Get_UserRight(global.objmain.GetUID(), "MC", "F", "AD") == false)
                {
                    MessageBox.Show("Not Authorized","Permission");
                    return;
                }
            }
            frmmergecheckin obj = new frmmergecheckin();
            obj.ShowDialog();
            frmStart frm = (frmStart)System.Windows.Forms.Application.OpenForms["frmStart"];
            frm?.fillcheckinguest();
        }

        private void checkoutSingleRoomFromGroupCheckinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "VELRITOR")
            { }
            else
            {
                // Right code "CR"; the refresh step matches the other check-in changes.
                if (global.objmain.Get_UserRight(global.objmain.GetUID(), "CR", "F", "AD") == false)
                {
                    MessageBox.Show("Not Authorized","Permission");
                    return;
                }
            }
            frmcheckoutsingleroom obj = new frmcheckoutsingleroom();
            obj.ShowDialog();
            frmStart frm = (frmStart)System.Windows.Forms.Application.OpenForms["frmStart"];
            frm?.fillcheckinguest();
        }

        private void undoCheckoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "VELRITOR")
            { }
            else
            {
                // Right code "UC"; the refresh step matches the other check-in changes.
                if (global.objmain.Get_UserRight(global.objmain.GetUID(), "UC", "F", "AD") == false)
                {
                    MessageBox.Show("Not Authorized","Permission");
                    return;
                }
            }
            frmundocheckout obj = new frmundocheckout();
            obj.ShowDialog();
            frmStart frm = (frmStart)System.Windows.Forms.Application.OpenForms["frmStart"];
            frm?.fillcheckinguest();
        }

        /// <summary>
        /// Looks up a company name by ID; an empty ID returns an empty string without a query, and
        /// when several rows match, the name from the last row is returned.
        /// </summary>
        private string findcompany(string compid)
        {
            string company= "";
            if (compid != "")
            {
                // Single quotes in the ID are doubled before it is placed in the SQL, so "a'b"
                // becomes 'a''b'; a null ID passes the check above and is queried as an empty ID.
                DataSet dsname = global.GetDataset("select Name from FO_Company_Master where ID='" + (compid ?? "").Replace("'", "''") + "'", "tbl");
                foreach (DataRow dr in dsname.Tables[0].Rows)
                {
                    company = dr["Name"].ToString();
                }
            }
            return company;

        }

        /// <summary>
        /// Returns the guest name and sets nationality to the nationality text joined from
        /// POS_geography; both stay empty when the ID is empty or no row matches, and the last
        /// matching row wins.
        /// </summary>
        private string findguest(string compid,out string nationality)
        {
            string guestname = "";
            nationality = "";
            if (compid != "")
            {
                // Only guests with Flag 'F' whose nationality ID has a geography row are found,
                // since the two tables are joined with an inner join in the WHERE clause.
                DataSet dsname = global.GetDataset("select GuestName,b.nationality from POS_Guest a,POS_geography b where a.nationality=b.ID and a.ID='" + (compid ?? "").Replace("'", "''") + "' and a.Flag='F'", "tbl");
                foreach (DataRow dr in dsname.Tables[0].Rows)
                {
                    guestname = dr["GuestName"].ToString();
                    nationality = dr["nationality"].ToString();
                }
            }
            return guestname;

        }

        private void roomStatusReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrontOffice.Report.frmRoomStatusReport obj = new FrontOffice.Report.frmRoomStatusReport();
            obj.ShowDialog();
        }

        private void inhouseGuestReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrontOffice.Report.frmInhouseGuestReport obj = new FrontOffice.Report.frmInhouseGuestReport();
            obj.ShowDialog();
        }

        private void companyWiseSaleReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrontOffice.Report.frmCompanywiseSale obj = new FrontOffice.Report.frmCompanywiseSale();
            obj.ShowDialog();
        }

        private void totalCollectionReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrontOffice.Report.frmtotalcollectionreport obj = new FrontOffice.Report.frmtotalcollectionreport();
            obj.ShowDialog();
        }

        private void blockedRoomReportToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void tariffDifferenceReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // "TD" selects the tariff difference report in frmmiscreport.
            global.reportflag = "TD";
            FrontOffice.Report.frmmiscreport obj = new FrontOffice.Report.frmmiscreport();
            obj.ShowDialog();
        }

        private void summaryToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            FrontOffice.frmTransactionPostingSummary lstfrmTransactionPostingSummary = new frmTransactionPostingSummary();
            lstfrmTransactionPostingSummary.ShowDialog();
        }

        private void detailToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // The Item-wise Charge Posting item is wired to this handler, which opens the detail
            // form modally.
            FrontOffice.frmTransactionPostingDetail lstfrmtransacdetail = new frmTransactionPostingDetail();
            lstfrmtransacdetail.ShowDialog();
        }

        private void checkInPrintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrontOffice.Report.frmcheckinprint lstfrmcheckinprint = new FrontOffice.Report.frmcheckinprint();
            lstfrmcheckinprint.ShowDialog();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FrontOffice.Report.frmregistrationregister lstreservation = new FrontOffice.Report.frmregistrationregister();
            lstreservation.ShowDialog();
        }

        private void tooltransactionchecklist_Click(object sender, EventArgs e)
        {
            // "TC" and "TDS" select the summary and the detailed transaction checklists in the
            // same shared report form.
            global.reportflag = "TC";
            FrontOffice.Report.frmmiscreport obj = new FrontOffice.Report.frmmiscreport();
            obj.ShowDialog();
        }

        private void tooltransactionchecklistdetail_Click(object sender, EventArgs e)
        {
            global.reportflag = "TDS";
            FrontOffice.Report.frmmiscreport obj = new FrontOffice.Report.frmmiscreport();
            obj.ShowDialog();
        }

        private void receiptReprintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrontOffice.Report.frmreceiptreprint lstfrmreceiptreprint = new FrontOffice.Report.frmreceiptreprint();
            lstfrmreceiptreprint.ShowDialog();
        }

        private void detailedTransactionReprintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrontOffice.Report.frmtransctionreprint lstfrmtransreprint = new FrontOffice.Report.frmtransctionreprint();
            lstfrmtransreprint.ShowDialog();
        }

        private void tooltransfertransaction_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "VELRITOR")
            { }
            else
            {
                // Right code "TT"; no guest list refresh follows this dialog.
                if (global.objmain.Get_UserRight(global.objmain.GetUID(), "TT", "F", "AD") == false)
                {
                    MessageBox.Show("Not Authorized","Permission");
                    return;
                }
            }
            FrontOffice.frmTransferTransaction lsfrmTransfertransaction = new frmTransferTransaction();
            lsfrmTransfertransaction.ShowDialog();
        }

        private void tooloperationlog_Click(object sender, EventArgs e)
        {
            FrontOffice.Report.frmOperationLog lstfrmOperationLog = new FrontOffice.Report.frmOperationLog();
            lstfrmOperationLog.ShowDialog();
        }

        private void pendingBillReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // "PB" selects the pending bill report.
            global.reportflag = "PB";
            FrontOffice.Report.frmmiscreport obj = new FrontOffice.Report.frmmiscreport();
            obj.ShowDialog();
        }

        private void saleReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrontOffice.Report.Frmsalereport obj = new FrontOffice.Report.Frmsalereport();
            obj.ShowDialog();
        }

        private void billWiseTaxCollectionReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrontOffice.Report.frmbillwisetaxcollectionreport obj = new FrontOffice.Report.frmbillwisetaxcollectionreport();
            obj.ShowDialog();
        }

        private void periodicCheckinCheckoutReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrontOffice.Report.frmperiodiccheckincheckout obj = new FrontOffice.Report.frmperiodiccheckincheckout();
            obj.ShowDialog();
        }

        private void toolproperty_Click(object sender, EventArgs e)
        {

        }

        private void tooluser_Click(object sender, EventArgs e)
        {

        }

        private void taxTemplateMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The tax template master is opened through objmain with the "F" module code.
            global.objmain.ShowTaxStructureMaster("F");
        }

        private void toolpaidout_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "VELRITOR")
            { }
            else
            {
                // Right code "PE"; the paid-out page is the one kept below.
                if (global.objmain.Get_UserRight(global.objmain.GetUID(), "PE", "F", "AD") == false)
                {
                    MessageBox.Show("Not Authorized","Permission");
                    return;
                }
            }
            FrontOffice.frmReceiptPayment Frmrecpay = new frmReceiptPayment();
            Frmrecpay.Text = "Paidout Entry";
            // Removes the first page; the remaining page moves to index 0 and is the only one
            // shown, the opposite of receipt entry.
            Frmrecpay.tabControl1.TabPages.RemoveAt(0);
            Frmrecpay.ShowDialog();

        }

        private void tooluserrole_Click(object sender, EventArgs e)
        {
            // User roles are reachable only by the admin value; no right code can grant access to
            // this screen.
            if (global.objmain.GetUserAdmin() == "VELRITOR")
            {
                frmuserrole objform = new frmuserrole();
                objform.ShowDialog();
            }
            else
            {
                MessageBox.Show("Not Authorized","User Right");
            }

        }

        private void checkinupdate_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "VELRITOR")
            { }
            else
            {
                // Right code "CE"; the start screen list is reloaded after the modification dialog
                // closes.
                if (global.objmain.Get_UserRight(global.objmain.GetUID(), "CE", "F", "AD") == false)
                {
                    MessageBox.Show("Not Authorized","Permission");
                    return;
                }
            }
            frmcheckinguestUpdate objtemp = new frmcheckinguestUpdate();
            objtemp.ShowDialog();
            frmStart frm = (frmStart)System.Windows.Forms.Application.OpenForms["frmStart"];
            frm?.fillcheckinguest();
        }

        private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void taxTemplateSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmtaxtemplatesetting objform = new frmtaxtemplatesetting();
            objform.ShowDialog();
        }

        private void guestReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrontOffice.Report.frmCustomerReport obj = new FrontOffice.Report.frmCustomerReport();
            obj.ShowDialog();
        }

        private void toolroomchart_Click(object sender, EventArgs e)
        {
            //Room Chart
            FrontOffice.frmRoomChart obj = new FrontOffice.frmRoomChart();
            obj.ShowDialog();

        }
        private void toolcformprint_Click(object sender, EventArgs e)
        {
            FrontOffice.Report.frmForeinerPrint obj = new FrontOffice.Report.frmForeinerPrint();
            obj.ShowDialog();
        }

       

        private void dailyPostingReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrontOffice.Report.frmdayendpostingreport obj = new FrontOffice.Report.frmdayendpostingreport();
            obj.ShowDialog();
        }

        private void toolhousekeepingreport_Click(object sender, EventArgs e)
        {
            FrontOffice.Report.frmHouseKeepingReport obj = new FrontOffice.Report.frmHouseKeepingReport();
            obj.ShowDialog();
        }

        private void toolcancelledcheckin_Click(object sender, EventArgs e)
        {
            FrontOffice.Report.Report.frmcancelledcheckin obj = new FrontOffice.Report.Report.frmcancelledcheckin();
            obj.ShowDialog();
        }

        private void toolBillModify_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "VELRITOR")
            { }
            else
            {
                // Right code "EC"; the bill modify form then opens as a modeless MDI child rather
                // than as a dialog.
                if (global.objmain.Get_UserRight(global.objmain.GetUID(), "EC", "F", "AD") == false)
                {
                    MessageBox.Show("Not Authorized","Permission");
                    return;
                }
            }
            FrontOffice.frmcheckoutEdit lstfrmcheckoutEdit = new frmcheckoutEdit();
            lstfrmcheckoutEdit.MdiParent = this;
            lstfrmcheckoutEdit.Show();
        }

        private void toolotatravelagentwisesale_Click(object sender, EventArgs e)
        {
            FrontOffice.Report.frmTravelAgentWise frmagentreport = new FrontOffice.Report.frmTravelAgentWise();
            frmagentreport.ShowDialog();
        }

        private void toolreceiptmodificationreport_Click(object sender, EventArgs e)
        {
            // Uses the same "RM" code as the receipt modification handler above, through the
            // shared report form.
            global.reportflag = "RM";
            FrontOffice.Report.frmmiscreport frmreceiptmodification = new FrontOffice.Report.frmmiscreport();
            frmreceiptmodification.ShowDialog();
        }
        private void tooltallyposting_Click(object sender, EventArgs e)
        {
            // The menu item is visible only when FO_Config has Tally_Link set to true at load, so
            // this runs only in that case.
            frmTallyDataPosting objTally = new frmTallyDataPosting();
            objTally.ShowDialog();
        }

        private void frmmdifo_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs however the window is closed, including from the Exit item, so the shared
            // connection is closed on every exit path.
            global.ConnectionClose();
            this.Close();
        }

        private void toolbillsettlement_Click(object sender, EventArgs e)
        {
            FrontOffice.frmBillSettlement frmbillsettle = new frmBillSettlement();
            frmbillsettle.ShowDialog();

        }

        private void toolSplitMerge_Click(object sender, EventArgs e)
        {
            FrontOffice.frmSplitMerge frmobj = new frmSplitMerge();
            frmobj.ShowDialog();
        }

        private void toolcompanyReceipt_Click(object sender, EventArgs e)
        {
            FrontOffice.frmGuestReceipt frmobj = new frmGuestReceipt();
            frmobj.ShowDialog();
        }

        private void toolCompanyWiseReceiptLedger_Click(object sender, EventArgs e)
        {
            FrontOffice.Report.frmCompanyWiseRceiptLedger frmobj = new FrontOffice.Report.frmCompanyWiseRceiptLedger();
            frmobj.ShowDialog();
        }

        private void tooltransactionprint_Click(object sender, EventArgs e)
        {
            FrontOffice.Report.frmTransactionPrint frmobj = new FrontOffice.Report.frmTransactionPrint();
            frmobj.ShowDialog();
        }

        private void toolfolio_Click(object sender, EventArgs e)
        {
            FrontOffice.FrmFolioMaster frm = new FrmFolioMaster();
            frm.ShowDialog();
        }

        private void updateFolioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrontOffice.frmUpdateFolio frm = new frmUpdateFolio();
            frm.ShowDialog();
        }

        private void toolLaundrySales_Click(object sender, EventArgs e)
        {
            FrontOffice.Report.frmLaundrySalesReport frmobj = new FrontOffice.Report.frmLaundrySalesReport();
            frmobj.ShowDialog();
        }

        private void toolReservationPrint_Click(object sender, EventArgs e)
        {
            FrontOffice.Report.FrmReservationPrint frmobj = new FrontOffice.Report.FrmReservationPrint();
            frmobj.ShowDialog();
        }

        private void toolundocheckout_Click(object sender, EventArgs e)
        {
            FrontOffice.Report.frmUndoCheclout obj = new FrontOffice.Report.frmUndoCheclout();
            obj.ShowDialog();
        }

    }
   
    
}
