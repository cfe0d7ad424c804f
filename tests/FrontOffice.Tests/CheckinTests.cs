/*
 * Drives the check-in screens through the real menus against a fresh database. It then checks the
 * results in the tables, in frmStart's in-house grid and in the report data. Each test resets the
 * database, seeds rooms, rates, a tax template and nationalities with Setup, opens the desk, and
 * runs the form steps inside Desk.Run. Dialogs that those steps open are answered by handlers
 * registered beforehand with Desk.When. Replies to message boxes are queued in Desk.Answers before
 * the click that raises them, and the texts collected in Desk.Messages are asserted once the steps
 * return.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FrontOffice.Tests
{
    /// <summary>Reservations and check-in: Check In (J7), Checkin Modification (J8), Check In Print (J52).</summary>
    public class CheckinTests
    {
        // Rooms 101 and 102 (type Deluxe, EP single 2000 / double 2500), tax structure "Room GST 12"
        // (12%) for tariffs up to 7500, and the nationalities Indian (the
        // configured one) and British.
        static void Setup()
        {
            // The template rows below attach this structure by selecting ID from POS_TAXSTRU, so
            // they rely on it being the only structure at this point.
            Desk.Exec("insert into POS_TAXSTRU(TaxStruName,TaxType,Status,Modules) values('Room GST 12','E','A','F')");
            Desk.Exec("insert into POS_TAXSTRUTRN(TaxStruID,TaxSrNo,TaxCodeID,Factor) select ID,1,1,12 from POS_TAXSTRU");
            // The 0 to 7500 range covers the 2000 rate that AddRoom picks up, which is how each
            // room line gets Room GST 12.
            Desk.Exec("insert into FO_TAX_TEMPLATE(From_Amount,To_Amount,TAXID) select 0,7500,ID from POS_TAXSTRU");
            // The room type goes in first because each room row takes its ID from
            // FO_Room_Type_MST.
            Desk.Exec("insert into FO_Room_Type_MST(Room_Type,Status,TotalRooms) values('Deluxe','A',2)");
            foreach (string room in new[] { "101", "102" })
            {
                // Rooms start with Room_Status 'V'; check-in turns it to 'O' (asserted in J7) and
                // checkout turns it back to 'V' (asserted in J9).
                Desk.Exec("insert into FO_Room_Mst(RoomNo,Room_Type,Remark,Status,UPD_Date,Room_Status,Property_ID,Floor) select '" + room + "',ID,'','A','2026/01/01','V',1,1 from FO_Room_Type_MST");
                Desk.Exec("insert into FO_Room_Rate(Property_ID,Room_No,EP_Single,EP_Double,CP_Single,CP_Double,MAP_Single,Map_Double,AP_Single,AP_Double) values(1,'" + room + "',2000,2500,2200,2700,0,0,0,0)");
            }
            Desk.Exec("insert into POS_GEOGRAPHY(Flag,Nationality,Status) values('N','Indian','A'),('N','British','A')");
            // FO_Config points at Indian, so a new guest is Indian unless the user picks
            // otherwise; only picking British brings up the C-Form.
            Desk.Exec("update FO_Config set Nationality=(select ID from POS_GEOGRAPHY where Nationality='Indian')");
        }

        static T Get<T>(object f, string name) => Desk.Get<T>(f, name);

        /// <summary>
        /// Formats the application date in the shape the block and housekeeping rows are written
        /// in, so those rows fall on the day the forms work with.
        /// </summary>
        static string AppDate() => global.AppDate.ToString("yyyy/MM/dd");

        // Moves the focus from one box to the next, as Tab does, so their Enter/Leave checks run.
        static void Tab(Control from, Control to)
        {
            // Pumping after each focus change lets the Enter and Leave handlers finish before the
            // next step changes any text.
            from.Focus();
            Desk.Pump();
            to.Focus();
            Desk.Pump();
        }

        // Transaction > Check In; returns the form the menu opened.
        static frmcheckin OpenCheckin(frmmdifo mdi)
        {
            frmcheckin f = null;
            Desk.Run(() =>
            {
                Desk.Click(mdi, "mnuCheckin");
                // Last picks the newest Check In child if more than one is open.
                f = mdi.MdiChildren.OfType<frmcheckin>().Last();
            });
            return f;
        }

        // A room line as the user enters it: room, plan and adults; leaving the adults box fills the
        // rate from FO_Room_Rate and the tax template from FO_TAX_TEMPLATE; then Add.
        static void AddRoom(frmcheckin f, string room)
        {
            var cbo = Get<ComboBox>(f, "cboroomNo");
            // Entering the room box from the guest name box runs its Enter handler before the room
            // is typed.
            Tab(Get<TextBox>(f, "txtguestname"), cbo);
            cbo.Text = room;
            Get<ComboBox>(f, "cbomealplan").Text = "EP";
            Get<TextBox>(f, "txtadult").Text = "1";
            // The rate is cleared so that the value in the grid comes from FO_Room_Rate when the
            // adults box is left: EP with one adult gives EP_Single, 2000.
            Get<TextBox>(f, "txtrate").Text = "";
            Tab(Get<TextBox>(f, "txtadult"), Get<TextBox>(f, "txtrate"));
            Desk.Click(f, "btnadd");
        }

        // Checks a guest into room 101 through Transaction > Check In, without printing.
        static void CheckIn(frmmdifo mdi, string guest)
        {
            var f = OpenCheckin(mdi);
            Desk.Run(() =>
            {
                AddRoom(f, "101");
                Get<TextBox>(f, "txtguestname").Text = guest;
                // 'No' answers the print prompt so no card opens; the assertion below checks that
                // this prompt was the only message.
                Desk.Answers.Enqueue("No");
                Desk.Click(f, "btnok");
                f.Close();
            });
            Assert.Equal(new[] { "Print: Do You Want To Print" }, Desk.Messages);
            // Cleared so that each test's own message assertions see only what happens after the
            // check-in.
            Desk.Messages.Clear();
        }

        /// <summary>
        /// Refreshes frmStart's in-house grid and returns the formatted cells of one row. Cells 0
        /// to 2 hold the registration number, room and guest, and cell 7 holds the expected
        /// departure.
        /// </summary>
        static string[] InHouse(frmmdifo mdi, int row)
        {
            string[] cells = null;
            Desk.Run(() =>
            {
                var start = mdi.MdiChildren.OfType<frmStart>().Single();
                start.fillcheckinguest();
                cells = Get<DataGridView>(start, "grdcheckin").Rows[row].Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue.ToString()).ToArray();
            });
            return cells;
        }

        /// <summary>
        /// Joins the first row of a query with '|'. Rows[0] throws when nothing matches, so a
        /// missing record fails the test.
        /// </summary>
        static string Row(string sql) => string.Join("|", Desk.Query(sql).Rows[0].ItemArray);

        [Fact]
        public void J7_Checkin_from_the_menu_occupies_the_room_shows_the_guest_in_house_and_prints_the_card()
        {
            Desk.FreshDatabase();
            Setup();
            var mdi = Desk.OpenDesk();
            var f = OpenCheckin(mdi);
            Desk.Run(() =>
            {
                // A fresh database offers GR00001; after the save the box moves on to GR00002 for
                // the next check-in.
                Assert.Equal("GR00001", Get<TextBox>(f, "txtRegNo").Text);
                AddRoom(f, "101");
                var line = Get<DataGridView>(f, "grdrooms").Rows[0].Cells.Cast<DataGridViewCell>().Take(6).Select(c => c.FormattedValue.ToString());
                // The columns are room, plan, adults, a blank fourth cell, tariff and tax
                // template. 2000 is EP_Single for one adult, and it lies in the 0 to 7500 template
                // range.
                Assert.Equal(new[] { "101", "EP", "1", "", "2000.00", "Room GST 12" }, line);
                Get<TextBox>(f, "txtguestname").Text = "Ravi Kumar";
                Get<TextBox>(f, "txtPhone").Text = "9800000001";
                // 'Yes' to the print prompt opens the registration card, which Stay.Viewed reads
                // back below.
                Desk.Answers.Enqueue("Yes");
                Desk.Click(f, "btnok");
                Assert.Equal("GR00002", Get<TextBox>(f, "txtRegNo").Text);
                f.Close();
            });
            Assert.Equal(new[] { "Print: Do You Want To Print" }, Desk.Messages);

            // Joins detail, guest, room and tax structure for GR00001; 'O' is the room status
            // after check-in.
            Assert.Equal("101|EP|1|2000|Room GST 12|Ravi Kumar|9800000001|O", Row("select d.Room_No,d.Meal_Plan,d.Adult,d.Tariff,t.TaxStruName,g.GuestName,g.Phone,r.Room_Status " +
                "from FO_Checkin_Detail d,POS_Guest g,FO_Room_Mst r,POS_TAXSTRU t where d.GR_No='GR00001' and d.GuestID=g.ID and r.RoomNo=d.Room_No and t.ID=d.Tax_Stru"));
            Assert.Equal(new[] { "GR00001", "101", "Ravi Kumar" }, InHouse(mdi, 0).Take(3));
            // The guest was saved with the configured nationality.
            Assert.Equal("Indian", Row("select n.Nationality from POS_Guest g,POS_GEOGRAPHY n where g.Nationality=n.ID"));
            // A domestic guest leaves no C-Form row.
            Assert.Equal(0, Desk.Query("select * from FO_CFORM_Detail").Rows.Count);

            var card = Stay.Viewed();
            Assert.Equal("GR00001|101|Ravi Kumar|1", string.Join("|", new[] { "regno", "roomno", "guestname", "pax" }.Select(c => card.DataTables[0].Rows[0][c])));
            // The card's first subreport carries the company name.
            Assert.Equal("Hotel", card.Subreports[0].DataTables[0].Rows[0]["compname"]);
            Desk.Run(() => mdi.Close());
        }

        [Fact]
        public void J7_Room_chosen_on_the_room_chart_is_the_room_offered()
        {
            Desk.FreshDatabase();
            Setup();
            var mdi = Desk.OpenDesk();
            Desk.When<frmRoomChart>(rc =>
            {
                // The chart's room buttons carry the room number in Tag. If no tile has 102, the
                // chart is closed, so the test ends on the failed assertion instead of waiting on
                // the dialog.
                var tile = Descendants(rc).OfType<Button>().FirstOrDefault(b => "102".Equals(b.Tag));
                if (tile != null) tile.PerformClick(); else rc.Close();
            });
            string offered = null;
            Desk.Run(() =>
            {
                // The chart is opened from frmStart; clicking a tile there leads to the single
                // Check In form found next, with that room offered.
                Desk.Click(mdi.MdiChildren.OfType<frmStart>().Single(), "btnroomchart");
                var f = mdi.MdiChildren.OfType<frmcheckin>().Single();
                offered = Get<ComboBox>(f, "cboroomNo").Text;
                f.Close();
            });
            Assert.Equal("102", offered);
            Desk.Run(() => mdi.Close());
        }

        [Fact]
        public void J7_Next_room_takes_the_tax_template_picked_for_the_room_before()
        {
            Desk.FreshDatabase();
            Setup();
            var mdi = Desk.OpenDesk();
            var f = OpenCheckin(mdi);
            Desk.Run(() =>
            {
                var tax = Get<ComboBox>(f, "cbotaxtemplate");
                foreach (string room in new[] { "101", "102" })
                {
                    Get<ComboBox>(f, "cboroomNo").Text = room;
                    Get<TextBox>(f, "txtadult").Text = "1";
                    Get<TextBox>(f, "txtrate").Text = "1800";
                    // The template is chosen again on each pass; both detail lines must be saved
                    // with it.
                    tax.SelectedIndex = tax.FindStringExact("Room GST 12");   // as a click on the list's item
                    Desk.Click(f, "btnadd");
                }
                Get<TextBox>(f, "txtguestname").Text = "Ravi Kumar";
                Desk.Answers.Enqueue("No");
                Desk.Click(f, "btnok");
                f.Close();
            });
            Assert.Equal(new[] { "Print: Do You Want To Print" }, Desk.Messages);
            // Both room lines must reference Room GST 12.
            Assert.Equal("2", Row("select count(*) from FO_Checkin_Detail d,POS_TAXSTRU t where t.ID=d.Tax_Stru and t.TaxStruName='Room GST 12'"));
            Desk.Run(() => mdi.Close());
        }

        [Fact]
        public void J7_Default_tax_template_made_inactive_shows_blank_and_rooms_are_still_added()
        {
            Desk.FreshDatabase();
            Setup();
            // This structure is inactive ('I') yet set as FO_Config's default template.
            Desk.Exec("insert into POS_TAXSTRU(TaxStruName,TaxType,Status,Modules) values('Old GST','E','I','F')");
            Desk.Exec("update FO_Config set Tax_Template=(select ID from POS_TAXSTRU where TaxStruName='Old GST')");
            var mdi = Desk.OpenDesk();
            var f = OpenCheckin(mdi);
            string[] lines = null;
            string shown = null;
            Desk.Run(() =>
            {
                // The inactive default is not among the template choices, so the box starts blank.
                shown = Get<ComboBox>(f, "cbotaxtemplate").Text;
                AddRoom(f, "101");
                AddRoom(f, "102");
                // Reads cell 0 (room) and cell 5 (tax template) of every line.
                lines = Get<DataGridView>(f, "grdrooms").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue + " " + r.Cells[5].FormattedValue).ToArray();
                f.Close();
            });
            Assert.Equal("", shown);
            // Each line still gets the template whose range covers its 2000 rate.
            Assert.Equal(new[] { "101 Room GST 12", "102 Room GST 12" }, lines);
            // No message is raised for the blank default.
            Assert.Empty(Desk.Messages);
            Desk.Run(() => mdi.Close());
        }

        /// <summary>
        /// Depth-first list of every nested control, used to find chart tiles that sit inside
        /// panels.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Descendants(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x)));

        [Fact]
        public void J7_Blocked_room_is_not_offered_and_a_dirty_room_sends_the_user_back()
        {
            Desk.FreshDatabase();
            Setup();
            var mdi = Desk.OpenDesk();
            // A block for 102 covering today's date takes 102 off the room list.
            Desk.Exec("insert into FO_Block_Room(Room_No,From_Date,To_Date) values('102','" + AppDate() + "','" + AppDate() + "')");
            // Housekeeping status 'D' for today on 101 marks it dirty.
            Desk.Exec("insert into FO_HouseKeeping_Detail(Room_No,DT,STS) values('101','" + AppDate() + "','D')");
            var f = OpenCheckin(mdi);
            Desk.Run(() =>
            {
                var cbo = Get<ComboBox>(f, "cboroomNo");
                // Only 101 remains after the block.
                Assert.Equal(new[] { "101" }, cbo.Items.Cast<object>().Select(x => x.ToString()));
                AddRoom(f, "102");
                // Typing the blocked 102 raises 'Invalid Room' and adds no line.
                Assert.Equal(0, Get<DataGridView>(f, "grdrooms").Rows.Count);

                Tab(Get<TextBox>(f, "txtguestname"), cbo);
                cbo.Text = "101";
                // Leaving the room box with the dirty 101 raises the housekeeping message.
                Tab(cbo, Get<TextBox>(f, "txtadult"));
                f.Close();
            });
            Assert.Equal(new[] { "Invalid Room. Please select from the list.", "Dirty Room: Clean Room From House Keeping Operaion" },
                Desk.Messages.Select(m => m.StartsWith(": ") ? m.Substring(2) : m));
            Desk.Run(() => mdi.Close());
        }

        [Fact]
        public void J7_Foreign_nationality_asks_for_the_C_Form_which_is_saved_with_the_stay()
        {
            Desk.FreshDatabase();
            Setup();
            var mdi = Desk.OpenDesk();
            // Fills and confirms the C-Form when frmForeigner opens after a foreign nationality is
            // chosen.
            Desk.When<frmForeigner>(c =>
            {
                Get<TextBox>(c, "txtnationality").Text = "British";
                Get<TextBox>(c, "txtpassportno").Text = "P1234567";
                Get<TextBox>(c, "txtvisatype").Text = "Tourist";
                Get<MaskedTextBox>(c, "mskvissuedate").Text = "01/12/2026";
                Get<MaskedTextBox>(c, "mskvexpirydate").Text = "31/05/2027";
                Desk.Click(c, "btnok");
            });
            var f = OpenCheckin(mdi);
            Desk.Run(() =>
            {
                AddRoom(f, "101");
                Get<TextBox>(f, "txtguestname").Text = "John Smith";
                var nat = Get<ComboBox>(f, "cboNationality");
                Tab(Get<TextBox>(f, "txtguestname"), nat);
                // Selecting British and then leaving the box brings up frmForeigner, which the
                // handler above answers.
                nat.SelectedIndex = nat.FindStringExact("British");
                Tab(nat, Get<TextBox>(f, "txtPhone"));
                Desk.Answers.Enqueue("No");
                Desk.Click(f, "btnok");
                f.Close();
            });
            // The C-Form gets its own CF numbering and is tied to the stay's GR number.
            Assert.Equal("CF00001|GR00001|British|P1234567|Tourist|01/12/2026|31/05/2027",
                Row("select Ref_No,GR_No,Nationality,Passport_No,Visa_Type,visa_Issue_Date,visa_Expiry_Date from FO_CFORM_Detail"));
            // The C-Form is dated with the application date.
            Assert.Equal(global.AppDate.Date, Desk.Query("select DT from FO_CFORM_Detail").Rows[0][0]);
            Assert.Equal("British", Row("select n.Nationality from POS_Guest g,POS_GEOGRAPHY n where g.Nationality=n.ID"));
            Desk.Run(() => mdi.Close());
        }

        [Fact]
        public void J7_Returning_guest_is_found_with_his_history_and_keeps_one_guest_record()
        {
            Desk.FreshDatabase();
            Setup();
            var mdi = Desk.OpenDesk();
            CheckIn(mdi, "Ravi Kumar");
            string[] history = null;
            // The history dialog lists earlier stays by registration number (cell 0) and room
            // (cell 3).
            Desk.When<frmguestHistory>(h =>
            {
                history = Get<DataGridView>(h, "grdhistory").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue + " " + r.Cells[3].FormattedValue).ToArray();
                Desk.Click(h, "btnclose");
            });
            var f = OpenCheckin(mdi);
            Desk.Run(() =>
            {
                Desk.Click(f, "btnguesthelp");
                // Searching 'Ravi' must find exactly the one guest from the first check-in.
                Get<TextBox>(f, "txtsearch").Text = "Ravi";
                Desk.Click(f, "commands");
                var found = Get<DataGridView>(f, "grdguest");
                Assert.Equal(1, found.Rows.Count);
                // The grid's double-click handler is non-public, so it is invoked through
                // reflection for column 1, row 0, the one guest found.
                f.GetType().GetMethod("grdguest_CellContentDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(f, new object[] { found, new DataGridViewCellEventArgs(1, 0) });
                // The stored name and nationality are loaded into the form.
                Assert.Equal("Ravi Kumar|Indian", Get<TextBox>(f, "txtguestname").Text + "|" + Get<ComboBox>(f, "cboNationality").Text);
                Desk.Click(f, "btnguesthistory");
                AddRoom(f, "102");
                Desk.Answers.Enqueue("No");
                Desk.Click(f, "btnok");
                f.Close();
            });
            Assert.Equal(new[] { "GR00001 101" }, history);
            Assert.Equal(new[] { "Print: Do You Want To Print" }, Desk.Messages);
            // Picking the existing guest reuses POS_Guest ID 1 for the second stay, so the guest
            // count stays at 1.
            Assert.Equal("1", Row("select count(*) from POS_Guest"));
            Assert.Equal("GR00002|102|1", Row("select GR_No,Room_No,GuestID from FO_Checkin_Detail where GR_No='GR00002'"));
            Desk.Run(() => mdi.Close());
        }

        [Fact]
        public void J7_Persons_entered_in_extra_pax_info_are_saved_with_the_stay()
        {
            Desk.FreshDatabase();
            Setup();
            var mdi = Desk.OpenDesk();
            Desk.When<frmextrapaxinfo>(x =>
            {
                var pax = (DataTable)Get<DataGridView>(x, "grdpax").DataSource;
                // Rows go straight into the grid's DataTable; the first extra person is saved with
                // SN 1.
                pax.Rows.Add("101", "Mrs", "Asha Kumar", "Pune", "Indian", "34", "F", "Wife");
                Desk.Click(x, "btnok");
            });
            var f = OpenCheckin(mdi);
            Desk.Run(() =>
            {
                AddRoom(f, "101");
                Get<TextBox>(f, "txtguestname").Text = "Ravi Kumar";
                Desk.Click(f, "btnextrapaxinfo");
                Desk.Answers.Enqueue("No");
                Desk.Click(f, "btnok");
                f.Close();
            });
            Assert.Equal("GR00001|101|Mrs|Asha Kumar|34|F|Wife|1", Row("select GR_No,Room_No,Title,GuestName,Age,Sex,Relation,SN from FO_Checkin_Pax_Detail"));
            Desk.Run(() => mdi.Close());
        }

        [Fact]
        public void J8_Checkin_modification_corrects_the_guest_and_departure_shown_in_house()
        {
            Desk.FreshDatabase();
            Setup();
            var mdi = Desk.OpenDesk();
            // The misspelt name is what the modification form corrects.
            CheckIn(mdi, "Ravi Kumr");
            DateTime dep = global.AppDate.AddDays(3);
            Desk.When<frmcheckinguestUpdate>(f =>
            {
                var room = Get<ComboBox>(f, "cboRoomNo");
                room.SelectedIndex = room.FindStringExact("101");
                Assert.Equal("GR00001", Get<TextBox>(f, "txtRegNo").Text);
                Assert.Equal("Ravi Kumr", Get<TextBox>(f, "txtguestname").Text);
                Get<TextBox>(f, "txtguestname").Text = "Ravi Kumar";
                Get<TextBox>(f, "txtPhone").Text = "9800000002";
                // The departure is set three days after the application date.
                Get<DateTimePicker>(f, "dtpdepdate").Value = dep;
                Desk.Click(f, "btnok");
                Desk.Click(f, "btnok");
                f.Close();
            });
            Desk.Run(() => Desk.Click(mdi, "checkinupdate"));
            // 'Room No: Select Room No' is the only message the modification run records.
            Assert.Equal(new[] { "Room No: Select Room No" }, Desk.Messages);
            Assert.Equal(new[] { "GR00001", "101", "Ravi Kumar" }, InHouse(mdi, 0).Take(3));
            // The in-house grid shows the departure as dd/MMM/yyyy in cell 7.
            Assert.Equal(dep.ToString("dd/MMM/yyyy"), InHouse(mdi, 0)[7]);
            // Both the new phone and Exp_Dep are written back to the tables.
            Assert.Equal("9800000002|" + dep.ToString("yyyy/MM/dd"), string.Join("|", Row("select g.Phone from POS_Guest g"),
                Convert.ToDateTime(Desk.Query("select Exp_Dep from FO_Checkin").Rows[0][0]).ToString("yyyy/MM/dd")));
            Desk.Run(() => mdi.Close());
        }

        [Fact]
        public void J52_Checkin_print_shows_the_registration_card_of_an_occupied_room()
        {
            Desk.FreshDatabase();
            Setup();
            var mdi = Desk.OpenDesk();
            CheckIn(mdi, "Ravi Kumar");
            Desk.When<FrontOffice.Report.frmcheckinprint>(f =>
            {
                var room = Get<ComboBox>(f, "cboRoomNo");
                room.SelectedIndex = room.FindStringExact("101");
                // Choosing room 101 fills in the GR number and guest of the stay in it.
                Assert.Equal("GR00001 Ravi Kumar", Get<TextBox>(f, "txtgrno").Text + " " + Get<TextBox>(f, "txtgstname").Text);
                Desk.Click(f, "btnok");
                f.Close();
            });
            Desk.Run(() => Desk.Click(mdi, "checkInPrintToolStripMenuItem"));
            var card = Stay.Viewed();
            // The printed card carries the same registration, room, guest and pax as the card
            // printed at check-in.
            Assert.Equal("GR00001|101|Ravi Kumar|1", string.Join("|", new[] { "regno", "roomno", "guestname", "pax" }.Select(c => card.DataTables[0].Rows[0][c])));
            Assert.Empty(Desk.Messages);
            Desk.Run(() => mdi.Close());
        }
    }
}
