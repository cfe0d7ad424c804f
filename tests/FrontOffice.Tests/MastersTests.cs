/*
 * Drives each master screen from frmmdifo's menu, then checks the rows it wrote and what other
 * screens now offer. Each test starts from Desk.FreshDatabase and Desk.OpenDesk. A handler is
 * queued with Desk.When before Desk.Run clicks the menu item. It runs on the form once it is open
 * and must close the form, so the click, and with it Run, can return. Message boxes are answered
 * from Desk.Answers and logged in Desk.Messages, so each test ends by asserting that exact list.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FrontOffice.Tests
{
    /// <summary>The Master menu's screens (J37-J43), each opened from frmmdifo's menu item.</summary>
    public class MastersTests
    {
        // Clicks the entry in a master's grid, which is how a record is picked to edit or delete.
        static void PickRow(Form f, string grid, string text) => Desk.ClickCell(Desk.Get<DataGridView>(f, grid), text);

        /// <summary>
        /// Fills a control by its field name, as a user would.
        /// </summary>
        static void Set(Form f, string field, string text)
        {
            // Desk.Get looks the field up ignoring case; a name that matches no field makes
            // GetValue throw, so a typo fails the test at once.
            var c = Desk.Get<Control>(f, field);
            // A listed combo item is picked by index, so the combo's selection-change handlers run
            // as on a real pick. Any other control, or an item the combo lacks, gets the text
            // typed in instead.
            if (c is ComboBox cbo && cbo.FindStringExact(text) >= 0) cbo.SelectedIndex = cbo.FindStringExact(text);
            else c.Text = text;
        }

        /// <summary>
        /// GetItemText returns what the combo displays, so bound combos give names rather than row
        /// objects.
        /// </summary>
        static string[] Items(ComboBox cbo) => cbo.Items.Cast<object>().Select(cbo.GetItemText).ToArray();

        /// <summary>
        /// First column of the first row as text; a DBNull gives "", and a query that returns no
        /// rows throws.
        /// </summary>
        static string Scalar(string sql) => Desk.Query(sql).Rows[0][0].ToString();

        /// <summary>
        /// Adds one active room type through Room Type Master, for tests that need a type before
        /// Room Master can save a room.
        /// </summary>
        static void AddRoomType(frmmdifo mdi, string name)
        {
            Desk.When<frmroomtypemaster>(f =>
            {
                Set(f, "txtroomtype", name); Set(f, "txttotalrooms", "10"); Set(f, "cboStatus", "Active");
                Desk.Click(f, "cmdok");
                // Closing the form lets the menu click, and so Desk.Run, finish.
                f.Close();
            });
            Desk.Run(() => Desk.Click(mdi, "mnuRoomTypeMaster"));
        }

        [Fact]
        public void J37_RoomTypeMaster_adds_edits_and_deletes_types_that_Room_Master_offers()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            Desk.When<frmroomtypemaster>(f =>
            {
                Set(f, "txtroomtype", "Deluxe"); Set(f, "txttotalrooms", "10"); Set(f, "cboStatus", "Active");
                Desk.Click(f, "cmdok");
                Set(f, "txtroomtype", "Suite"); Set(f, "cboStatus", "Active");
                Desk.Click(f, "cmdok");
                // Picking Suite loads it for editing, so the next cmdok updates that row instead
                // of adding a third type.
                PickRow(f, "grd", "Suite");
                Set(f, "txttotalrooms", "4");
                Desk.Click(f, "cmdok");
                PickRow(f, "grd", "Deluxe");
                // Queued before the click so the delete confirmation is answered OK rather than
                // closed.
                Desk.Answers.Enqueue("OK");
                Desk.Click(f, "btnDelete");
                f.Close();
            });
            Desk.Run(() => Desk.Click(mdi, "mnuRoomTypeMaster"));

            var rows = Desk.Query("select Room_Type,TotalRooms,Status from FO_Room_Type_Mst");
            Assert.Single(rows.Rows);
            // Only Suite is left, with its edited total of 4, and the Active status is stored as
            // 'A'.
            Assert.Equal(new[] { "Suite", "4", "A" }, rows.Rows[0].ItemArray.Select(x => x.ToString()).ToArray());

            string[] offered = null;
            // Reads Room Master's type list to show that the deleted type is no longer offered.
            Desk.When<frmRoomMaster>(f => { offered = Items(Desk.Get<ComboBox>(f, "cboroomtype")); f.Close(); });
            Desk.Run(() => Desk.Click(mdi, "mnuRoomMaster"));
            Assert.Equal(new[] { "Suite" }, offered);
            // Desk logs each box as caption, ": " and text, so this is the delete confirmation and
            // the only box shown.
            Assert.Equal(new[] { "Delete: Are You Sure to Delete " }, Desk.Messages);
        }

        [Fact]
        public void J38_RoomMaster_saves_a_room_with_rack_rates_and_shows_them_again()
        {
            Desk.FreshDatabase();
            // A floor as Room Master's new-floor list (the online master) writes it.
            Desk.Exec("insert into POS_Online_Mst(Description,Flag) values('First','FL')");
            var mdi = Desk.OpenDesk();
            AddRoomType(mdi, "Deluxe");
            Desk.When<frmRoomMaster>(f =>
            {
                Set(f, "cboroomno", "101"); Set(f, "cboroomtype", "Deluxe"); Set(f, "cboFloor", "First"); Set(f, "cboStatus", "Active");
                var rate = Desk.Get<DataGridView>(f, "grdrate");
                // In the rate grid, row 0 is EP, row 1 CP and row 2 MAP; column 1 is Single and
                // column 2 Double. This line sets EP Single to 1500 and EP Double to 1800.
                rate.Rows[0].Cells[1].Value = "1500"; rate.Rows[0].Cells[2].Value = "1800";
                rate.Rows[2].Cells[1].Value = "2500";
                Desk.Click(f, "cmdok");
                f.Close();
            });
            Desk.Run(() => Desk.Click(mdi, "mnuRoomMaster"));

            // Room_Type and Floor hold IDs rather than names, so the expected values are read from
            // the masters.
            string type = Scalar("select ID from FO_Room_Type_Mst"), floor = Scalar("select ID from POS_Online_Mst");
            Assert.Equal(new[] { type, floor, "A", "V", "1" }, Desk.Query("select Room_Type,Floor,Status,Room_Status,Property_ID from FO_Room_Mst where RoomNo='101'").Rows[0].ItemArray.Select(x => x.ToString()).ToArray());
            // CP_Single comes back as 0 because grid row 1 was left blank.
            Assert.Equal(new[] { "1500", "1800", "0", "2500" }, Desk.Query("select EP_Single,EP_Double,CP_Single,MAP_Single from FO_Room_Rate where Room_No='101'").Rows[0].ItemArray.Select(x => x.ToString()).ToArray());

            // Picking the room in the list shows what was saved; saving it again with a new rate keeps the rest.
            string[] shown = null;
            Desk.When<frmRoomMaster>(f =>
            {
                PickRow(f, "grd", "101");
                var rate = Desk.Get<DataGridView>(f, "grdrate");
                shown = new[] { Desk.Get<ComboBox>(f, "cboroomtype").Text, Desk.Get<ComboBox>(f, "cboFloor").Text, rate.Rows[0].Cells[1].FormattedValue.ToString(), rate.Rows[0].Cells[2].FormattedValue.ToString(), rate.Rows[2].Cells[1].FormattedValue.ToString() };
                // Row 1, column 1 is CP Single, so the join below expects 1700 there while EP
                // Single stays 1500.
                rate.Rows[1].Cells[1].Value = "1700";
                Desk.Click(f, "cmdok");
                f.Close();
            });
            Desk.Run(() => Desk.Click(mdi, "mnuRoomMaster"));
            Assert.Equal(new[] { "Deluxe", "First", "1500", "1800", "2500" }, shown);
            Assert.Equal(new[] { floor, "1500", "1700" }, Desk.Query("select Floor,EP_Single,CP_Single from FO_Room_Mst a,FO_Room_Rate b where a.RoomNo=b.Room_No").Rows[0].ItemArray.Select(x => x.ToString()).ToArray());
            Assert.Empty(Desk.Messages);

            // A room number that another property has is saved for this property too.
            Desk.Exec("insert into FO_Room_Mst(RoomNo,Room_Type,Status,Room_Status,Property_ID) values('102',0,'A','V',2)");
            // Room 102 already has a row for property 2, and saving it here must add a row for
            // property 1, not refuse the number.
            Desk.When<frmRoomMaster>(f =>
            {
                Set(f, "cboroomno", "102"); Set(f, "cboroomtype", "Deluxe"); Set(f, "cboStatus", "Active");
                Desk.Click(f, "cmdok");
                f.Close();
            });
            Desk.Run(() => Desk.Click(mdi, "mnuRoomMaster"));
            Assert.Equal("1,2", Scalar("select group_concat(Property_ID order by Property_ID) from FO_Room_Mst where RoomNo='102'"));

            // Each room picked shows its own rates of this property, and a room without a rate row none.
            Desk.Exec("insert into FO_Room_Mst(RoomNo,Room_Type,Status,Room_Status,Property_ID) values('103'," + type + ",'A','V',1)");
            // A rate row for room 101 in property 2 with 9999. Showing 1500 proves the grid reads
            // only this property's rates.
            Desk.Exec("insert into FO_Room_Rate(Property_ID,Room_No,EP_Single) values(2,'101',9999)");
            Desk.When<frmRoomMaster>(f =>
            {
                var rate = Desk.Get<DataGridView>(f, "grdrate");
                PickRow(f, "grd", "101");
                shown = new[] { rate.Rows[0].Cells[1].FormattedValue.ToString(), "" };
                // Room 103 has no rate row, so the cell must be empty rather than still holding
                // 101's rate.
                PickRow(f, "grd", "103");
                shown[1] = rate.Rows[0].Cells[1].FormattedValue.ToString();
                f.Close();
            });
            Desk.Run(() => Desk.Click(mdi, "mnuRoomMaster"));
            Assert.Equal(new[] { "1500", "" }, shown);
        }

        // Transaction > Check In; returns the form the menu opened.
        static frmcheckin OpenCheckin(frmmdifo mdi)
        {
            frmcheckin f = null;
            // Check-in opens as an MDI child, not a dialog, so the click returns and the newest
            // child is the form it opened.
            Desk.Run(() => { Desk.Click(mdi, "mnuCheckin"); f = mdi.MdiChildren.OfType<frmcheckin>().Last(); });
            return f;
        }

        [Fact]
        public void J39_CompanyMaster_adds_and_edits_companies_check_in_offers_also_from_its_new_company_button()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            Desk.When<frmCompanyMaster>(f =>
            {
                Set(f, "txtName", "Acme Travels"); Set(f, "txtgstno", "29ABCDE1234F1Z5"); Set(f, "cboStatus", "Active");
                Desk.Click(f, "cmdok");
                // Picking the company makes the following cmdok an edit, so only one company row
                // is expected.
                PickRow(f, "grd", "Acme Travels");
                Set(f, "txtPhone", "9800011111");
                Desk.Click(f, "cmdok");
                f.Close();
            });
            Desk.Run(() => Desk.Click(mdi, "mnuCompanyMaster"));

            // Active is stored as 'A', and PropertyID is the desk's property, 1.
            var row = Desk.Query("select Name,GST_No,Phone,Status,PropertyID from FO_Company_Master");
            Assert.Single(row.Rows);
            Assert.Equal(new[] { "Acme Travels", "29ABCDE1234F1Z5", "9800011111", "A", "1" }, row.Rows[0].ItemArray.Select(x => x.ToString()).ToArray());

            var checkin = OpenCheckin(mdi);
            // Handler for the Company Master that check-in's new-company button opens.
            Desk.When<frmCompanyMaster>(f => { Set(f, "txtName", "Beta Corp"); Set(f, "cboStatus", "Active"); Desk.Click(f, "cmdok"); f.Close(); });
            string[] offered = null;
            Desk.Run(() =>
            {
                Desk.Click(checkin, "btncompnew");
                // Read after the dialog closes, so it shows that check-in reloads its company list
                // to include Beta Corp.
                offered = Items(Desk.Get<ComboBox>(checkin, "cbocompanyName"));
                checkin.Close();
            });
            Assert.Equal(new[] { "Acme Travels", "Beta Corp" }, offered);
            Assert.Empty(Desk.Messages);
        }

        [Fact]
        public void J40_GuestMaster_adds_a_front_office_guest_check_in_finds_and_loads()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            // A company first, so Guest Master's company combo can offer it.
            Desk.When<frmCompanyMaster>(f => { Set(f, "txtName", "Acme Travels"); Set(f, "cboStatus", "Active"); Desk.Click(f, "cmdok"); f.Close(); });
            Desk.Run(() => Desk.Click(mdi, "mnuCompanyMaster"));
            Desk.When<frmGuestMaster>(f =>
            {
                Set(f, "txtguestname", "Ravi Kumar"); Set(f, "txtPhone", "9800000001"); Set(f, "cbosex", "Male");
                // The date is typed day first and must be stored as 15 August 1980.
                Set(f, "mskdob", "15/08/1980"); Set(f, "cbocompanyName", "Acme Travels"); Set(f, "cboStatus", "Active");
                Desk.Click(f, "cmdok");
                f.Close();
            });
            Desk.Run(() => Desk.Click(mdi, "mnuGuestMaster"));

            // GuestID-ID is 0 only when the guest's GuestID equals its own ID.
            var g = Desk.Query("select GuestName,Phone,Sex,DOB,Company,Flag,Status,GuestID-ID from POS_Guest").Rows;
            Assert.Single(g);
            // Dates are formatted to day precision so the time part cannot make the comparison
            // fail.
            Assert.Equal(new[] { "Ravi Kumar", "9800000001", "M", "1980-08-15", Scalar("select ID from FO_Company_Master"), "F", "A", "0" },
                g[0].ItemArray.Select(x => x is System.DateTime d ? d.ToString("yyyy-MM-dd") : x.ToString()).ToArray());

            // Check-in's guest search finds the guest; picking the row loads the guest with its company.
            var checkin = OpenCheckin(mdi);
            string[] found = null;
            Desk.Run(() =>
            {
                // Opens check-in's guest search. Searching by name for "Ravi" must list the
                // guest's ID, name, phone and company.
                Desk.Click(checkin, "btnguesthelp");
                Desk.Get<RadioButton>(checkin, "optname").Checked = true;
                Desk.Get<TextBox>(checkin, "txtsearch").Text = "Ravi";
                Desk.Click(checkin, "commands");
                var grid = Desk.Get<DataGridView>(checkin, "grdguest");
                found = grid.Rows[0].Cells.Cast<DataGridViewCell>().Take(4).Select(c => c.FormattedValue.ToString()).ToArray();
                // Picking the result copies the guest and its company into check-in's own fields,
                // checked by the last three values.
                PickRow(checkin, "grdguest", "Ravi Kumar");
                found = found.Concat(new[] { Desk.Get<TextBox>(checkin, "txtguestname").Text, Desk.Get<TextBox>(checkin, "txtPhone").Text, Desk.Get<ComboBox>(checkin, "cbocompanyName").Text }).ToArray();
                checkin.Close();
            });
            Assert.Equal(new[] { Scalar("select ID from POS_Guest"), "Ravi Kumar", "9800000001", "Acme Travels", "Ravi Kumar", "9800000001", "Acme Travels" }, found);
            Assert.Empty(Desk.Messages);
        }

        [Fact]
        public void J41_AgentMaster_adds_agents_check_in_offers_the_active_ones()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            Desk.When<frmagentmaster>(f =>
            {
                Set(f, "txtName", "GoTrips"); Set(f, "txtcomm", "12.5"); Set(f, "cboStatus", "Active");
                Desk.Click(f, "cmdok");
                // Old Tours gets no commission, and COMM is then stored as 0.
                Set(f, "txtName", "Old Tours"); Set(f, "cboStatus", "Active");
                Desk.Click(f, "cmdok");
                PickRow(f, "grd", "Old Tours");
                Set(f, "cboStatus", "Inactive");
                Desk.Click(f, "cmdok");
                f.Close();
            });
            Desk.Run(() => Desk.Click(mdi, "mnuagentmaster"));

            // Deactivating keeps the row but stores 'I'; ordering by Code keeps insertion order.
            Assert.Equal(new[] { "GoTrips|12.5|A", "Old Tours|0|I" }, Desk.Query("select Name,COMM,Status from FO_Agent_Mst order by Code").Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray());
            var checkin = OpenCheckin(mdi);
            string[] offered = null;
            Desk.Run(() =>
            {
                // Choosing the agent referral type fills the referrer list, which must leave out
                // the inactive agent.
                Set(checkin, "cborefby", "OTA/Travel Agent");
                offered = Items(Desk.Get<ComboBox>(checkin, "cborefname"));
                checkin.Close();
            });
            Assert.Equal(new[] { "GoTrips" }, offered);
            Assert.Empty(Desk.Messages);
        }

        [Fact]
        public void J42_TransactionHeadMaster_adds_a_head_and_item_the_posting_screen_uses()
        {
            Desk.FreshDatabase();
            // A front-office tax structure as the Tax Template Master (J45) writes it.
            Desk.Exec("insert into POS_TAXSTRU(TaxStruName,Status,Modules) values('GST 18%','A','F')");
            var mdi = Desk.OpenDesk();
            Desk.When<frmTransactionHeadMaster>(f =>
            {
                Set(f, "txtcode", "LAU"); Set(f, "txtname", "Laundry Charges"); Set(f, "cbohead", "Laundry");
                // Entered as LA0009 and edited to LA0001 below, so the stored value proves the
                // edit was saved.
                Set(f, "txtcurrentno", "LA0009"); Set(f, "cboStatus", "Active");
                Desk.Click(f, "cmdok");
                PickRow(f, "grd", "Laundry Charges");
                Set(f, "txtcurrentno", "LA0001");
                Desk.Click(f, "cmdok");
                // The sub-head fields are on the second tab.
                Desk.Get<TabControl>(f, "tabControl1").SelectedIndex = 1;
                Set(f, "cbosubhead", "Laundry Charges"); Set(f, "txtsubcode", "L01"); Set(f, "txtsubname", "Shirt");
                Set(f, "cbotaxstru", "GST 18%"); Set(f, "txtrate", "40"); Set(f, "txtrate1", "80"); Set(f, "cbosubstatus", "Active");
                Desk.Click(f, "cmdsubok");
                f.Close();
            });
            Desk.Run(() => Desk.Click(mdi, "mnuTransactionHead"));

            Assert.Equal(new[] { "Laundry Charges", "Laundry", "LA0001", "A" }, Desk.Query("select Name,Head,Current_No,Status from FO_Transaction_Head_Mst where Code='LAU'").Rows[0].ItemArray.Select(x => x.ToString()).ToArray());
            // A sub-head stores its head's code and the tax structure's ID. Its status is stored
            // as 1, unlike the heads' 'A'.
            Assert.Equal(new[] { "LAU", Scalar("select ID from POS_TAXSTRU"), "40", "80", "1" }, Desk.Query("select Head,Tax_Stru,Rate,Rate1,Status from FO_Transaction_Sub_Head_Mst where Code='L01'").Rows[0].ItemArray.Select(x => x.ToString()).ToArray());

            string[] seen = null;
            Desk.Run(() =>
            {
                // The posting screen is created directly and shown without a dialog loop, so it
                // can be read and closed in the same Run.
                var p = new frmTransactionPostingDetail();
                p.Show();
                var head = Desk.Get<ComboBox>(p, "cbotransactionhead");
                string[] heads = Items(head);
                // Choosing the head fills the reference number from the head's current number and
                // shows panel4.
                head.SelectedIndex = 0;
                seen = heads.Concat(new[] { p.txtrefno.Text, Desk.Get<Panel>(p, "panel4").Visible.ToString() }).ToArray();
                p.Close();
            });
            Assert.Equal(new[] { "Laundry Charges", "LA0001", "True" }, seen);
            Assert.Empty(Desk.Messages);
        }

        [Fact]
        public void J43_FolioMaster_adds_renames_and_deletes_folios_Update_Folio_offers()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            Desk.When<FrmFolioMaster>(f =>
            {
                Set(f, "txtName", "Guest Folio"); Desk.Click(f, "cmdok");
                // Saved as "Company Folo" and renamed below; ordering by ID then shows the rename
                // changed the row in place.
                Set(f, "txtName", "Company Folo"); Desk.Click(f, "cmdok");
                Set(f, "txtName", "Spare"); Desk.Click(f, "cmdok");
                PickRow(f, "grd", "Company Folo");
                Set(f, "txtName", "Company Folio"); Desk.Click(f, "cmdok");
                PickRow(f, "grd", "Spare");
                // Confirms the delete of Spare.
                Desk.Answers.Enqueue("OK");
                Desk.Click(f, "btnDelete");
                f.Close();
            });
            Desk.Run(() => Desk.Click(mdi, "toolfolio"));

            Assert.Equal(new[] { "Guest Folio", "Company Folio" }, Desk.Query("select Name from FO_Folio_Master order by ID").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
            string[] offered = null;
            // Update Folio's folio list must match the master after the rename and delete.
            Desk.When<frmUpdateFolio>(f => { offered = Items(Desk.Get<ComboBox>(f, "CboFolioCI")); f.Close(); });
            Desk.Run(() => Desk.Click(mdi, "updateFolioToolStripMenuItem"));
            Assert.Equal(new[] { "Guest Folio", "Company Folio" }, offered);
            Assert.Equal(new[] { "Delete: Are You Sure to Delete " }, Desk.Messages);
        }
    }
}
