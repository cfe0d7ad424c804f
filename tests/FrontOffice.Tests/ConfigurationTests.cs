/*
 * Tests Configuration Setting's own tabs, the dialogs their buttons open, and User Role. The
 * shared pattern is On followed by Config or Open. On registers an action for a form type, records
 * each form it acts on and keeps the first exception. Open resets that exception, triggers the
 * menu item or host call, disposes the recorded forms and rethrows. Config also brings the tab
 * holding a named control into view before its action runs, and always sets objmain.SubModule back
 * to "F". Set imitates a user moving through a box, and RefuseExit keeps the run going when a date
 * change asks the program to exit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Main;
using Xunit;

namespace FrontOffice.Tests
{
    /// <summary>Admin > Configuration Setting (J92-J104) and Admin > User Role (J113), opened from frmmdifo's menu.</summary>
    public class ConfigurationTests
    {
        // Opens Admin > Configuration Setting with the tabs module `sub` keeps (the front office is "F";
        // the POS, inventory and banquet programs open the same form as "S", "I", "B", here through the
        // example host as they do), selects the tab (named, or the one holding the named control) and runs
        // the action on the open form.
        internal static void Config(frmmdifo mdi, string tab, Action<frmConfig> act, string sub = "F")
        {
            // Registered first; it runs only when frmConfig appears, which happens inside the Open
            // call below.
            On<frmConfig>(f =>
            {
                Control page = Desk.Get<Control>(f, tab);
                while (!(page is TabPage)) page = page.Parent;
                var tabs = Desk.Get<TabControl>(f, "tabControl1");
                tabs.SelectedTab = (TabPage)page;
                // Mono leaves the page that moves to index 0 after a RemoveAt hidden: select another first.
                if (!page.Visible)
                {
                    // For example, with 9 pages and the target at index 8, (8 + 1) % 9 selects
                    // index 0, and the next line selects the target again. The modulo keeps the
                    // index in range when the target is the last page.
                    tabs.SelectedIndex = (tabs.TabPages.IndexOf((TabPage)page) + 1) % tabs.TabPages.Count;
                    tabs.SelectedTab = (TabPage)page;
                }
                // Pumping lets the selection's layout and events run before the action reads or
                // types into the page.
                Desk.Pump();
                act(f);
            });
            try
            {
                // F goes through the front office's menu item. Other modules call the host's
                // ShowConfig as user admin with the module letter.
                if (sub == "F") Open(mdi, "mnuconfigsetting");
                else Open(() => Desk.Host("ShowConfig", "admin", sub));
            }
            finally { objmain.SubModule = "F"; }
        }

        /// <summary>
        /// First exception from any On action since Open last reset it. The ?? keeps the earliest
        /// one, so later failures do not hide it.
        /// </summary>
        static Exception failure;
        /// <summary>
        /// Forms On has acted on, kept until Open disposes them after the triggering call returns.
        /// </summary>
        static readonly List<Form> acted = new List<Form>();

        // Acts on a dialog the program opens and closes it; an error is thrown by Open.
        internal static void On<T>(Action<T> act) where T : Form
        {
            Desk.When<T>(f =>
            {
                acted.Add(f);
                // Catching here lets f.Close run even when the action fails; the exception reaches
                // the test only through Open.
                try { act(f); } catch (Exception ex) { failure = failure ?? ex; }
                f.Close();
            });
        }

        // Clicks the menu item, then disposes the dialogs (under Mono a closed dialog left to the
        // finalizer fails while the test domain unloads) and throws what failed in them.
        static void Open(frmmdifo mdi, string item) => Open(() => Desk.Run(() => Desk.Click(mdi, item)));

        static void Open(Action open)
        {
            failure = null;
            // open returns after the dialogs have run and closed, so disposal and the failure
            // check come strictly after it.
            open();
            // Disposal runs through Desk.Run, and the list is cleared so the next Open disposes
            // only its own forms.
            Desk.Run(() => { acted.ForEach(f => f.Dispose()); acted.Clear(); });
            // Rethrown as a new Exception with the original as its inner exception, so the test
            // shows the message and the inner exception keeps the dialog's stack trace.
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        // Moves into the box, types (a check box: ticks or clears it) and tabs on, as a user does; under Mono
        // each move raises the tab page's Enter.
        static void Set(Form f, string field, string text)
        {
            var c = Desk.Get<Control>(f, field);
            c.Focus();
            // A combo box whose list holds exactly this text is selected by index, which raises
            // its selection events. A combo without that text falls through to setting Text, as
            // typing would. For a check box, "True" ticks it and any other text clears it.
            if (c is ComboBox cbo && cbo.FindStringExact(text) >= 0) cbo.SelectedIndex = cbo.FindStringExact(text);
            else if (c is CheckBox chk) chk.Checked = text == "True";
            else c.Text = text;
            // SelectNextControl moves forward among tab stops, including nested controls, and
            // wraps at the end, so the box's Leave and validation run as when a user tabs away.
            f.SelectNextControl(c, true, true, true, true);
            Desk.Pump();
        }

        static string Text(Form f, string field) => Desk.Get<Control>(f, field).Text;

        static string Scalar(string sql) => Desk.Query(sql).Rows[0][0].ToString();

        // The program exits after a date change (Application.Exit); the open forms refuse that close
        // so the test run goes on, and the request is noted.
        static Func<bool> RefuseExit()
        {
            // The flag is captured by both the handlers and the returned closure, so the test
            // reads the value the handlers set.
            bool asked = false;
            foreach (Form open in Application.OpenForms)
                open.FormClosing += (s, e) => { if (e.CloseReason == CloseReason.ApplicationExitCall) { asked = true; e.Cancel = true; } };
            return () => asked;
        }

        [Fact]
        public void J92_Configuration_opens_with_the_front_office_tabs()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            string[] tabs = null;
            // Only the tab texts are collected. The nine names are what remains for module F,
            // whose Configuration drops the other modules' tabs.
            Config(mdi, "tabPage13", f => tabs = Desk.Get<TabControl>(f, "tabControl1").TabPages.Cast<TabPage>().Select(t => t.Text).ToArray());
            Assert.Equal(new[] { "Front Office", "Sales", "Payroll", "Hospital", "Finance", "School", "Time", "Link", "General" }, tabs);
            Assert.Empty(Desk.Messages);
            Desk.Run(() => mdi.Close());
        }

        [Fact]
        public void J93_FrontOffice_tab_saves_bill_format_and_application_date()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            // Three days back, so the saved application date cannot be confused with today.
            DateTime day = DateTime.Today.AddDays(-3);
            Config(mdi, "tabPage13", f =>
            {
                Desk.Get<DateTimePicker>(f, "dtpfodate").Value = day;
                Set(f, "chkhousekeeping", "True");
                Set(f, "txtReservationNo", "RS0100");
                // "3" is an entry of the bill-format list, so Set selects it by index.
                Set(f, "cbobillformat", "3");
                Desk.Click(f, "btnfook");
            });
            Assert.Equal(new[] { "Done: Data Saved" }, Desk.Messages);
            string format = null; DateTime shown = default; bool housekeeping = false; string resno = null;
            // Configuration is opened a second time, so the values read here come from the
            // database and not from the first form, which Open has disposed.
            Config(mdi, "tabPage13", f =>
            {
                format = Text(f, "cbobillformat"); shown = Desk.Get<DateTimePicker>(f, "dtpfodate").Value;
                housekeeping = Desk.Get<CheckBox>(f, "chkhousekeeping").Checked; resno = Text(f, "txtReservationNo");
            });
            Assert.Equal("3", format);
            Assert.Equal(day, shown.Date);
            Assert.True(housekeeping);
            Assert.Equal("RS0100", resno);
            Assert.Equal("3|True|RS0100", string.Join("|", Desk.Query("select Bill_Format,House_Keeping,Res_No from FO_Config").Rows[0].ItemArray));
            // Get_FODATE runs on the UI thread through Desk.Run and must return the day saved
            // above.
            Desk.Run(() => Assert.Equal(day, global.objmain.Get_FODATE().Date));
            Desk.Run(() => mdi.Close());
        }

        [Fact]
        public void J94_RestaurantPOS_tab_saves_rounding_that_GetRoundOff_applies()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            // Round By Low is stored as 'L', and the rounding step is 5. The assertion below
            // expects GetRoundOff to take 123 down to 120.
            Config(mdi, "tabPage14", f => { Set(f, "cboRoundBy", "Low"); Set(f, "txtRound", "5"); Desk.Click(f, "btnROK"); }, "S");
            string shown = null;
            Config(mdi, "tabPage14", f => shown = Text(f, "cboRoundBy"), "S");
            Assert.Equal("Low", shown);
            Assert.Equal("L", Scalar("select Round_By from POS_Config"));
            Desk.Run(() => Assert.Equal(120.0, global.objmain.GetRoundOff(123)));
            Assert.Empty(Desk.Messages);
            Desk.Run(() => mdi.Close());
        }

        [Fact]
        public void J95_Inventory_tab_saves_receipt_rate_par_stock_and_default_store()
        {
            Desk.FreshDatabase();
            Desk.Exec("insert into POS_STORE_MST(S_CODE,S_NAME,status) values('S1','Main Store','A')");
            var mdi = Desk.OpenDesk();
            // The default store is picked by its name, Main Store, but the save stores its code
            // S1.
            Config(mdi, "tabPage4", f => { Set(f, "cboReceiptRate", "Cost Price"); Set(f, "cbodefStore", "Main Store"); Desk.Get<CheckBox>(f, "chkparstock").Checked = true; Desk.Click(f, "btnInvSave"); }, "I");
            string rate = null, store = null; bool par = false;
            // The saved store is read while the form loads, before its tab fills the store list.
            Config(mdi, "tabPage4", f => { rate = Text(f, "cboReceiptRate"); store = Text(f, "cbodefStore"); par = Desk.Get<CheckBox>(f, "chkparstock").Checked; }, "I");
            // The names shown map back from stored codes: Cost Price is kept as 'C' and the store
            // as S1.
            Assert.Equal(new[] { "Cost Price", "Main Store" }, new[] { rate, store });
            Assert.True(par);
            Assert.Equal("C S1", string.Join(" ", Desk.Query("select Receipt_Rate,Def_Store from POS_Config").Rows[0].ItemArray));
            Assert.Empty(Desk.Messages);
            Desk.Run(() => mdi.Close());
        }

        [Fact]
        public void J96_Payroll_tab_saves_calculation_heads_PF_ESI_and_reference_numbers()
        {
            Desk.FreshDatabase();
            // Two salary heads are seeded. Their codes become grid columns such as "GR", and the
            // row ticked below is saved as Head_Code BA under CALC_CODE GR.
            Desk.Exec("insert into POS_SALHEAD_MASTER(Code,Description,Mode,Typ) values('GR','Gross','P','C'),('BA','Basic','A','I')");
            var mdi = Desk.OpenDesk();
            Config(mdi, "tabPage5", f =>
            {
                Set(f, "txtpfemp", "12"); Desk.Click(f, "btnpfok");
                // The ESI rates are on the second page of the PF/ESI tabs.
                Desk.Get<TabControl>(f, "tabControl2").SelectedTab = Desk.Get<TabPage>(f, "tabPage9");
                Set(f, "txtesiemp", "0.75"); Desk.Click(f, "btnesiok");
                // Ticking the GR cell of row 0 makes Gross a calculation head of the first row,
                // saved when btnPayok is pressed.
                Desk.Get<DataGridView>(f, "grdPayrollhead").Rows[0].Cells["GR"].Value = true;
                Set(f, "txtAdvRefNo", "ADV001"); Desk.Click(f, "btnPayok");
            });
            Assert.Equal(new[] { "Data Save: Data Saved Successfully", "Data Save: Data Saved Successfully" }, Desk.Messages);
            string pf = null, esi = null, adv = null; object ticked = null;
            Config(mdi, "tabPage5", f =>
            {
                pf = Text(f, "txtpfemp"); esi = Text(f, "txtesiemp"); adv = Text(f, "txtAdvRefNo");
                ticked = Desk.Get<DataGridView>(f, "grdPayrollhead").Rows[0].Cells["GR"].Value;
            });
            // The ticked cell reads back as a boolean true, which is why the expected array mixes
            // strings with a bool.
            Assert.Equal(new object[] { "12", "0.75", "ADV001", true }, new[] { pf, esi, adv, ticked });
            Assert.Equal("BA GR", string.Join(" ", Desk.Query("select Head_Code,CALC_CODE from POS_PER_CALCULATION").Rows[0].ItemArray));
            Desk.Run(() => mdi.Close());
        }

        [Fact]
        public void J97_Banquet_tab_saves_pax_tax_and_bill_number()
        {
            Desk.FreshDatabase();
            // Status 'A' and Modules 'E' put this tax structure in the banquet pax list; an
            // inactive one is covered by J92_J97 below.
            Desk.Exec("insert into POS_TAXSTRU(TaxStruName,TaxType,Status,Modules) values('Banquet GST','E','A','E')");
            var mdi = Desk.OpenDesk();
            Config(mdi, "tabPage12", f => { Set(f, "cbotaxstructurePax", "Banquet GST"); Set(f, "txtBillNo", "BQ0001"); Desk.Click(f, "btnbnqok"); }, "B");
            string tax = null, bill = null;
            Config(mdi, "tabPage12", f => { tax = Text(f, "cbotaxstructurePax"); bill = Text(f, "txtBillNo"); }, "B");
            Assert.Equal(new[] { "Banquet GST", "BQ0001" }, new[] { tax, bill });
            Assert.Empty(Desk.Messages);
            Desk.Run(() => mdi.Close());
        }

        [Fact]
        public void J98_Refresh_copies_POS_items_and_categories_into_inventory()
        {
            Desk.FreshDatabase();
            // A POS category, an item in it and an active outlet. Refresh copies the item into
            // inventory with unit PC and gives it a stock row under the outlet's code RST.
            Desk.Exec("insert into POS_CAT_MST(Cat_Desc,cat_code,Status) values('Beverages','BEV','A')");
            Desk.Exec("insert into POS_ITEM_MST(item_code,Item_Desc,Item_Cat,Item_Cost) values('TEA','Tea','BEV',10)");
            Desk.Exec("insert into POS_POS_MST(POS_DESC,POS_TYP,pos_code,status) values('Restaurant',0,'RST','A')");
            var mdi = Desk.OpenDesk();
            Config(mdi, "tabPage4", f => Desk.Click(f, "btnrefresh"), "I");
            Assert.Equal(new[] { "Done!: Process Completed" }, Desk.Messages);
            Assert.Equal("Tea BEV PC", string.Join(" ", Desk.Query("select Name,Cat_Code,I_UOM from POS_INV_ITEM_MST where Code='TEA'").Rows[0].ItemArray));
            Assert.Equal("Beverages", Scalar("select Cat_Desc from POS_INV_CAT_MST where cat_code='BEV'"));
            Assert.Equal("RST", Scalar("select S_Code from POS_INV_ITEM_QOH where Code='TEA'"));
            Desk.Run(() => mdi.Close());
        }

        [Fact]
        public void J99_ResetBasicStock_empties_the_stock_operations_after_confirmation()
        {
            Desk.FreshDatabase();
            // A single empty row is enough to show the reset empties the table.
            Desk.Exec("insert into POS_STOCK_OPERATION() values()");
            Desk.Exec("update POS_Config set Stock_Online=1");
            var mdi = Desk.OpenDesk();
            // "Yes" is queued before the click so the confirmation box takes it. Both the question
            // and the done message are then expected in order.
            Config(mdi, "tabPage14", f => { Desk.Answers.Enqueue("Yes"); Desk.Click(f, "btnResetBasicStock"); }, "S");
            Assert.Equal(new[] { "Delete: Sure to Reset Basic Stock Transaction", "Done: Stock Transaction Data Reset Done" }, Desk.Messages);
            Assert.Equal("0", Scalar("select count(*) from POS_STOCK_OPERATION"));
            Assert.Equal("Delete Basic Stock Transaction", Scalar("select Remark from POS_Transaction_log"));
            Desk.Run(() => mdi.Close());
        }

        [Fact]
        public void J100_ChangeFODate_moves_the_application_date_and_logs_it()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            DateTime day = DateTime.Today.AddDays(-2);
            Func<bool> exitAsked = null;
            // RefuseExit is armed inside the dialog's action, so its handlers cover every form
            // open at that moment, including the desk and Configuration.
            On<frmchgdatefo>(f => { exitAsked = RefuseExit(); Desk.Get<DateTimePicker>(f, "dtp").Value = day; Desk.Click(f, "btnROK"); });
            Config(mdi, "tabPage13", f => Desk.Click(f, "btnfodate"));
            Assert.True(exitAsked());
            Desk.Run(() => Assert.Equal(day, global.objmain.Get_FODATE().Date));
            // The remark joins today's date as dd/MM/yyyy and the new date as yyyy/MM/dd with " To
            // ", so the two sides use different formats.
            Assert.Equal(DateTime.Today.ToString("dd/MM/yyyy") + " To " + day.ToString("yyyy/MM/dd"), Scalar("select Remark from FO_Operation_Log where TRN='Change Date'"));
            Desk.Run(() => mdi.Close());
        }

        [Fact]
        public void J101_ChangePOSDate_moves_the_system_date_and_logs_it()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            DateTime day = DateTime.Today.AddDays(-1);
            Func<bool> exitAsked = null;
            On<frmchgdate>(f => { exitAsked = RefuseExit(); Desk.Get<DateTimePicker>(f, "dtp").Value = day; Desk.Click(f, "btnROK"); });
            Config(mdi, "tabPage14", f => Desk.Click(f, "btndateedit"), "S");
            Assert.True(exitAsked());
            Desk.Run(() => Assert.Equal(day, global.objmain.Get_SYSDATE().Date));
            // The POS date change logs only "Change Date" as its remark, unlike the front office
            // log, which holds both dates.
            Assert.Equal("Change Date", Scalar("select Remark from POS_Transaction_log"));
            Desk.Run(() => mdi.Close());
        }

        [Fact]
        public void J102_FO_bill_header_and_footer_are_saved_and_shown_again()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            // The first On saves both texts. The second reopens the dialog only to read back what
            // loads.
            On<frmFoHeaderFooter>(f => { Set(f, "txtheader", "Welcome"); Set(f, "txtfooter", "Thank you"); Desk.Click(f, "btnok"); });
            Config(mdi, "tabPage13", f => Desk.Click(f, "btnfoheader"));
            string[] shown = null;
            On<frmFoHeaderFooter>(f => { shown = new[] { Text(f, "txtheader"), Text(f, "txtfooter") }; });
            Config(mdi, "tabPage13", f => Desk.Click(f, "btnfoheader"));
            Assert.Equal(new[] { "Welcome", "Thank you" }, shown);
            Assert.Equal("Welcome Thank you", string.Join(" ", Desk.Query("select Bill_Header,Bill_Footer from FO_Config").Rows[0].ItemArray));
            Desk.Run(() => mdi.Close());
        }

        [Fact]
        public void J103_Checkin_print_header_and_footer_are_saved_and_shown_again()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            On<frmcheckinprintheaderfooter>(f => { Set(f, "txtheader", "Registration"); Set(f, "txtfooter", "Signature"); Desk.Click(f, "btnok"); });
            Config(mdi, "tabPage13", f => Desk.Click(f, "btncheckinprint"));
            string[] shown = null;
            On<frmcheckinprintheaderfooter>(f => { shown = new[] { Text(f, "txtheader"), Text(f, "txtfooter") }; });
            Config(mdi, "tabPage13", f => Desk.Click(f, "btncheckinprint"));
            Assert.Equal(new[] { "Registration", "Signature" }, shown);
            Assert.Equal("Registration Signature", string.Join(" ", Desk.Query("select Checkinprint_Header,Checkinprint_Footer from FO_Config").Rows[0].ItemArray));
            Desk.Run(() => mdi.Close());
        }

        [Fact]
        public void J104_PrinterSetup_maps_an_installed_printer_to_bill_printing()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            // The first installed printer is used; First throws if no printer is installed.
            string printer = PrinterSettings.InstalledPrinters.Cast<string>().First();
            string[] offered = null;
            On<frmPrinterSetup>(f =>
            {
                var g = Desk.Get<DataGridView>(f, "dataGridView1");
                // Column 1's item list is captured to check that it offers exactly the installed
                // printers, in the same order.
                offered = ((DataGridViewComboBoxColumn)g.Columns[1]).Items.Cast<string>().ToArray();
                // As a user's pick in the new row commits it.
                g.Rows.Add("1", printer);
                Desk.Click(f, "btnok");
            });
            Config(mdi, "tabPage1", f => Desk.Click(f, "cmdPrinterSetup"));
            Assert.Equal(PrinterSettings.InstalledPrinters.Cast<string>().ToArray(), offered);
            // Bill-printing rows are stored with flag B and the printer's name.
            Assert.Equal("B " + printer, string.Join(" ", Desk.Query("select flag,Printer from POS_Printer").Rows[0].ItemArray));
            string shown = null;
            // FormattedValue gives the text the combo cell displays for its stored value.
            On<frmPrinterSetup>(f => { shown = Desk.Get<DataGridView>(f, "dataGridView1").Rows[0].Cells[1].FormattedValue.ToString(); });
            Config(mdi, "tabPage1", f => Desk.Click(f, "cmdPrinterSetup"));
            Assert.Equal(printer, shown);
            Desk.Run(() => mdi.Close());
        }

        [Fact]
        public void J104_Table_group_printers_are_saved_again_for_the_same_kitchen()
        {
            Desk.FreshDatabase();
            // One outlet, one table group (flag TG) and one kitchen, all listed by name in the
            // setup's combo boxes.
            Desk.Exec("insert into POS_POS_MST(POS_DESC,pos_code,status) values('Restaurant','RST','A')");
            Desk.Exec("insert into POS_ONLINE_MST(Description,Flag,Status) values('Garden','TG','A')");
            Desk.Exec("insert into POS_KIT_MST(kit_code,KIT_DESC) values('K1','Main Kitchen')");
            var mdi = Desk.OpenDesk();
            string printer = PrinterSettings.InstalledPrinters.Cast<string>().First();
            On<frmPrinterSetup>(f =>
            {
                // The table option stores rows with flag T and the table group's name in Tbl, as
                // the final count reads.
                Desk.Get<RadioButton>(f, "opttable").Checked = true;
                Set(f, "cbopos", "Restaurant");
                Set(f, "cbotable", "Garden");
                // The kitchen is blank after each OK and picked again; its pick shows the lines saved.
                foreach (string sn in new[] { "1", "2" })
                {
                    Set(f, "cboKitchen", "Main Kitchen");
                    Desk.Get<DataGridView>(f, "dataGridView1").Rows.Add(sn, printer);
                    Desk.Click(f, "btnok");
                }
            });
            Config(mdi, "tabPage1", f => Desk.Click(f, "cmdPrinterSetup"));
            Assert.Empty(Desk.Messages);
            // Two rows for the same group and printer show that the second OK added a line beside
            // the first. The printer name is concatenated into the SQL text.
            Assert.Equal("2", Scalar("select count(*) from POS_Printer where flag='T' and Tbl='Garden' and Printer='" + printer + "'"));
            Desk.Run(() => mdi.Close());
        }

        // The lists hold active rows only: a saved country or banquet pax tax made Inactive since shows
        // blank, and what is read after it still loads.
        [Fact]
        public void J92_J97_A_saved_value_made_inactive_shows_blank_and_the_rest_loads()
        {
            Desk.FreshDatabase();
            // The country Nepal is Inactive but is still saved in FO_Config; the state Koshi is
            // active. The banquet pax tax is likewise saved while Inactive, beside a valid bill
            // number.
            Desk.Exec("insert into POS_GEOGRAPHY(Flag,Country,Status) values('C','Nepal','I')");
            Desk.Exec("insert into POS_GEOGRAPHY(Flag,State,Status) values('S','Koshi','A')");
            Desk.Exec("update FO_Config set Country=(select ID from POS_GEOGRAPHY where Country='Nepal'),State=(select ID from POS_GEOGRAPHY where State='Koshi')");
            Desk.Exec("insert into POS_TAXSTRU(TaxStruName,TaxType,Status,Modules) values('Old Banquet GST','E','I','E')");
            Desk.Exec("update POS_BNQ_CONFIG set Pax_TaxStru=(select ID from POS_TAXSTRU),Bill_No='BQ0001'");
            var mdi = Desk.OpenDesk();
            string[] shown = null;
            Config(mdi, "tabPage13", f => shown = new[] { Text(f, "cbofocountry"), Text(f, "cbofostate") });
            // The inactive country shows blank, and the state read after it still loads.
            Assert.Equal(new[] { "", "Koshi" }, shown);
            Config(mdi, "tabPage12", f => shown = new[] { Text(f, "cbotaxstructurePax"), Text(f, "txtBillNo") }, "B");
            Assert.Equal(new[] { "", "BQ0001" }, shown);
            Assert.Empty(Desk.Messages);
            Desk.Run(() => mdi.Close());
        }

        [Fact]
        public void J113_UserRole_grants_a_user_the_checkin_right()
        {
            Desk.FreshDatabase();
            // An active user clerk is seeded; the user-role grid has a column per user, named by
            // UserID.
            Desk.Exec("insert into POS_EMP_MST(UserID,Name,UserTyp,Status) values('clerk','Desk Clerk',2,'A')");
            var mdi = Desk.OpenDesk();
            On<frmuserrole>(f =>
            {
                var g = Desk.Get<DataGridView>(f, "grd");
                // Row 0 is the right stored as OP 'CI' for module F, the Check In right that the
                // query and the later start as clerk check.
                g.Rows[0].Cells["clerk"].Value = true;
                Desk.Click(f, "btnok");
            });
            // User Role is opened straight from its menu item through Open, without Config.
            Open(mdi, "tooluserrole");
            Assert.Empty(Desk.Messages);
            object shown = null;
            On<frmuserrole>(f => { shown = Desk.Get<DataGridView>(f, "grd").Rows[0].Cells["clerk"].Value; });
            Open(mdi, "tooluserrole");
            Assert.Equal(true, shown);
            Assert.Equal("True", Scalar("select AD from POS_USER_RIGHT where UserID='clerk' and OP='CI' and Module='F'"));
            Assert.Empty(Desk.Messages);
            Desk.Run(() => mdi.Close());
            // Started as clerk, the saved right applies: Check In opens, Check Out (not granted) is refused.
            Assert.True(Desk.Start("clerk", desk =>
            {
                Desk.Click(desk, "mnuCheckin");
                Desk.Click(desk, "mnucheckout");
                Assert.Contains(desk.MdiChildren, c => c is frmcheckin);
                Assert.DoesNotContain(desk.MdiChildren, c => c is frmcheckout);
            }));
            // The refusal of Check Out is the only message shown in the clerk's session.
            Assert.Equal(new[] { "Permission: Not Authorized" }, Desk.Messages);
        }
    }
}
