/*
 * These tests drive the front-office program's room-operation dialogs end to end. Each test resets
 * the database, seeds rooms and stays by SQL or through Stay.CheckIn, opens the desk window, and
 * arms Act with the steps a dialog must take, before clicking the menu item that opens it. Act and
 * Check share two static fields, the caught failure and the dialog acted on, so for each dialog
 * Act must come before the menu click and Check after it. The assertions then read the messages
 * the program showed, the desk's in-house grid and labels, database rows, and the data table the
 * report viewer was given.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FrontOffice.Tests
{
    /// <summary>Room operations and day end (J16, J18, J19, J20, J27, J28, J29), each opened from frmmdifo's menu.</summary>
    public class RoomOperationsTests
    {
        /// <summary>
        /// Holds the exception thrown by the latest action Act ran. It is static, so every test of
        /// the class shares it, and Check rethrows it.
        /// </summary>
        static Exception failure;
        /// <summary>
        /// The dialog the latest action ran on, which Check disposes. Check therefore has to follow
        /// an Act whose dialog actually opened.
        /// </summary>
        static Form acted;

        // Acts on a dialog the program opens, from its own message loop (posted with BeginInvoke) so
        // that the message boxes the dialog shows are answered too; an error closes the dialog and
        // is thrown by Check.
        static void Act<T>(Action<T> action) where T : Form
        {
            // Cleared first so that a failure from an earlier dialog is not reported against this
            // one.
            failure = null;
            // The callback given to Desk.When receives the dialog. BeginInvoke queues the action
            // on the dialog's thread, so it runs when the message loop picks it up rather than
            // inside the callback.
            Desk.When<T>(f => f.BeginInvoke((Action)(() =>
            {
                // Recorded before the action runs, so Check can still dispose the dialog when the
                // action throws.
                acted = f;
                try { action(f); }
                catch (Exception ex) { failure = ex; f.Close(); }
            })));
        }

        // Also disposes the dialog: under Mono a closed dialog left to the finalizer (with the
        // message boxes it owned) fails while the test domain unloads.
        static void Check()
        {
            Desk.Run(() => acted.Dispose());
            // The original exception, with the dialog's stack trace, is kept as InnerException.
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        /// <summary>
        /// The rooms point at room type 1, so this relies on 'Deluxe' being the first type inserted
        /// after Desk.FreshDatabase. Calling it twice would add a second type and repeat the room
        /// numbers.
        /// </summary>
        static void Rooms(params string[] rooms)
        {
            Desk.Exec("insert into FO_Room_Type_MST(Room_Type) values('Deluxe')");
            foreach (string r in rooms)
                Desk.Exec("insert into FO_Room_Mst(RoomNo,Room_Type,Status,Room_Status,Property_ID) values('" + r + "',1,'A','V',1)");
        }

        /// <summary>
        /// Tests compare against this date rather than DateTime.Today, because Stay.CheckIn dates
        /// stays by the application date and the inserts here use it too.
        /// </summary>
        static DateTime AppDate() => Convert.ToDateTime(Desk.Query("select App_Date from FO_Config").Rows[0][0]);

        /// <summary>
        /// FindStringExact returns -1 when no item matches, which clears the selection instead of
        /// throwing. A missing item therefore surfaces later as a validation message or a failed
        /// assertion.
        /// </summary>
        static void Pick(Form f, string combo, string text)
        {
            var c = Desk.Get<ComboBox>(f, combo);
            c.SelectedIndex = c.FindStringExact(text);
        }

        /// <summary>
        /// Item texts in list order, used to assert exactly which rooms or stays a dialog offers.
        /// </summary>
        static string[] Items(Form f, string combo) => Desk.Get<ComboBox>(f, combo).Items.Cast<object>().Select(x => x.ToString()).ToArray();

        /// <summary>
        /// Single throws unless exactly one start form is open, so InHouse and Label fail once it
        /// is closed, as the transfer test does later.
        /// </summary>
        static frmStart Start(frmmdifo mdi) => mdi.MdiChildren.OfType<frmStart>().Single();

        // The desk's in-house list: reg no, room, guest, tariff of every row.
        static string[] InHouse(frmmdifo mdi)
        {
            string[] rows = null;
            // Cells 0, 1, 2 and 4 are joined with spaces and cell 3 is skipped, giving rows such
            // as "GR00001 101 Tour Group 2000.00". The grid is read on the desk's thread through
            // Desk.Run.
            Desk.Run(() => rows = Desk.Get<DataGridView>(Start(mdi), "grdcheckin").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => string.Join(" ", r.Cells[0].Value, r.Cells[1].Value, r.Cells[2].Value, r.Cells[4].Value)).ToArray());
            return rows;
        }

        static string Label(frmmdifo mdi, string name)
        {
            string text = null;
            Desk.Run(() => text = Desk.Get<Label>(Start(mdi), name).Text);
            return text;
        }

        // The report the form hands to the viewer: its main data table; the viewer is closed.
        static DataTable Viewed()
        {
            // Last picks the most recently opened viewer still open.
            var viewer = Application.OpenForms.OfType<Main.frmreportViewer>().Last();
            var report = (CrystalDecisions.CrystalReports.Engine.ReportDocument)viewer.crystalReportViewer1.ReportSource;
            // Closed before returning; the data table is taken from the report document
            // afterwards.
            viewer.Close();
            return report.DataTables[0];
        }

        [Fact]
        public void J16_TransferRoom_moves_the_guest_to_a_vacant_room_and_logs_it_for_the_transfer_report()
        {
            Desk.FreshDatabase();
            Rooms("101", "102", "103");
            string reg = Stay.CheckIn("Asha Rao", 0, 0, 0, ("101", 2500));
            DateTime dt = AppDate();
            // Room 102 is blocked for the application date.
            Desk.Exec("insert into FO_Block_Room(Room_No,From_Date,To_Date) values('102','" + dt.ToString("yyyy/MM/dd") + "','" + dt.ToString("yyyy/MM/dd") + "')");
            // A posting on room 101 dated the application date; the assertion on FB0001 later
            // checks that it now carries room 103.
            Desk.Exec("insert into FO_BILL_TRN(TRN_REFNO,DT,REG_NO,Room_No,TRN_TYPE,Amount) values('FB0001','" + dt.ToString("yyyy/MM/dd") + "','" + reg + "','101','FB',300)");
            var mdi = Desk.OpenDesk();
            string[] offered = null;
            Act<frmtransferroom>(f =>
            {
                Pick(f, "cbofromroom", "101");
                offered = Items(f, "cbotoroom");
                // The first OK press has no destination room, which must give the "To Room No
                // Can't be Blank" message before the valid transfer.
                Desk.Click(f, "btnok");
                Pick(f, "cbotoroom", "103");
                Desk.Get<TextBox>(f, "txttotariff").Text = "2800";
                Desk.Get<TextBox>(f, "txtremark").Text = "AC not working";
                Desk.Click(f, "btnok");
            });
            // The menu click opens the dialog, and the action queued by Act then runs inside it.
            Desk.Run(() => Desk.Click(mdi, "updateInformationToolStripMenuItem"));
            Check();

            // Only 103 is offered: 102 is blocked, and 101 is the guest's own room.
            Assert.Equal(new[] { "103" }, offered);
            Assert.Equal(new[] { "Room No: To Room No Can't be Blank", "Transfer Room: Room Transferred Successfully" }, Desk.Messages);
            Assert.Equal(new[] { reg + " 103 Asha Rao 2800.00" }, InHouse(mdi));
            // Ordered by RoomNo, so the statuses read 101 first and 103 second.
            Assert.Equal("V O", string.Join(" ", Desk.Query("select Room_Status from FO_Room_Mst where RoomNo in ('101','103') order by RoomNo").Rows.Cast<DataRow>().Select(r => r[0])));
            Assert.Equal("103", Desk.Query("select Room_No from FO_BILL_TRN where TRN_REFNO='FB0001'").Rows[0][0]);
            // With the desk's guest list closed, the transfer screen closes without an error.
            Desk.Run(() => Start(mdi).Close());
            // The action only closes the dialog, so Check still has a dialog to dispose.
            Act<frmtransferroom>(f => f.Close());
            Desk.Run(() => Desk.Click(mdi, "updateInformationToolStripMenuItem"));
            Check();

            DataTable shown = null;
            Act<FrontOffice.Report.frmmiscreport>(f => { Desk.Click(f, "btnprint"); shown = Viewed(); f.Close(); });
            Desk.Run(() => { Desk.Click(mdi, "trnaferredRoomReportToolStripMenuItem"); mdi.Close(); });
            Check();
            var row = shown.Rows.Cast<DataRow>().Single();
            // Skip(1) drops the first column. The rest are reg no, from room, to room, old tariff
            // 2500, new tariff 2800, user and remark.
            Assert.Equal(new object[] { reg, "101", "103", 2500.0, 2800.0, "admin", "AC not working" }, row.ItemArray.Skip(1).ToArray());
            // The date is compared apart, converted, since the column value may not be a bare
            // DateTime.
            Assert.Equal(dt, Convert.ToDateTime(row["DT"]));
        }

        [Fact]
        public void J18_RoomSplit_gives_a_room_of_a_group_its_own_registration()
        {
            Desk.FreshDatabase();
            Rooms("101", "102", "103");
            // One registration holding three rooms, the third at a lower tariff.
            string reg = Stay.CheckIn("Tour Group", 0, 0, 0, ("101", 2000), ("102", 2000), ("103", 1800));
            var mdi = Desk.OpenDesk();
            string[] offered = null;
            Act<frmRoomSplit>(f =>
            {
                Pick(f, "cboregno", reg);
                // The list offered for the chosen registration is captured before a room is
                // picked.
                offered = Items(f, "cboroomNo");
                Pick(f, "cboroomNo", "103");
                Desk.Click(f, "btnok");
            });
            Desk.Run(() => Desk.Click(mdi, "roomSplitToolStripMenuItem"));
            Check();

            Assert.Equal(new[] { "102", "103" }, offered);
            // The split room keeps its tariff of 1800 under the new number GR00002, while the
            // other two stay under GR00001.
            Assert.Equal(new[] { "GR00001 101 Tour Group 2000.00", "GR00001 102 Tour Group 2000.00", "GR00002 103 Tour Group 1800.00" }, InHouse(mdi));
            // The registration counter in FO_Config has moved on to GR00003 after the split used
            // GR00002.
            Assert.Equal("GR00003", Desk.Query("select Reg_No from FO_Config").Rows[0][0]);
            Assert.Equal("1 I", string.Join(" ", Desk.Query("select b.SN,a.Status from FO_Checkin a,FO_Checkin_Detail b where a.GR_No=b.GR_No and a.DT=b.DT and a.GR_No='GR00002'").Rows[0].ItemArray));
            Desk.Run(() => mdi.Close());
        }

        [Fact]
        public void J19_CancelCheckin_frees_the_rooms_of_a_stay_with_nothing_posted()
        {
            Desk.FreshDatabase();
            Rooms("101", "102", "103");
            string first = Stay.CheckIn("Asha Rao", 0, 0, 0, ("101", 2500));
            string second = Stay.CheckIn("Vikram Das", 0, 0, 0, ("102", 2500));
            var mdi = Desk.OpenDesk();
            Act<frmcancelcheckin>(f =>
            {
                Pick(f, "cboregno", first);
                // The first OK press has no remark, which must give the "Remark Can't be Blank"
                // message.
                Desk.Click(f, "btnok");
                Desk.Get<TextBox>(f, "txtremark").Text = "Guest left at once";
                Desk.Click(f, "btnok");
            });
            Desk.Run(() => Desk.Click(mdi, "toolcancelcheckin"));
            Check();

            Assert.Equal(new[] { "Remark: Remark Can't be Blank", "Cancel Checkin: Checkin Cancelled Successfully" }, Desk.Messages);
            Assert.Equal(new[] { second + " 102 Vikram Das 2500.00" }, InHouse(mdi));
            // Of three rooms, one stays occupied and two are vacant once 101 is freed.
            Assert.Equal("1", Label(mdi, "lbloccrooms"));
            Assert.Equal("2", Label(mdi, "lblvacantrooms"));
            Assert.Equal("C C", string.Join(" ", Desk.Query("select a.Status,b.Status from FO_Checkin a,FO_Checkin_Detail b where a.GR_No=b.GR_No and a.GR_No='" + first + "'").Rows[0].ItemArray));
            Assert.Equal("Guest left at once", Desk.Query("select Remark from FO_Operation_Log where TRN='Cancel Checkin' and Ref_No='" + first + "'").Rows[0][0]);
            Desk.Run(() => mdi.Close());
        }

        [Fact]
        public void CancelCheckin_refuses_a_stay_with_postings()
        {
            Desk.FreshDatabase();
            Rooms("101");
            string reg = Stay.CheckIn("Asha Rao", 0, 0, 0, ("101", 2500));
            // A single bill row on the stay is enough to count as a posting.
            Desk.Exec("insert into FO_Bill_Trn(TRN_REFNO,REG_NO,Room_No,Amount,Status) values('LD0001','" + reg + "','101',2500,'A')");
            var mdi = Desk.OpenDesk();
            Act<frmcancelcheckin>(f =>
            {
                Pick(f, "cboregno", reg);
                Desk.Get<TextBox>(f, "txtremark").Text = "Wrong entry";
                Desk.Click(f, "btnok");
                // The dialog stays open after the refusal, so the action closes it itself.
                f.Close();
            });
            Desk.Run(() => Desk.Click(mdi, "toolcancelcheckin"));
            Check();

            Assert.Equal(new[] { "Cancel Checkin: Transactions Exist For This Checkin. It Can't be Cancelled" }, Desk.Messages);
            Assert.Equal(new[] { reg + " 101 Asha Rao 2500.00" }, InHouse(mdi));
            Desk.Run(() => mdi.Close());
        }

        [Fact]
        public void J20_MergeCheckin_puts_the_rooms_postings_and_receipts_of_one_stay_under_another()
        {
            Desk.FreshDatabase();
            Rooms("101", "102", "103");
            string from = Stay.CheckIn("Asha Rao", 0, 0, 0, ("101", 2500));
            string into = Stay.CheckIn("Vikram Das", 0, 0, 0, ("102", 2200), ("103", 2200));
            Desk.Exec("insert into FO_Bill_Trn(TRN_REFNO,REG_NO,Room_No,Amount,Status) values('LD0001','" + from + "','101',2500,'A')");
            Desk.Exec("insert into FO_Rec_Trn(Ref_No,GR_No,Amount,Status) values('RC00001','" + from + "',1000,'A')");
            var mdi = Desk.OpenDesk();
            Act<frmmergecheckin>(f =>
            {
                Pick(f, "cbofromreg", from);
                // Picking the same registration on both sides first must give the "Select Two
                // Different Reg No." message.
                Pick(f, "cbotoreg", from);
                Desk.Click(f, "btnok");
                Pick(f, "cbotoreg", into);
                Desk.Click(f, "btnok");
            });
            Desk.Run(() => Desk.Click(mdi, "mergeCheckinToolStripMenuItem"));
            Check();

            Assert.Equal(new[] { "Merge Checkin: Select Two Different Reg No.", "Merge Checkin: Checkin Merged Successfully" }, Desk.Messages);
            // Room 101 is appended to the target stay after its own two rooms.
            Assert.Equal(new[] { into + " 102 Vikram Das 2200.00", into + " 103 Vikram Das 2200.00", into + " 101 Asha Rao 2500.00" }, InHouse(mdi));
            Assert.Equal("101", Desk.Query("select b.Room_No from FO_Checkin a,FO_Checkin_Detail b where a.GR_No=b.GR_No and a.DT=b.DT and b.GR_No='" + into + "' and b.SN=3").Rows[0][0]);
            // The source stay's header row is gone after the merge.
            Assert.Equal(0, Desk.Query("select * from FO_Checkin where GR_No='" + from + "'").Rows.Count);
            // Aggregate joins the bill's REG_NO and the receipt's GR_No with one space, so both
            // must equal the target registration.
            Assert.Equal(into + " " + into, Desk.Query("select a.REG_NO,b.GR_No from FO_Bill_Trn a,FO_Rec_Trn b").Rows[0].ItemArray.Aggregate("", (s, x) => (s + " " + x).Trim()));
            Desk.Run(() => mdi.Close());
        }

        [Fact]
        public void J27_RoomBlock_blocks_a_room_the_desk_then_counts_and_releases_it()
        {
            Desk.FreshDatabase();
            Rooms("101", "102", "103");
            DateTime dt = AppDate();
            var mdi = Desk.OpenDesk();
            Act<frmRoomBlock>(f =>
            {
                Pick(f, "cboroomNo", "102");
                // A to-date one day before the from-date is rejected first.
                Desk.Get<DateTimePicker>(f, "dtptodate").Value = dt.AddDays(-1);
                Desk.Click(f, "btnok");
                Desk.Get<DateTimePicker>(f, "dtptodate").Value = dt.AddDays(1);
                Desk.Click(f, "btnok");
                f.Close();
            });
            // btnrefresh makes the start form recount, so lblblockrooms reflects the new block.
            Desk.Run(() => { Desk.Click(mdi, "mnublockroom"); Desk.Click(Start(mdi), "btnrefresh"); });
            Check();

            Assert.Equal(new[] { "Date: To Date Can't be Before From Date" }, Desk.Messages);
            Assert.Equal("1", Label(mdi, "lblblockrooms"));
            // The from-date defaults to the application date, and the block runs until the next
            // day.
            Assert.Equal(new object[] { "102", dt, dt.AddDays(1) }, Desk.Query("select Room_No,From_Date,To_Date from FO_Block_Room").Rows[0].ItemArray);

            // The first grid row is made current so btnDelete acts on the one block.
            Act<frmRoomBlock>(f => { Desk.Get<DataGridView>(f, "grd").CurrentCell = Desk.Get<DataGridView>(f, "grd").Rows[0].Cells[0]; Desk.Click(f, "btnDelete"); f.Close(); });
            Desk.Run(() => { Desk.Click(mdi, "mnublockroom"); Desk.Click(Start(mdi), "btnrefresh"); });
            Check();
            Assert.Equal("0", Label(mdi, "lblblockrooms"));
            Desk.Run(() => mdi.Close());
        }

        [Fact]
        public void J28_HouseKeeping_cleans_a_dirty_room_so_check_in_takes_it()
        {
            Desk.FreshDatabase();
            Rooms("101", "102");
            // Room 101 is marked 'D' in housekeeping for the application date, while 102 has no
            // row.
            Desk.Exec("insert into FO_HouseKeeping_Detail(Room_No,DT,STS) values('101','" + AppDate().ToString("yyyy/MM/dd") + "','D')");
            var mdi = Desk.OpenDesk();
            // The check-in form's room box checks housekeeping when it is left.
            Action leaveRoom101 = () =>
            {
                Desk.Click(mdi, "mnuCheckin");
                var checkin = mdi.MdiChildren.OfType<frmcheckin>().Single();
                Desk.Get<ComboBox>(checkin, "cboroomNo").Text = "101";
                // Setting Text moves no focus, so Leave never fires; the private handler is called
                // through reflection instead.
                checkin.GetType().GetMethod("cboroomNo_Leave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(checkin, new object[] { checkin, EventArgs.Empty });
                Desk.Pump();
                checkin.Close();
            };
            Desk.Run(leaveRoom101);
            Assert.Equal(new[] { "Dirty Room: Clean Room From House Keeping Operaion" }, Desk.Messages);

            bool[] dirty = null;
            Act<frmHouseKeepingOperation>(f =>
            {
                var grd = Desk.Get<DataGridView>(f, "grd");
                // Column 3 holds one tick per room, read before any change.
                dirty = grd.Rows.Cast<DataGridViewRow>().Select(r => (bool)r.Cells[3].Value).ToArray();
                // Unticking room 101 and pressing OK is expected to store 'C' for it.
                grd.Rows[0].Cells[3].Value = false;
                Desk.Click(f, "btnok");
                f.Close();
            });
            Desk.Run(() => Desk.Click(mdi, "mnuhousekeepingoperation"));
            Check();
            Assert.Equal(new[] { true, false }, dirty);
            Assert.Equal("C", Desk.Query("select STS from FO_HouseKeeping_Detail where Room_No='101'").Rows[0][0]);

            // Cleared so that only messages from the second check-in attempt are inspected.
            Desk.Messages.Clear();
            Desk.Run(leaveRoom101);
            Assert.Empty(Desk.Messages.Where(m => m.StartsWith("Dirty Room")));
            Desk.Run(() => mdi.Close());
        }

        [Fact]
        public void J29_ChangeDate_posts_the_night_moves_the_application_date_and_prints_the_day_end()
        {
            Desk.FreshDatabase();
            Rooms("101");
            // The lodging head whose current number, LD0001, is expected as the night's posting
            // reference.
            Desk.Exec("insert into FO_Transaction_Head_Mst(Code,Name,Head,Status,Current_No) values('LD','Room Rent','Lodging','A','LD0001')");
            string reg = Stay.CheckIn("Asha Rao", 0, 0, 0, ("101", 2500));
            DateTime dt = AppDate();
            var mdi = Desk.OpenDesk();
            bool exitAsked = false;
            DataTable printed = null;
            Act<frmchangedate>(f =>
            {
                // The program exits after the date moves (Application.Exit); the first open form
                // refuses that close so the test run goes on, and the request is noted.
                foreach (Form open in Application.OpenForms)
                    open.FormClosing += (s, e) => { if (e.CloseReason == CloseReason.ApplicationExitCall) { exitAsked = true; e.Cancel = true; } };
                // Queued reply to the question the program asks when btnnext is pressed.
                Desk.Answers.Enqueue("Yes");
                Desk.Click(f, "btnnext");
                Desk.Click(f, "btnprint");
                printed = Viewed();
                f.Close();
            });
            Desk.Run(() => Desk.Click(mdi, "mnuchangedate"));
            Check();

            Assert.True(exitAsked);
            // The application date moves forward by exactly one day.
            Assert.Equal(dt.AddDays(1), AppDate());
            Desk.Run(() => Assert.Equal("Application Running Date : " + dt.AddDays(1).ToString("dd/MMM/yyyy"), mdi.toolStripStatusLabel5.Text));
            // The first seven columns of the single row are: old date, room, reg no, guest,
            // reference LD0001, head name and the tariff 2500 as the amount.
            Assert.Equal(new object[] { dt, "101", reg, "Asha Rao", "LD0001", "Room Rent", 2500.0 }, printed.Rows.Cast<DataRow>().Single().ItemArray.Take(7).ToArray());
            Desk.Run(() => mdi.Close());
        }

        [Fact]
        public void ChangeDate_refuses_an_application_date_ahead_of_the_clock()
        {
            Desk.FreshDatabase();
            // Two days after today's clock date, so moving it on must be refused.
            DateTime ahead = DateTime.Today.AddDays(2);
            Desk.Exec("update FO_Config set App_Date='" + ahead.ToString("yyyy/MM/dd") + "'");
            // Any frmDialogok the program shows is closed as soon as it opens.
            Desk.When<frmDialogok>(d => d.Close());
            var mdi = Desk.OpenDesk();
            Act<frmchangedate>(f => { Desk.Click(f, "btnnext"); f.Close(); });
            Desk.Run(() => Desk.Click(mdi, "mnuchangedate"));
            Check();

            Assert.Equal(new[] { "Date: Future Date Not Allowed" }, Desk.Messages);
            // The stored date is left unchanged after the refusal.
            Assert.Equal(ahead, AppDate());
            Desk.Run(() => mdi.Close());
        }
    }
}
