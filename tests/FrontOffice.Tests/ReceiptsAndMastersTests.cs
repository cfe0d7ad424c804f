/*
 * Exercises the company receipt, bill split and merge, and the payment mode and geography masters
 * through their screens, then checks what each one saved by querying the database and reading what
 * later screens offer. Each test registers handlers with Desk.When for the dialogs a menu click
 * opens and then clicks the menu item, so the handler's steps run inside the open dialog. Set,
 * Type, Open and PickThenNewRow stand in for user input; Type focuses a box and pumps messages
 * before entering a value, so focus-driven handlers run first. The two master tests end by opening
 * Check In through OpenCheckin to confirm the new entries are listed there.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Xunit;

namespace FrontOffice.Tests
{
    /// <summary>Company Receipt (J24), Bill Split/Merge (J23), Payment Mode Master (J46) and Geography (J47).</summary>
    public class ReceiptsAndMastersTests
    {
        /// <summary>
        /// Joins the first row's values with "|" so several columns compare as one string, for
        /// example "1|1|0|1068|B|BL00001".
        /// </summary>
        static string Row(string sql) => string.Join("|", Desk.Query(sql).Rows[0].ItemArray);

        /// <summary>
        /// GetItemText gives each item's display text, whether the list holds plain strings or
        /// bound items.
        /// </summary>
        static string[] Items(ComboBox cbo) => cbo.Items.Cast<object>().Select(cbo.GetItemText).ToArray();

        static void Set(Form f, string field, string text)
        {
            var c = Desk.Get<Control>(f, field);
            // Text that is not in the list is typed into the combo instead of clearing its
            // selection.
            if (c is ComboBox cbo && cbo.FindStringExact(text) >= 0) cbo.SelectedIndex = cbo.FindStringExact(text);
            else c.Text = text;
        }

        // Stay's guest in house, of company 1 "Acme Travels", and payment mode Bill to company.
        static void GuestInHouse()
        {
            // The extra mode of type B and the company row are what J24's checkout to "Company"
            // bills against.
            Stay.GuestInHouse(company: 1);
            Stay.Exec("insert into POS_SETTLEMENT_MST(Sett_Desc,Sett_Typ,Status) values('Company','B','A');" +
                      "insert into FO_Company_Master(Name,Status) values('Acme Travels','A')");
        }

        // Transaction > Check In, for the lists it offers.
        static frmcheckin OpenCheckin(frmmdifo mdi)
        {
            frmcheckin f = null;
            Desk.Run(() =>
            {
                Desk.Click(mdi, "mnuCheckin");
                // Takes the last Check In child in MdiChildren and leaves it open, so the caller
                // can read its lists.
                f = mdi.MdiChildren.OfType<frmcheckin>().Last();
            });
            return f;
        }

        [Fact]
        public void J24_Company_receipt_is_taken_against_a_bill_to_company_checkout_and_printed()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            GuestInHouse();
            // Closes the bill print that the checkout opens.
            Desk.When<frmprintBill>(f => f.Close());
            Stay.CheckOut(mdi, "101", "Company");
            // Checkout to the company posts ledger entry 1, a debit of 1068 flagged B, so the
            // first company receipt is numbered 2.
            Assert.Equal("1|1|0|1068|B|BL00001", Row("select Ref_No,COMPID,RecAmount,PayAmount,Flag,Bill_No from FO_Company_Ledger"));

            string[] modes = null;
            string name = null, balance = null, blank = null, nextNo = null, edited = null;
            ReportDocument shown = null;
            // The report source is captured before the viewer closes, so the printed data can be
            // read afterwards.
            Desk.When<Main.frmreportViewer>(v => { shown = (ReportDocument)v.crystalReportViewer1.ReportSource; v.Close(); });
            Desk.When<frmGuestReceipt>(f =>
            {
                modes = Items(Desk.Get<ComboBox>(f, "cbopaymentMode"));
                // Phone 1 looks up the company; its balance is receipts less debits, 0 - 1068 =
                // -1068.
                Set(f, "txtGuestPhone", "1");
                name = Desk.Get<TextBox>(f, "txtGuestName").Text;
                balance = Desk.Get<TextBox>(f, "txtGuestBalance").Text;
                Set(f, "txtrecamount", "1068");
                // No mode is picked, so this OK fails and leaves the Payment Mode message last.
                Desk.Click(f, "btnOK");
                blank = Desk.Messages.LastOrDefault();
                Set(f, "cbopaymentMode", "Cash");
                Set(f, "txtPaymentRemark", "NEFT");
                // Saves receipt 2 for 1068, after which the form offers number 3.
                Desk.Click(f, "btnOK");
                nextNo = Desk.Get<TextBox>(f, "txtrecno").Text;
                // Picking receipt 2 again and saving it changes that receipt.
                Desk.When<Main.frmMultiColumnHelp>(h => { Desk.Get<TextBox>(h, "txtsearch").Text = "2"; Desk.Click(h, "btnok"); });
                // The help answers with receipt 2, which loads it back with its Cash mode.
                Desk.Click(f, "btnrechelp");
                edited = Desk.Get<ComboBox>(f, "cbopaymentMode").Text;
                Set(f, "txtrecamount", "1000");
                // Saving the loaded receipt changes receipt 2 to 1000 instead of adding a third
                // row.
                Desk.Click(f, "btnOK");
                Set(f, "txtrecno", "2");
                // Printing receipt 2 opens the report viewer handled above.
                Desk.Click(f, "btnprint");
                f.Close();
            });
            Desk.Run(() => Desk.Click(mdi, "toolcompanyReceipt"));

            // Only Cash is offered, not the Company mode added for checkout.
            Assert.Equal(new[] { "Cash" }, modes);
            Assert.Equal("Acme Travels|-1068", name + "|" + balance);
            Assert.Equal("Payment Mode: Payment Mode Can't be Blank", blank);
            Assert.Equal("2|1|1000|0|1|NEFT|S", Row("select Ref_No,COMPID,RecAmount,PayAmount,SETTID,Remark,Flag from FO_Company_Ledger where Ref_No=2"));
            // Because the edit replaced 1068, the balance is 1000 - 1068 = -68; an added row would
            // have left it at 1000.
            Assert.Equal("-68", Row("select sum(RecAmount-PayAmount) from FO_Company_Ledger where COMPID=1"));
            Assert.Equal("3", nextNo);
            // The report is set only inside the viewer handler, so the test waits for it before
            // reading it.
            Desk.WaitFor(() => shown != null);
            Assert.NotNull(shown);
            var line = shown.DataTables.Single().Rows[0];
            Assert.Equal("2|Acme Travels|Cash|1000", line["refno"] + "|" + line["compname"] + "|" + line["paymode"] + "|" + line["amount"]);
            Assert.Equal("Cash", edited);
        }

        [Fact]
        public void J23_Split_moves_the_food_charges_to_the_F_bill_and_merge_brings_them_back()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            GuestInHouse();
            Desk.When<frmprintBill>(f => f.Close());
            // Checkout with the default payment leaves one bill, BL00001, holding both the room
            // and the restaurant charges.
            Stay.CheckOut(mdi);
            string whole = Row("select Amount,Total,CGST,SGST from FO_Bill_Mst where Bill_No='BL00001'");
            // Room 900 after its 10 percent discount plus restaurant 500 gives 1400, and 84 + 84
            // tax makes 1568; each 84 is 54 on the room plus 30 on food.
            Assert.Equal("1568|1568|84|84", whole);

            string[] bills = null;
            string split = null, merged = null;
            Desk.When<frmSplitMerge>(f =>
            {
                var cbo = Desk.Get<ComboBox>(f, "cboBillNo");
                bills = Items(cbo);
                // Merge with no bill picked gives the Select Bill No message.
                Desk.Click(f, "btnmerge");
                Set(f, "cboBillNo", "BL00001");
                Desk.Click(f, "btnsplit");
                split = string.Join(";", Desk.Get<DataGridView>(f, "grdbill").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells[0].FormattedValue + "|" + r.Cells[4].FormattedValue));
                Desk.Click(f, "btnmerge");
                merged = string.Join(";", Desk.Get<DataGridView>(f, "grdbill").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells[0].FormattedValue + "|" + r.Cells[4].FormattedValue));
                f.Close();
            });
            Desk.Run(() => Desk.Click(mdi, "toolSplitMerge"));

            Assert.Equal(new[] { "BL00001" }, bills);
            // Room rent 1000 less 10% = 900 + 6% + 6% = 1008; restaurant 500 + 30 + 30 = 560.
            Assert.Equal("BL00001|1008;FBL00001|560", split);
            Assert.Equal("BL00001|1568", merged);
            // The merge restores the master row to the values read before the split.
            Assert.Equal(whole, Row("select Amount,Total,CGST,SGST from FO_Bill_Mst where Bill_No='BL00001'"));
            // The F bill's master row is removed on merge.
            Assert.Equal("0", Row("select count(*) from FO_Bill_Mst where Bill_No='FBL00001'"));
            Assert.Equal("1|84;2|84", string.Join(";", Desk.Query("select TAXCODE,TAXAMT from FO_Bill_Tax where Bill_No='BL00001' order by TAXCODE").Rows.Cast<System.Data.DataRow>().Select(r => r[0] + "|" + r[1])));
            // Only the last three messages are compared, the ones this dialog produced.
            Assert.Equal(new[] { "Bill No: Select Bill No", "Split: Bill Split Successfully. Bill No. BL00001,FBL00001", "Merge: Bill Merged Successfully. Bill No. BL00001" },
                Desk.Messages.Skip(Desk.Messages.Count - 3).ToArray());
        }

        [Fact]
        public void J46_Payment_mode_added_in_the_master_is_offered_at_check_in()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            int coupons = 0;
            Desk.When<Main.frmsettlementmaster>(f =>
            {
                // Saving the empty form gives the Settlement Description message.
                Desk.Click(f, "cmdok");
                Set(f, "txtsettdescription", "UPI");
                Set(f, "cbosetttype", "DEBIT CARD");
                Set(f, "cbostatus", "Active");
                Desk.Click(f, "cmdok");
                // Picking the row loads UPI back, so the next save changes its type instead of
                // adding a row.
                Desk.ClickCell(Desk.Get<DataGridView>(f, "dataGridView1"), "UPI");
                Set(f, "cbosetttype", "CREDIT CARD");
                Desk.Click(f, "cmdok");
                // Delete on the fields the save cleared: the row saved last stays.
                Desk.Answers.Enqueue("OK");
                Desk.Click(f, "btnDelete");
                // The status is picked again because the save cleared it.
                Set(f, "txtsettdescription", "Coupon"); Set(f, "cbostatus", "Active");
                Desk.Click(f, "cmdok");
                // Read while Coupon still exists, because the steps below delete it.
                coupons = Main.globalclass.GetDataset("select * from POS_Settlement_Mst where Sett_Desc='Coupon' and Status='A'", "tbl").Tables[0].Rows.Count;
                Desk.ClickCell(Desk.Get<DataGridView>(f, "dataGridView1"), "Coupon");
                Desk.Answers.Enqueue("OK");
                Desk.Click(f, "btnDelete");
                f.Close();
            });
            Desk.Run(() => Desk.Click(mdi, "settlementDaybookMasterToolStripMenuItem"));

            Assert.Equal(1, coupons);   // the status picked again after the form cleared it
            // With count(*) at 1, max() returns that single row's values: UPI is the only mode
            // left, changed in place and still active.
            Assert.Equal("UPI|R|A|1", Row("select max(Sett_Desc),max(Sett_Typ),max(Status),count(*) from POS_Settlement_Mst"));
            Assert.Contains("Settlement Description: Settlement Description Can't be Blank", Desk.Messages);
            // Check In lists the new mode.
            Assert.Contains("UPI", Items(Desk.Get<ComboBox>(OpenCheckin(mdi), "cboSettlement")));
        }

        // Clicks the grid row that shows the text, then the grid's blank new row.
        static void PickThenNewRow(Form f, string grid, string text)
        {
            var g = Desk.Get<DataGridView>(f, grid);
            Desk.ClickCell(g, text);
            // NewRowIndex is the grid's blank row; a click in its column 1 leaves the form ready
            // for a new entry.
            Desk.ClickCell(g, g.NewRowIndex, 1);
        }

        // Picks a tab and moves into its first box.
        static void Open(Form f, string page, string box)
        {
            Desk.Get<TabControl>(f, "tabControl1").SelectedTab = Desk.Get<TabPage>(f, page);
            // Pump lets the tab-change events run before focus moves.
            Desk.Pump();
            // Empty text only moves focus into the box.
            Type(f, box, "");
        }

        // Moves into a box and types there (a list: picks the item, which sets its index as a click does), as a
        // user moves from box to box within a tab.
        static void Type(Form f, string field, string text)
        {
            var c = Desk.Get<Control>(f, field);
            // Focus and Pump come first so that the box's enter handlers, which may fill a list,
            // run before the value is set.
            c.Focus();
            Desk.Pump();
            if (c is ComboBox cbo && cbo.FindStringExact(text) >= 0) cbo.SelectedIndex = cbo.FindStringExact(text);
            else if (text != "") c.Text = text;
        }

        [Fact]
        public void J47_City_added_in_geography_is_offered_at_check_in()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            Desk.When<Main.frmcitycountrymst>(f =>
            {
                Open(f, "tabPage6", "txtCountryName");
                // Saving an empty country gives the Country message.
                Desk.Click(f, "btnokCountry");
                Type(f, "txtCountryName", "Indai"); Type(f, "cboStatusCountry", "Active");
                Desk.Click(f, "btnokCountry");
                // Picking Indai and saving India renames the row, so Indai does not appear among
                // the countries checked below.
                Desk.ClickCell(Desk.Get<DataGridView>(f, "grdcountry"), "Indai");
                Type(f, "txtCountryName", "India");
                Desk.Click(f, "btnokCountry");
                // Each tab takes a second entry with the same picks as the first, after the save cleared them.
                Type(f, "txtCountryName", "Nepal"); Type(f, "cboStatusCountry", "Active");
                Desk.Click(f, "btnokCountry");
                // A row picked, then a click on the blank new row: the next entry is a new one (here and on the
                // area and locality tabs below).
                PickThenNewRow(f, "grdcountry", "Nepal");
                // Bhutan is saved as a third country beside Nepal, as the assertion below shows.
                Type(f, "txtCountryName", "Bhutan"); Type(f, "cboStatusCountry", "Active");
                Desk.Click(f, "btnokCountry");
                Open(f, "tabPage5", "cboState");
                foreach (string state in new[] { "Maharashtra", "Goa" })
                {
                    Type(f, "cboState", state); Type(f, "cboCountry", "India"); Type(f, "cboStatusState", "Active");
                    Desk.Click(f, "btnokState");
                }
                // A row saved, then a click on the blank new row: the next entry is a new state, and so a new city.
                var grid = Desk.Get<DataGridView>(f, "grdState");
                Desk.ClickCell(grid, "Goa");
                // Goa is saved again unchanged before the new-row click.
                Desk.Click(f, "btnokState");
                Desk.ClickCell(grid, grid.NewRowIndex, 1);
                Type(f, "cboState", "Kerala"); Type(f, "cboCountry", "India"); Type(f, "cboStatusState", "Active");
                Desk.Click(f, "btnokState");
                Open(f, "tabPage1", "cboCity");
                foreach (string city in new[] { "Pune", "Mumbai" })
                {
                    Type(f, "cboCity", city); Type(f, "cboStateCity", "Maharashtra"); Type(f, "cboStatusCity", "Active");
                    Desk.Click(f, "btnok");
                }
                grid = Desk.Get<DataGridView>(f, "grdcity");
                Desk.ClickCell(grid, "Pune");
                // Pune is saved again unchanged; Nashik after the new-row click becomes a third
                // city.
                Desk.Click(f, "btnok");
                Desk.ClickCell(grid, grid.NewRowIndex, 1);
                Type(f, "cboCity", "Nashik"); Type(f, "cboStateCity", "Maharashtra"); Type(f, "cboStatusCity", "Active");
                Desk.Click(f, "btnok");
                f.Close();
            });
            Desk.Run(() => Desk.Click(mdi, "geographyMasterToolStripMenuItem"));
            // The Locality tab opened first offers the areas.
            Desk.Exec("insert into POS_Geography(Flag,Area,City,Status) select 'A','Kothrud',ID,'A' from POS_Geography where Flag='T' and City='Pune'");
            Desk.When<Main.frmcitycountrymst>(f =>
            {
                Open(f, "tabPage3", "cbolocality");
                Type(f, "cbolocality", "Paud Road"); Type(f, "cboarealocality", "Kothrud"); Type(f, "cbostatuslocality", "Active");
                Desk.Click(f, "btnlocalityok");
                Open(f, "tabPage2", "cboarea");
                PickThenNewRow(f, "grdarea", "Kothrud");
                Type(f, "cboarea", "Andheri"); Type(f, "cbocityarea", "Mumbai"); Type(f, "cbostatusarea", "Active");
                Desk.Click(f, "btnareaok");
                Open(f, "tabPage3", "cbolocality");
                PickThenNewRow(f, "grdlocality", "Paud Road");
                Type(f, "cbolocality", "Versova"); Type(f, "cboarealocality", "Andheri"); Type(f, "cbostatuslocality", "Active");
                Desk.Click(f, "btnlocalityok");
                f.Close();
            });
            Desk.Run(() => Desk.Click(mdi, "geographyMasterToolStripMenuItem"));

            Assert.Contains("Country: Country Can't be Blank", Desk.Messages);
            // Every level shares POS_Geography and is told apart by Flag, as these queries filter:
            // C countries, S states, T cities, A areas, L localities, each pointing at its
            // parent's ID.
            Assert.Equal("Bhutan,India,Nepal|A|A", Row("select group_concat(Country order by Country),min(Status),max(Status) from POS_Geography where Flag='C'"));
            // A count(distinct Country) of 1 shows that all three states point at India's ID.
            Assert.Equal("Goa,Kerala,Maharashtra|1", Row("select group_concat(State order by State),count(distinct Country) from POS_Geography where Flag='S' and Status='A' and Country=(select ID from POS_Geography where Country='India')"));
            Assert.Equal("Mumbai,Nashik,Pune|1", Row("select group_concat(City order by City),count(distinct State) from POS_Geography where Flag='T' and Status='A' and State=(select ID from POS_Geography where Flag='S' and State='Maharashtra')"));
            Assert.Equal("Andheri,Kothrud", Row("select group_concat(Area order by Area) from POS_Geography where Flag='A'"));
            // Paud Road hangs under Kothrud and Versova under Andheri, matching the picks on the
            // locality tab.
            Assert.Equal("Paud Road", Row("select Locality from POS_Geography where Flag='L' and Area=(select ID from POS_Geography where Flag='A' and Area='Kothrud')"));
            Assert.Equal("Versova", Row("select Locality from POS_Geography where Flag='L' and Area=(select ID from POS_Geography where Flag='A' and Area='Andheri')"));
            // Check In lists a city saved on the geography screen.
            Assert.Contains("Pune", Items(Desk.Get<ComboBox>(OpenCheckin(mdi), "cbocity")));
        }
    }
}
