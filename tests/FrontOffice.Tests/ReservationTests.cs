/*
 * Drives the reservation screen through the Desk helpers on a fresh database. Each test seeds room
 * types, rooms and a cash pay mode, opens the MDI desk, and fills and saves a reservation through
 * its controls. It then reads the result back from frmStart, from a report handed to the viewer,
 * from the check-in form or from SQL. Desk.When handlers are registered before the click that
 * opens their dialog. Desk.Messages gathers the messages shown in order, and most tests expect it
 * to stay empty.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FrontOffice.Tests
{
    /// <summary>Reservations (J6) and the screens that read them: frmStart, the print (J56), the explorer (J31), check-in.</summary>
    public class ReservationTests
    {
        // A dialog opened from inside a Desk.When handler: Mono does not fire Desk's timer again while its
        // tick runs, so a timer of its own acts on it.
        static void Inner<T>(Action<T> action) where T : Form
        {
            // Polls every 50 ms for a visible form of type T. The timer only stops once one
            // appears, so a dialog that never opens leaves it ticking.
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // Only a visible form counts, so an instance of T that is still listed but hidden
                // is passed over.
                var f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                // The timer is stopped before the action runs, so the action runs once even if it
                // pumps messages and another tick comes due.
                t.Stop();
                action(f);
            };
            t.Start();
        }

        // Room types, rooms and a pay mode come from master screens written elsewhere; here they are made directly.
        static void Masters()
        {
            // The rooms look up the Deluxe type by name, so the test does not rely on identity
            // values. Suite gets no room rows of its own.
            Desk.Run(() => Main.globalclass.ExecuteNon(
                "insert into FO_Room_Type_Mst(Room_Type,Status,TotalRooms) values('Deluxe','A',2),('Suite','A',1);" +
                "insert into FO_Room_Mst(RoomNo,Room_Type,Status,Room_Status,Property_ID) select '101',ID,'A','V',1 from FO_Room_Type_Mst where Room_Type='Deluxe';" +
                "insert into FO_Room_Mst(RoomNo,Room_Type,Status,Room_Status,Property_ID) select '102',ID,'A','V',1 from FO_Room_Type_Mst where Room_Type='Deluxe';" +
                "insert into POS_SETTLEMENT_MST(Sett_Desc,Sett_Typ,Status) values('Cash','C','A')"));
        }

        /// <summary>
        /// A ComboBox is set by choosing the item with that exact text, so the form sees a real
        /// selection. An unknown text makes FindStringExact return -1, which clears the selection.
        /// Every other control just gets its Text.
        /// </summary>
        static void Set(Form f, string field, string text)
        {
            var c = Desk.Get<Control>(f, field);
            if (c is ComboBox cbo) cbo.SelectedIndex = cbo.FindStringExact(text);
            else c.Text = text;
        }

        /// <summary>
        /// Clicks the named menu item or button on from, which may be the MDI form or a child such
        /// as frmStart. It takes the newest MDI child of type T as the form that click opened. f is
        /// captured so it can be returned out of Desk.Run.
        /// </summary>
        static T Open<T>(frmmdifo mdi, Form from, string button) where T : Form
        {
            T f = null;
            Desk.Run(() => { Desk.Click(from, button); f = mdi.MdiChildren.OfType<T>().Last(); });
            return f;
        }

        // Fills a new reservation for Ravi Kumar arriving on the application date and saves it.
        static void Reserve(frmReservation f, string advance, params string[] lines)
        {
            Desk.Run(() =>
            {
                Set(f, "txtguestname", "Ravi Kumar"); Set(f, "txtPhone", "9800000001");
                // lines come in triples of room type, room count and tariff, each added as one
                // grid line with 2 adults. For example ("Deluxe","1","3000","Suite","1","5000")
                // adds two lines. A length that is not a multiple of three throws at lines[i + 1]
                // or lines[i + 2].
                for (int i = 0; i < lines.Length; i += 3)
                {
                    Set(f, "cboroomtype", lines[i]); Set(f, "txtrooms", lines[i + 1]); Set(f, "txtadult", "2"); Set(f, "txttariff", lines[i + 2]);
                    Desk.Click(f, "btnadd");
                }
                Set(f, "txtAdvance", advance);
                // An empty advance leaves the pay mode unset. A non-empty one needs a pay mode, or
                // the save is refused with the message checked in the last test.
                if (advance != "") Set(f, "cbosettlement", "Cash");
                Desk.Click(f, "btnok");
            });
        }

        /// <summary>
        /// Hidden columns are dropped and FormattedValue is used, so cells compare as shown on
        /// screen, such as "3000.00" and dd/MM/yyyy dates.
        /// </summary>
        static string[] Row(DataGridViewRow r) => r.Cells.Cast<DataGridViewCell>().Where(c => c.Visible).Select(c => c.FormattedValue.ToString()).ToArray();

        [Fact]
        public void J6_Reservation_appears_in_frmStart_arrivals_for_its_arrival_date()
        {
            // An empty database means numbering starts at RS00001 for reservations and RC00001 for
            // receipts.
            Desk.FreshDatabase();
            Masters();
            var mdi = Desk.OpenDesk();
            var f = Open<frmReservation>(mdi, mdi, "mnuReservation");
            Assert.Equal("RS00001", Desk.Get<TextBox>(f, "txtResNo").Text);
            Reserve(f, "1000", "Deluxe", "2", "3000");
            Desk.Run(() => f.Close());

            string[] row = null; string expected = null;
            Desk.Run(() =>
            {
                var start = mdi.MdiChildren.OfType<frmStart>().Single();
                Desk.Click(start, "btnrefresh");
                // Single fails unless frmStart lists exactly one arrival; the grid's new-row
                // placeholder is excluded.
                row = Row(Desk.Get<DataGridView>(start, "grdres").Rows.Cast<DataGridViewRow>().Single(r => !r.IsNewRow));
                expected = Desk.Get<Label>(start, "lblexpectedarrivals").Text;
            });
            string arr = global.AppDate.ToString("dd/MM/yyyy"), dep = global.AppDate.AddDays(1).ToString("dd/MM/yyyy");
            Assert.Equal(new[] { "RS00001", "Ravi Kumar", "", arr, dep, "Deluxe", "3000.00", "2", "2", "Confirmed", "1000.00" }, row);
            Assert.Equal("2", expected);
            // After one save both counters have moved on by one. The reservation took RS00001 and
            // its advance receipt took RC00001.
            Assert.Equal("RS00002", Desk.Query("select Res_No from FO_Config").Rows[0][0]);
            Assert.Equal("RC00002", Desk.Query("select Rec_No from FO_Config").Rows[0][0]);
            Assert.Empty(Desk.Messages);
        }

        [Fact]
        public void J56_Reservation_print_shows_the_reservation_and_its_advance_in_the_viewer()
        {
            Desk.FreshDatabase();
            Masters();
            var mdi = Desk.OpenDesk();
            var f = Open<frmReservation>(mdi, mdi, "mnuReservation");
            Reserve(f, "1500", "Deluxe", "1", "3000", "Suite", "1", "5000");
            Desk.Run(() => f.Close());

            // Inside this handler Desk.When does not act on further dialogs, so Inner is armed
            // before btnbillhelp opens the help list.
            Desk.When<FrontOffice.Report.FrmReservationPrint>(p =>
            {
                // Typing the exact number and pressing OK picks that reservation in the help list.
                Inner<Main.frmMultiColumnHelp>(h => { Desk.Get<TextBox>(h, "txtsearch").Text = "RS00001"; Desk.Click(h, "btnok"); });
                Desk.Click(p, "btnbillhelp");
                Desk.Click(p, "btnok");
                p.Close();
            });
            Desk.Run(() => Desk.Click(mdi, "toolReservationPrint"));
            var rep = Stay.Viewed();
            Assert.IsType<FrontOffice.Report.Report.FO_Reservation_Print1>(rep);
            var lines = rep.DataTables[0].Rows.Cast<DataRow>().Select(r => r["resno"] + " " + r["guestname"] + " " + r["Phone"] + " " + r["RoomType"] + " " + r["TotRooms"] + " " + r["Adult"] + " " + r["Tariff"] + " " + r["MealPlan"] + " " + r["status"]).ToArray();
            // There is one report row per room line, each repeating the header fields. Meal plan
            // and status hold values the form writes itself, since Reserve sets neither of them.
            Assert.Equal(new[] { "RS00001 Ravi Kumar 9800000001 Deluxe 1 2 3000 EP O", "RS00001 Ravi Kumar 9800000001 Suite 1 2 5000 EP O" }, lines);
            // The advance is read from the second subreport: receipt number, amount as a double
            // and pay mode name.
            var paid = rep.Subreports[1].DataTables[0].Rows[0];
            Assert.Equal(new object[] { "RC00001", 1500.0, "Cash" }, new[] { paid["Ref_No"], paid["Amount"], paid["Sett_Desc"] });
            Assert.Empty(Desk.Messages);
        }

        [Fact]
        public void J31_Explorer_lists_and_prints_reservations_made_through_frmReservation()
        {
            Desk.FreshDatabase();
            Masters();
            var mdi = Desk.OpenDesk();
            var f = Open<frmReservation>(mdi, mdi, "mnuReservation");
            // No advance is given, so no pay mode is chosen and no receipt is written.
            Reserve(f, "", "Deluxe", "2", "3000");
            Desk.Run(() => f.Close());

            var x = Open<frmReservationExplorer>(mdi, mdi, "reservationChartToolStripMenuItem");
            string[] listed = null;
            Desk.Run(() =>
            {
                // The range runs from the arrival date to the next day, matching the one-night
                // stay.
                Desk.Get<DateTimePicker>(x, "dtparrdate").Value = global.AppDate.Date;
                Desk.Get<DateTimePicker>(x, "dtpdepdate").Value = global.AppDate.Date.AddDays(1);
                Desk.Get<RadioButton>(x, "optdetail").Checked = true;
                Desk.Click(x, "btnshow");
                listed = Row(Desk.Get<DataGridView>(x, "grd").Rows[0]);
                Desk.Click(x, "btnprint");
            });
            // Only chosen visible columns are compared, by their index in Row's output.
            Assert.Equal(new[] { "RS00001", "Ravi Kumar", "9800000001", "Deluxe", "2", "0" }, new[] { listed[0], listed[1], listed[2], listed[7], listed[9], listed[10] });
            var detail = Stay.Viewed();
            Assert.IsType<FrontOffice.Report.Report.FO_RES_EXP_Detail>(detail);
            Assert.Equal("RS00001 Confirmed Deluxe 2 3000", string.Join(" ", detail.DataTables[0].Rows.Cast<DataRow>().Select(r => r["ResNo"] + " " + r["Sts"] + " " + r["RoomType"] + " " + r["TotRooms"] + " " + r["Tariff"])));

            Desk.Run(() =>
            {
                Desk.Get<RadioButton>(x, "optsummary").Checked = true;
                Desk.Click(x, "btnshow");
                Desk.Click(x, "btnprint");
            });
            var chart = Stay.Viewed();
            Assert.IsType<FrontOffice.Report.Report.POS_OCCUPANCY_CHART>(chart);
            // The Deluxe "Reserved Rooms" rows come back in report order: the first shows the 2
            // reserved rooms and the second shows 0.
            var reserved = chart.DataTables[0].Rows.Cast<DataRow>().Where(r => r["RoomType"].ToString() == "Deluxe" && r["Status"].ToString() == "Reserved Rooms").Select(r => r["value"].ToString());
            Assert.Equal(new[] { "2", "0" }, reserved);
            Assert.Empty(Desk.Messages);
        }

        [Fact]
        public void Editing_from_frmStart_keeps_the_number_and_replaces_the_room_lines()
        {
            Desk.FreshDatabase();
            Masters();
            var mdi = Desk.OpenDesk();
            frmStart start = null;
            Desk.Run(() => start = mdi.MdiChildren.OfType<frmStart>().Single());
            // This time the form is opened from frmStart's button rather than the menu.
            var f = Open<frmReservation>(mdi, start, "btnreservation");
            Reserve(f, "", "Deluxe", "2", "3000");
            // Armed before btnreshelp so the help list that click opens is answered with RS00001.
            Desk.When<Main.frmMultiColumnHelp>(h => { Desk.Get<TextBox>(h, "txtsearch").Text = "RS00001"; Desk.Click(h, "btnok"); });
            Desk.Run(() =>
            {
                Desk.Click(f, "btnreshelp");
                Assert.Equal("Ravi Kumar", Desk.Get<TextBox>(f, "txtguestname").Text);
                var g = Desk.Get<DataGridView>(f, "grdroom");
                // Removing grid row 0 drops the Deluxe line, and the Suite line added next
                // replaces it.
                g.Rows.RemoveAt(0);
                Set(f, "cboroomtype", "Suite"); Set(f, "txtrooms", "1"); Set(f, "txttariff", "5000");
                Desk.Click(f, "btnadd");
                Set(f, "cboStatus", "Tentative");
                Desk.Click(f, "btnok");
                f.Close();
            });
            // There is still one header, so the edit updated RS00001 in place instead of adding a
            // reservation.
            Assert.Equal("1", Desk.Query("select count(*) from FO_Reservation").Rows[0][0].ToString());
            var d = Desk.Query("select b.Room_Type,a.Tot_Rooms,r.Status,r.GR_No from FO_Reservation_Detail a join FO_Room_Type_Mst b on a.Room_Type=b.ID join FO_Reservation r on r.Res_No=a.Res_No and r.DT=a.DT");
            // Only the Suite line is left, so the save rewrote the detail lines from the grid.
            // Status is stored as T, and the empty GR_No gives the trailing space.
            Assert.Equal(new[] { "Suite 1 T " }, d.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2] + " " + r[3]).ToArray());
            // The counter did not move, so editing takes no new number.
            Assert.Equal("RS00002", Desk.Query("select Res_No from FO_Config").Rows[0][0]);
            Assert.Empty(Desk.Messages);
        }

        [Fact]
        public void A_picked_guest_is_reused_and_checkin_loads_the_reservation()
        {
            Desk.FreshDatabase();
            Masters();
            Desk.Run(() => Main.globalclass.ExecuteNon("insert into POS_Guest(PropertyID,GuestName,Phone,Flag,Status,Company) values(1,'Asha Rao','9811111111','F','A',0)"));
            var mdi = Desk.OpenDesk();
            var f = Open<frmReservation>(mdi, mdi, "mnuReservation");
            // Armed before btnguesthelp, whose help list is searched by part of the guest's name.
            Desk.When<Main.frmMultiColumnHelp>(h => { Desk.Get<TextBox>(h, "txtsearch").Text = "Asha"; Desk.Click(h, "btnok"); });
            Desk.Run(() =>
            {
                Desk.Click(f, "btnguesthelp");
                // Only the room type is set. Rooms, adults and tariff keep whatever the form
                // holds, and departure is set three days after the application date.
                Set(f, "cboroomtype", "Deluxe"); Desk.Click(f, "btnadd");
                Desk.Get<DateTimePicker>(f, "dtpdepdate").Value = global.AppDate.Date.AddDays(3);
                Desk.Click(f, "btnok");
                f.Close();
            });
            // The guest table still has one row, so the picked guest was linked by ID rather than
            // inserted again.
            Assert.Equal("1", Desk.Query("select count(*) from POS_Guest").Rows[0][0].ToString());
            Assert.Equal("Asha Rao", Desk.Query("select c.GuestName from FO_Reservation b,POS_Guest c where b.GuestID=c.ID").Rows[0][0]);

            var ci = Open<frmcheckin>(mdi, mdi, "mnuCheckin");
            string name = null; DateTime dep = default;
            Desk.When<Main.frmMultiColumnHelp>(h => { Desk.Get<TextBox>(h, "txtsearch").Text = "RS00001"; Desk.Click(h, "btnok"); });
            Desk.Run(() =>
            {
                var refby = Desk.Get<ComboBox>(ci, "cborefby");
                // The text is set and the item selected, so the combo holds Reservation both ways
                // before btnreshelp looks up reservations.
                refby.Text = "Reservation";
                refby.SelectedIndex = refby.FindStringExact("Reservation");
                Desk.Click(ci, "btnreshelp");
                name = Desk.Get<TextBox>(ci, "txtguestname").Text;
                dep = Desk.Get<DateTimePicker>(ci, "dtpdepdate").Value.Date;
                ci.Close();
            });
            Assert.Equal("Asha Rao", name);
            // The check-in departure date comes from the reservation's stored departure.
            Assert.Equal(global.AppDate.Date.AddDays(3), dep);
        }

        [Fact]
        public void Harmless_mistakes_stop_the_save_with_a_message()
        {
            Desk.FreshDatabase();
            Masters();
            var mdi = Desk.OpenDesk();
            var f = Open<frmReservation>(mdi, mdi, "mnuReservation");
            Desk.Run(() =>
            {
                // Each click below trips one check and leaves one message, in the order asserted
                // afterwards. The steps are: empty form, no room line, add with no type,
                // non-numeric rooms, an advance with no pay mode, then departure equal to arrival.
                Desk.Click(f, "btnok");
                Set(f, "txtguestname", "Ravi Kumar");
                Desk.Click(f, "btnok");
                Desk.Click(f, "btnadd");
                Set(f, "cboroomtype", "Deluxe"); Set(f, "txtrooms", "two");
                Desk.Click(f, "btnadd");
                Set(f, "txtrooms", "1"); Desk.Click(f, "btnadd");
                Set(f, "txtAdvance", "500");
                Desk.Click(f, "btnok");
                Desk.Get<DateTimePicker>(f, "dtpdepdate").Value = global.AppDate.Date;
                Desk.Click(f, "btnok");
                f.Close();
            });
            Assert.Equal(new[] { "Guest Name: Guest Name Can't be Blank", "Room Type: Add at least one Room Type", "Room Type: Room Type Can't be Blank",
                "Room Type: Enter Rooms, Adult and Tariff as Numbers", "Advance: Select Pay Mode for the Advance", "Departure Date: Departure Date must be after Arrival Date" }, Desk.Messages);
            // No reservation and no guest row is written by any of the refused saves.
            Assert.Equal("0", Desk.Query("select count(*) from FO_Reservation").Rows[0][0].ToString());
            Assert.Equal("0", Desk.Query("select count(*) from POS_Guest").Rows[0][0].ToString());
        }
    }
}
