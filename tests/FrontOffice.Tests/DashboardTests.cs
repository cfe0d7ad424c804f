/*
 * Drives the front-office desk screens end to end against a freshly built database. Setup seeds
 * four rooms, two in-house stays, a block and a reservation, all dated from the application date
 * stored in FO_Config rather than from the clock. Each test then opens the desk through Desk, acts
 * on controls found by name, and checks labels, grids, message texts or the rows written back.
 * Handlers registered with Desk.When act on a form when it appears, so they must be set up before
 * the action that opens it. Desk.Run executes the UI steps, and asserts placed after it read the
 * values that the handlers captured.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.XSSF.UserModel;
using Xunit;

namespace FrontOffice.Tests
{
    public class DashboardTests
    {
        /// <summary>
        /// Formats a date as yyyy-MM-dd so it can be concatenated into the SQL literals of Setup
        /// and J33.
        /// </summary>
        static string D(DateTime d) { return d.ToString("yyyy-MM-dd"); }

        /// <summary>
        /// Rooms 101 vacant, 102 occupied by Ravi Kumar (stay G1, due out in two days), 103 vacant
        /// but blocked today, 104 occupied and due out today; a confirmed reservation of two Deluxe
        /// rooms arriving today. Returns the application date.
        /// </summary>
        static DateTime Setup()
        {
            Desk.FreshDatabase();
            // The application date anchors every seeded date. A stay due out "today" means its
            // Exp_Dep equals a, as it does for G2.
            DateTime a = Convert.ToDateTime(Desk.Query("select App_Date from FO_Config").Rows[0][0]).Date;
            Desk.Exec("insert into FO_Room_Type_MST(Room_Type) values('Deluxe')");
            Desk.Exec("insert into FO_Room_Mst(RoomNo,Room_Type,Status,Room_Status,Property_ID) values('101',1,'A','V',1),('102',1,'A','O',1),('103',1,'A','V',1),('104',1,'A','O',1)");
            Desk.Exec("insert into POS_Guest(GuestName,Phone,Flag,Status) values('Ravi Kumar','9000000001','F','A'),('Asha Rao','9000000002','F','A')");
            // The header and detail rows of each stay carry the same dates. G2 leaves on a, which
            // makes room 104 the single expected departure. G1 leaves on a+2, so it does not
            // count.
            Desk.Exec("insert into FO_Checkin(GR_No,DT,Property_ID,Arrival_Date,Exp_Dep,Status) values('G1','" + D(a.AddDays(-1)) + "',1,'" + D(a.AddDays(-1)) + "','" + D(a.AddDays(2)) + "','I'),('G2','" + D(a.AddDays(-2)) + "',1,'" + D(a.AddDays(-2)) + "','" + D(a) + "','I')");
            Desk.Exec("insert into FO_Checkin_Detail(GR_No,SN,Property_ID,Room_No,GuestID,Meal_Plan,Adult,Tariff,Arr_Date,Exp_Date,Status) values('G1',1,1,'102',1,'EP',2,2500,'" + D(a.AddDays(-1)) + "','" + D(a.AddDays(2)) + "','I'),('G2',1,1,'104',2,'CP',1,1800,'" + D(a.AddDays(-2)) + "','" + D(a) + "','I')");
            // The block runs from a to a+1 and so covers the application date. Room 103 is counted
            // as blocked even though its Room_Status is the same as 101's.
            Desk.Exec("insert into FO_Block_Room(Room_No,From_Date,To_Date) values('103','" + D(a) + "','" + D(a.AddDays(1)) + "')");
            Desk.Exec("insert into FO_Reservation(Res_No,DT,Property_ID,GuestID,Arrival_Date,Departure_Date,Status) values('R1','" + D(a) + "',1,2,'" + D(a) + "','" + D(a.AddDays(2)) + "','O')");
            // The reservation asks for Tot_Rooms 2, and the arrivals figures count rooms, not
            // reservations, so they read 2 rather than 1.
            Desk.Exec("insert into FO_Reservation_Detail(Res_No,DT,Room_Type,Tot_Rooms,Adult,Tariff) values('R1','" + D(a) + "',1,2,2,3000)");
            return a;
        }

        /// <summary>
        /// Single throws unless exactly one frmStart is an MDI child, so a desk that opened none,
        /// or two, fails here.
        /// </summary>
        static frmStart Start(frmmdifo mdi) { return mdi.MdiChildren.OfType<frmStart>().Single(); }

        static Button Room(frmStart start, string no)
        {
            // Buttons are matched by Tag rather than Text, because an occupied room's text also
            // carries the guest's name.
            return Desk.Get<Panel>(start, "pnlroom").Controls.OfType<Button>().Single(b => (string)b.Tag == no);
        }

        [Fact]
        public void J4_DeskShowsRoomButtonsAndCounters()
        {
            Setup();
            var mdi = Desk.OpenDesk();
            Desk.Run(() =>
            {
                var start = Start(mdi);
                // Each room state has its own back colour. Colours are compared through ToArgb
                // because Color equality also compares names and known-colour state, not only the
                // channels.
                Assert.Equal(Color.FromArgb(192, 255, 192).ToArgb(), Room(start, "101").BackColor.ToArgb());
                Assert.Equal(Color.FromArgb(255, 192, 192).ToArgb(), Room(start, "102").BackColor.ToArgb());
                Assert.Contains("Ravi Kumar", Room(start, "102").Text);
                Assert.Equal(Color.FromArgb(255, 255, 192).ToArgb(), Room(start, "103").BackColor.ToArgb());
                Assert.Equal(Color.FromArgb(255, 128, 0).ToArgb(), Room(start, "104").BackColor.ToArgb());
                // Worked counts: arrivals 2 (R1's rooms), departures 1 (G2), occupied 2 (102 and
                // 104), blocked 1 (103), total 4.
                Assert.Equal("2", Desk.Get<Label>(start, "lblexpectedarrivals").Text);
                Assert.Equal("1", Desk.Get<Label>(start, "lblexpecteddepartures").Text);
                Assert.Equal("2", Desk.Get<Label>(start, "lbloccrooms").Text);
                Assert.Equal("1", Desk.Get<Label>(start, "lblblockrooms").Text);
                Assert.Equal("4", Desk.Get<Label>(start, "lbltotalrooms").Text);
                // The counter must be tall enough for its font, or Mono draws nothing.
                var occ = Desk.Get<Label>(start, "lbloccrooms");
                Assert.True(occ.Height >= occ.Font.Height, occ.Height + " < " + occ.Font.Height);
                // Clicking the blocked room only raises a message. Pump processes pending messages
                // so that the message is recorded in Desk.Messages before the assertion.
                Room(start, "103").PerformClick();
                Desk.Pump();
                Assert.Contains("Blocked Room: Room Blocked", Desk.Messages);
                mdi.Close();
            });
        }

        [Fact]
        public void J30_StatisticsShowTodaysFigures()
        {
            Setup();
            var mdi = Desk.OpenDesk();
            string[] rows = null;
            Desk.When<frmstatistics>(f =>
            {
                // Each statistics row is reduced to "name=value" from its first two cells. It is
                // captured inside the handler because the form is closed before Run returns.
                rows = Desk.Get<DataGridView>(f, "grdstat").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "=" + r.Cells[1].Value).ToArray();
                f.Close();
            });
            Desk.Run(() => { Desk.Click(mdi, "statisticsToolStripMenuItem"); mdi.Close(); });
            Assert.Contains("Total Rooms=4", rows);
            Assert.Contains("Occupied Rooms=2", rows);
            Assert.Contains("Blocked Rooms=1", rows);
            // Vacant is 4 total − 2 occupied − 1 blocked = 1, so 103 counts only as blocked.
            // Guests In House adds the adults of the in-house details: 2 in 102 plus 1 in 104
            // gives 3.
            Assert.Contains("Vacant Rooms=1", rows);
            Assert.Contains("Guests In House=3", rows);
            Assert.Contains("Expected Arrivals=2", rows);
            Assert.Contains("Expected Departures=1", rows);
        }

        [Fact]
        public void J32_GuestExplorerFindsGuestAndStays()
        {
            Setup();
            var mdi = Desk.OpenDesk();
            Desk.Run(() =>
            {
                Desk.Click(mdi, "guestSearchToolStripMenuItem");
                var f = mdi.MdiChildren.OfType<frmGuestExplorer>().Single();
                // A lower-case partial name still finds the guest, so the search is not an exact
                // match. Only one of the two seeded guests fits.
                Desk.Get<TextBox>(f, "txtGuestName").Text = "ravi";
                Desk.Click(f, "btnsearch");
                var grd = Desk.Get<DataGridView>(f, "grdguest");
                Assert.Equal(1, grd.Rows.Count);
                Assert.Equal("9000000001", grd.Rows[0].Cells["Phone"].Value);
                var stays = Desk.Get<DataGridView>(f, "grdstay");
                // The stays grid is read by position: column 0 holds the registration number and
                // column 1 the room.
                Assert.Equal("G1", stays.Rows[0].Cells[0].Value);
                Assert.Equal("102", stays.Rows[0].Cells[1].Value);
                mdi.Close();
            });
        }

        [Fact]
        public void J33_RoomExplorerShowsStayOfClickedRoom()
        {
            DateTime a = Setup();
            // A room charge of 2500 and a receipt of 1000, both against G1, give the balance 2500
            // − 1000 = 1500, shown as "1500.00".
            Desk.Exec("insert into FO_BILL_TRN(TRN_REFNO,DT,REG_NO,Room_No,TRN_TYPE,Amount,Disc,CGST,SGST,IGST,CESS,Status) values('T1','" + D(a) + "','G1','102','ROOM',2500,0,0,0,0,0,'A')");
            Desk.Exec("insert into FO_REC_TRN(Ref_No,DT,GR_No,Amount,Status) values('RC1','" + D(a) + "','G1',1000,'A')");
            var mdi = Desk.OpenDesk();
            Desk.Run(() =>
            {
                // Clicking an occupied room opens the room explorer filled with that room's stay.
                // In J4 the blocked room only shows a message.
                Room(Start(mdi), "102").PerformClick();
                Desk.Pump();
                var f = mdi.MdiChildren.OfType<frmRoomExplorer>().Single();
                Assert.Equal("102", f.cboRoomNo.Text);
                Assert.Equal("G1", Desk.Get<TextBox>(f, "txtRegNo").Text);
                Assert.Equal("Ravi Kumar", Desk.Get<TextBox>(f, "txtGuestName").Text);
                Assert.Equal("1500.00", Desk.Get<Label>(f, "lblbalance").Text);
                // The first explorer is closed so that the Single after the double-click sees only
                // the explorer it opened.
                f.Close();
                // A double-click on the stay in the in-house list opens the same room.
                Desk.ClickCell(Desk.Get<DataGridView>(Start(mdi), "grdcheckin"), "Ravi Kumar", true);
                Assert.Equal("102", mdi.MdiChildren.OfType<frmRoomExplorer>().Single().cboRoomNo.Text);
                mdi.Close();
            });
        }

        [Fact]
        public void J34_RoomChartFromViewMenuOpensOccupiedRoom()
        {
            Setup();
            var mdi = Desk.OpenDesk();
            Desk.When<frmRoomChart>(f =>
            {
                var tab = Desk.Get<TabControl>(f, "tab");
                // Clicks the 102 button on the chart's first tab. The explorer opens while the
                // menu click is running, so Run finds it as soon as Click returns.
                tab.TabPages[0].Controls.OfType<Button>().Single(b => (string)b.Tag == "102").PerformClick();
            });
            Desk.Run(() =>
            {
                Desk.Click(mdi, "toolroomchart");
                var f = mdi.MdiChildren.OfType<frmRoomExplorer>().Single();
                Assert.Equal("Ravi Kumar", Desk.Get<TextBox>(f, "txtGuestName").Text);
                mdi.Close();
            });
        }

        [Fact]
        public void J35_OccupancyChartMarksRoomsAndReservations()
        {
            Setup();
            var mdi = Desk.OpenDesk();
            Desk.Run(() =>
            {
                Desk.Click(Start(mdi), "btnreservationchart");
                var f = mdi.MdiChildren.OfType<frmReservationExplorerOccupancy>().Single();
                var rows = Desk.Get<DataGridView>(f, "grd").Rows.Cast<DataGridViewRow>().ToList();
                // Finds the row whose first cell equals the key and returns its third cell, the
                // column read here as the application date. "Reserved" is a summary row keyed by
                // that text.
                Func<string, object> today = k => rows.Single(r => (string)r.Cells[0].Value == k).Cells[2].Value;
                // Room 101 has no mark, 102 and 103 hold their status letters, and the reserved
                // row holds R1's room count.
                Assert.Null(today("101"));
                Assert.Equal("O", today("102"));
                Assert.Equal("B", today("103"));
                Assert.Equal("2", today("Reserved"));
                mdi.Close();
            });
        }

        [Fact]
        public void J36_ImportGuestAndCompanyFromExcel()
        {
            Desk.FreshDatabase();
            string path = Path.Combine(Path.GetTempPath(), "h14guests.xlsx");
            var wb = new XSSFWorkbook();
            var sh = wb.CreateSheet("Guests");
            // Row 0 holds the headings and row 1 a single guest, six cells each, which matches the
            // two loops below.
            string[][] cells = { new[] { "Phone", "Guest Name", "Address1", "Address2", "Company", "GST No." }, new[] { "9876543210", "Meera Nair", "12 Beach Road", "Kochi", "Sea Breeze Ltd", "32ABCDE1234F1Z5" } };
            for (int r = 0; r < 2; r++)
            {
                var row = sh.CreateRow(r);
                for (int c = 0; c < 6; c++) row.CreateCell(c).SetCellValue(cells[r][c]);
            }
            // File.Create truncates any workbook left at this fixed temp path by an earlier run.
            using (var fs = File.Create(path)) wb.Write(fs);
            var mdi = Desk.OpenDesk();
            // Import ends with a message box, which the watcher can only close once this handler
            // (run from its timer) has returned: so the click is posted to the dialog's loop.
            Desk.When<frmImportGuest>(f => f.BeginInvoke((Action)(() =>
            {
                Desk.Get<TextBox>(f, "txtFilePath").Text = path;
                Desk.Click(f, "btnSalesOk");
                f.Close();
            })));
            Desk.Run(() => { Desk.Click(mdi, "mnuImportGuest"); mdi.Close(); });
            Assert.Contains("Guest: Guest Imported", Desk.Messages);
            var comp = Desk.Query("select ID,GST_No from FO_Company_Master where Name='Sea Breeze Ltd'");
            Assert.Equal("32ABCDE1234F1Z5", comp.Rows[0]["GST_No"].ToString());
            var guest = Desk.Query("select GuestName,Address_Line1,Company,Flag from POS_Guest where Phone='9876543210'");
            Assert.Equal("Meera Nair", guest.Rows[0]["GuestName"].ToString());
            Assert.Equal("12 Beach Road", guest.Rows[0]["Address_Line1"].ToString());
            // The import creates a company row from the Company and GST columns and stores that
            // company's ID in the guest's Company field, so the two queries are joined by ID.
            Assert.Equal(comp.Rows[0]["ID"].ToString(), guest.Rows[0]["Company"].ToString());
            Assert.Equal("F", guest.Rows[0]["Flag"].ToString());
        }
    }
}
