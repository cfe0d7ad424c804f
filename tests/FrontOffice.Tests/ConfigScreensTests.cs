/*
 * Drives each screen that a Configuration Setting button opens, then checks what the screen saved.
 * Every test starts from Desk.FreshDatabase and seeds any rows the screen lists. It then calls
 * FromConfig, which registers the screen's action before Configuration is opened on the button's
 * tab and the button is clicked. The action runs when that screen appears, and the screen is
 * closed after it. Messages the program showed collect in Desk.Messages, and stored values are
 * read back with Desk.Query or Scalar. Invoke reaches non-public event handlers, such as grid cell
 * clicks, that no named button raises.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FrontOffice.Tests
{
    /// <summary>
    /// The screens opened from the buttons of Admin > Configuration Setting (frmConfig), J105-J122.
    /// The front office runs frmConfig as module "F", which drops the Inventory, Pharmacy, Banquet and
    /// Restaurant POS tabs; a test of a button on one of those tabs opens Configuration as the program of
    /// the module that keeps the tab does (Main.dll serves those modules too), through the example host.
    /// </summary>
    public class ConfigScreensTests
    {
        /// <summary>
        /// Reads column 0 of row 0 as text. The query must return a row, since Rows[0] throws on an
        /// empty result and fails the test at that point.
        /// </summary>
        static string Scalar(string sql) => Desk.Query(sql).Rows[0][0].ToString();

        // Opens Configuration Setting (from frmmdifo's menu, or as the module's program) with the button's tab, presses the button and
        // runs act on the screen it opens, then closes it.
        static void FromConfig<T>(string module, string button, Action<T> act) where T : Form
        {
            // The desk opens before anything is registered and is closed in the finally block, so
            // a failing action or assertion still closes it before the next test.
            var mdi = Desk.OpenDesk();
            // Registered before the click so the action is waiting when the T screen opens;
            // ConfigurationTests.On also closes the screen and keeps any exception for Config to
            // rethrow.
            ConfigurationTests.On(act);
            // The button name also serves as Config's tab argument: Config walks up from that
            // control to its TabPage. A null module becomes "F", which opens Configuration from
            // frmmdifo's menu; any other letter opens it through the host as that module's
            // program.
            try { ConfigurationTests.Config(mdi, button, c => Desk.Click(c, button), module ?? "F"); }
            finally { Desk.Run(() => mdi.Close()); }
        }

        /// <summary>
        /// GetMethod looks the name up among instance non-public methods only. Reflection wraps an
        /// exception from inside the handler in TargetInvocationException.
        /// </summary>
        static void Invoke(object form, string method, params object[] args) =>
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);

        [Fact]
        public void J105_EmailSetting_saves_the_smtp_account()
        {
            Desk.FreshDatabase();
            // OK is pressed first with the SMTP box still empty, which produces the blank-server
            // message asserted below. The test-mail and report buttons each open a dialog that the
            // When handler registered just before them closes at once.
            FromConfig<Main.frmEmailSetting>(null, "btnemailsetup", f =>
            {
                Desk.Click(f, "btnok");
                Desk.When<Main.frmSendEmail>(s => s.Close());
                Desk.Click(f, "btnTestEmail");
                Desk.When<Main.frmReports>(r => r.Close());
                Desk.Click(f, "btnReports");
                Desk.Get<TextBox>(f, "txtsmtp").Text = "smtp.hotel.test";
                Desk.Get<TextBox>(f, "txtport").Text = "587";
                Desk.Get<TextBox>(f, "txtemail").Text = "desk@hotel.test";
                Desk.Get<TextBox>(f, "txtpassword").Text = "secret";
                Desk.Get<CheckBox>(f, "chkActivateEmail").Checked = true;
                Desk.Get<TextBox>(f, "txtsubject").Text = "Day End Report";
                Desk.Get<CheckBox>(f, "chkActEmailGuest").Checked = true;
                Desk.Click(f, "btnok");
            });
            // The first OK was refused with this message, and the second one, after the fields
            // were filled, saved the account.
            Assert.Contains("SMTP Server: Smtp Server Can't be Blank", Desk.Messages);
            // Assert.Single shows the save wrote into the single POS_Config row instead of adding
            // another. Both check boxes read back as True in the joined row.
            var r0 = Desk.Query("select SMTP_Server,Port,Email,Password,ACT_Email,Email_Subject,ACT_EmailGuest from POS_Config").Rows;
            Assert.Single(r0);
            Assert.Equal("smtp.hotel.test|587|desk@hotel.test|secret|True|Day End Report|True", string.Join("|", r0[0].ItemArray));
        }

        [Fact]
        public void J106_UPIconfig_saves_merchant_and_upi_id()
        {
            Desk.FreshDatabase();
            // Opened as module S, whose Configuration keeps the tab holding this button, instead
            // of the front office's F.
            FromConfig<Main.frmUPIconfig>("S", "btnupiconfig", f =>
            {
                Desk.Get<TextBox>(f, "txtMerchantName").Text = "Hotel Sea View";
                Desk.Get<TextBox>(f, "txtupiid").Text = "seaview@upi";
                Desk.Click(f, "btnok");
            });
            Assert.Equal("Hotel Sea View|seaview@upi", Scalar("select concat(Merchant_Name,'|',UPI_ID) from POS_Config"));
        }

        [Fact]
        public void J107_KOTBILLMaster_saves_outlet_series_with_its_bill_header()
        {
            Desk.FreshDatabase();
            // An outlet is seeded so the series grid has a row 0 to fill.
            Desk.Exec("insert into POS_POS_MST(POS_DESC,POS_TYP) values('Restaurant',0)");
            // Another property's series stays.
            Desk.Exec("insert into POS_OrderBill(Property_ID,POSID,ORD,Bill) values(2,1,'KOT0500','BL0500')");
            FromConfig<Main.frmKOTBILLMaster>("S", "btnKOTBillMaster", f =>
            {
                var g = Desk.Get<DataGridView>(f, "dataGridView1");
                g.Rows[0].Cells[2].Value = "KOT0001";
                g.Rows[0].Cells[3].Value = "BL0001";
                Desk.When<Main.FrmBillHeader>(h => { h.richTextBox1.Text = "SEA VIEW RESTAURANT"; Desk.Click(h, "btnok"); });
                // Clicking column 7 of row 0 opens FrmBillHeader. The When handler registered
                // above fills the header and presses its OK, so the header is in place before
                // cmdok saves the series.
                Invoke(f, "dataGridView1_CellContentClick", g, new DataGridViewCellEventArgs(7, 0));
                Desk.Click(f, "cmdok");
            });
            Assert.Equal("P", Scalar("select Series_On from POS_Config"));
            // Ordering by Property_ID puts the seeded property-2 row last. A count of 2 shows the
            // save neither removed it nor added a duplicate, and its empty Header shows the bill
            // header went only to the newly saved series.
            var r = Desk.Query("select b.ORD,b.Bill,b.Header from POS_OrderBill b join POS_POS_MST p on p.ID=b.POSID order by b.Property_ID").Rows;
            Assert.Equal(2, r.Count);
            Assert.Equal("KOT0001|BL0001|SEA VIEW RESTAURANT", string.Join("|", r[0].ItemArray));
            Assert.Equal("KOT0500|BL0500|", string.Join("|", r[1].ItemArray));
        }

        [Fact]
        public void J108_timeslot_adds_a_slot()
        {
            Desk.FreshDatabase();
            FromConfig<Main.frmtimeslot>("S", "btnTimeSlot", f =>
            {
                // The first save has no slot name and gives the blank-name message asserted below.
                // The second saves Lunch from 12:00 to 15:00, which date_format reads back as
                // HH:mm.
                Desk.Click(f, "btnsave");
                Desk.Get<TextBox>(f, "txtslotname").Text = "Lunch";
                Desk.Get<DateTimePicker>(f, "dtpfrom").Value = DateTime.Today.AddHours(12);
                Desk.Get<DateTimePicker>(f, "dtpto").Value = DateTime.Today.AddHours(15);
                Desk.Click(f, "btnsave");
            });
            Assert.Contains("Time Slot Name: Slot Name Can't be Blank", Desk.Messages);
            Assert.Equal("Lunch 12:00 15:00", Scalar("select concat(S_Name,' ',date_format(From_Time,'%H:%i'),' ',date_format(To_Time,'%H:%i')) from POS_Time_Slot"));
        }

        [Fact]
        public void J109_tabledisplaydetail_saves_the_ticked_details()
        {
            Desk.FreshDatabase();
            FromConfig<Main.frmtabledisplaydetail>("S", "btntabledisplaydetail", f =>
            {
                // Only steward and amount are ticked, so the three flags read 1|0|1 with
                // Display_Time clear.
                Desk.Get<CheckBox>(f, "chkstw").Checked = true;
                Desk.Get<CheckBox>(f, "chkamount").Checked = true;
                Desk.Click(f, "btnROK");
            });
            Assert.Equal("1|0|1", Scalar("select concat(Display_Steward,'|',Display_Time,'|',Display_Amount) from POS_Config"));
        }

        [Fact]
        public void J110_mobilesetup_saves_devices_up_to_the_company_limit()
        {
            Desk.FreshDatabase();
            // Mobile=1 limits the company to one device. Of the two devices added with button1,
            // only TAB-1 is stored, and the save reports the limit.
            Desk.Exec("update POS_COMP set Mobile=1");
            Desk.Exec("insert into POS_POS_MST(POS_DESC,POS_TYP) values('Restaurant',0)");
            FromConfig<Main.frmMobileSetup>("S", "btnmobilesetup", f =>
            {
                foreach (string device in new[] { "TAB-1", "TAB-2" })
                {
                    Desk.Get<ComboBox>(f, "cbodeviceid").Text = device;
                    Desk.Get<ComboBox>(f, "cboposid").SelectedIndex = 0;
                    Desk.Click(f, "button1");
                }
                Desk.Click(f, "btnsave");
            });
            // The messages are joined and searched as one string, so the limit text is found even
            // inside a longer message.
            Assert.Contains("Maximum Device must be less Than 1", string.Join("\n", Desk.Messages));
            // The join to POS_POS_MST shows the stored device is tied to the seeded outlet.
            var r = Desk.Query("select d.DeviceID from POS_Device_Setup d join POS_POS_MST p on p.ID=d.POSID").Rows;
            Assert.Single(r);
            Assert.Equal("TAB-1", r[0][0]);
        }

        [Fact]
        public void J115_ExcelItemImportInv_imports_items_from_a_workbook()
        {
            Desk.FreshDatabase();
            // The category and both units carry the names used in the workbook row; the import
            // must resolve those names to their IDs, which the final query joins back to names.
            Desk.Exec("insert into POS_INV_CAT_MST(cat_code,Cat_Desc) values('1','Grocery')");
            Desk.Exec("insert into POS_UOM_MST(UOM_DESC) values('KG')");
            Desk.Exec("insert into POS_UOM_MST(UOM_DESC) values('GM')");
            string file = Path.Combine(Path.GetTempPath(), "h19items.xls");
            // The workbook is written through the same Excel stand-in the program reads it with.
            dynamic app = Activator.CreateInstance(Type.GetType("Microsoft.Office.Interop.Excel.Application, Microsoft.Office.Interop.Excel"));
            dynamic book = app.Workbooks.Add();
            dynamic sheet = book.Worksheets[1];
            string[] head = { "Item Name", "Category", "Main Unit", "Sub Unit", "Cost", "HSN", "Tax" };
            object[] row = { "Rice", "Grocery", "KG", "GM", 55.5, "1006", "" };
            // Excel cells are 1-based, hence head[c - 1] and row[c - 1]. Row 1 gets the headings
            // and row 2 the one item, with an empty Tax cell.
            for (int c = 1; c <= 7; c++) { sheet.Cells[1, c] = head[c - 1]; sheet.Cells[2, c] = row[c - 1]; }
            // Close(true, file) saves the workbook to the temp path before the form is given that
            // path.
            book.Close(true, file);
            FromConfig<Main.frmExcelItemImportInv>("I", "btnimportInventoryitem", f =>
            {
                Desk.Get<TextBox>(f, "txtFilePath").Text = file;
                Desk.Click(f, "btnSalesOk");
            });
            Assert.Contains("Process Completed: Data Imported", Desk.Messages);
            // Joining category and main unit back to their names checks that the import stored IDs
            // that resolve to Grocery and KG.
            var r = Desk.Query("select i.Name,c.Cat_Desc,u.UOM_DESC,i.Cost,i.HSN_Code from POS_INV_ITEM_MST i join POS_INV_CAT_MST c on c.CAT_ID=i.Cat_Code join POS_UOM_MST u on u.ID=i.Main_Unit").Rows;
            Assert.Single(r);
            Assert.Equal("Rice|Grocery|KG|55.5|1006", string.Join("|", r[0].ItemArray));
        }

        [Fact]
        public void J116_Item_and_manufacturer_imports_want_a_file_and_run_their_own_importers()
        {
            Desk.FreshDatabase();
            string option = null;
            // openoption is read from the form the manufacturer button opens and should be "MNF".
            // OK with no file chosen is refused with the Invalid File message.
            FromConfig<Main.frmExcelItemImportInv>(null, "btnimportmanufacture", f => { option = f.openoption; Desk.Click(f, "btnSalesOk"); });
            Assert.Equal("MNF", option);
            Assert.Equal(new[] { "Invalid File: Select File, then try again" }, Desk.Messages);
            // Items and Manufacturers run the form's OleDb importers, not the inventory import: under Mono each shows its
            // error box, and the connection it leaves to the finalizer does not end the program.
            foreach (string button in new[] { "btnImportItemMaster", "btnimportmanufacture" })
                FromConfig<Main.frmExcelItemImportInv>(null, button, f => { Desk.Get<TextBox>(f, "txtFilePath").Text = "items.xlsx"; Desk.Click(f, "btnSalesOk"); });
            // Collecting and then waiting for pending finalizers runs the finalizers of the
            // connections the two importers left open while the test is still running.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // Each importer run reports the OleDb error and then still reports completion. The
            // expected list is therefore the Invalid File message followed by this pair twice, in
            // click order.
            var imported = new[] { "Error: OleDb is not implemented.", "Process Completed: Data Imported" };
            Assert.Equal(new[] { "Invalid File: Select File, then try again" }.Concat(imported).Concat(imported), Desk.Messages);
        }

        [Fact]
        public void J120_QrCodeGenerator_saves_the_code_of_the_text()
        {
            Desk.FreshDatabase();
            // The image is written to the program's startup folder. Deleting it first, which does
            // nothing if the file does not exist, ensures the Bitmap below reads the file this run
            // saved.
            string file = Path.Combine(Application.StartupPath, "QRCode.png");
            File.Delete(file);
            FromConfig<Main.frmQrCodeGenerator>("S", "btnqrgen", f =>
            {
                // Generate is pressed once with empty text to get the blank-text message before
                // the real text is entered.
                Desk.Click(f, "btngenerate");
                Desk.Get<TextBox>(f, "txtqrtext").Text = "upi://pay?pa=seaview@upi";
                Desk.Click(f, "btngenerate");
                Desk.Click(f, "btnsave");
            });
            // Comparing the whole list also shows that no other message appeared.
            Assert.Equal(new[] { "QR Code: QR Text Can't be Blank", "QR Code: QR Code saved into " + file }, Desk.Messages);
            // The using block disposes the Bitmap, which holds the file open, before File.Delete
            // removes the file.
            using (var png = new System.Drawing.Bitmap(file))
                Assert.Equal(new[] { 370, 370 }, new[] { png.Width, png.Height }); // 29 modules (version 3, level Q) and the quiet zone, 10 pixels each
            File.Delete(file);
        }

        [Fact]
        public void J117_InvItemRepost_adds_missing_stock_rows()
        {
            Desk.FreshDatabase();
            // One store, COMMON, for property 1. Rice has stock 7 there and Dal has no stock row,
            // so the repost must add Dal at 0 and leave Rice at 7.
            Desk.Exec("insert into POS_STORE_MST(S_CODE,S_NAME,property_id,status) values('COMMON','Common',1,'A')");
            Desk.Exec("insert into POS_INV_ITEM_MST(Code,Name,Status) values('I001','Rice',1)");
            Desk.Exec("insert into POS_INV_ITEM_MST(Code,Name,Status) values('I002','Dal',1)");
            Desk.Exec("insert into POS_INV_ITEM_QOH(Code,S_Code,Qoh) values('I001','COMMON',7)");
            // Opened as module I, the inventory program, which keeps the tab with the repost
            // button.
            FromConfig<Main.frmInvItemRepost>("I", "btnRepost", f => Desk.Click(f, "btnok"));
            Assert.Equal("I001 7,I002 0", Scalar("select group_concat(concat(Code,' ',Qoh) order by Code) from POS_INV_ITEM_QOH where S_Code='COMMON'"));
        }

        [Fact]
        public void J118_LoyalitySetup_saves_the_loyalty_rule()
        {
            Desk.FreshDatabase();
            FromConfig<Main.frmLoyalitySetup>(null, "btnLoyalitySetup", f =>
            {
                Desk.Get<TextBox>(f, "txtamount").Text = "100";
                Desk.Get<TextBox>(f, "txtpoints").Text = "2";
                Desk.Get<TextBox>(f, "txtpointvalue").Text = "0.5";
                Desk.Click(f, "btnok");
            });
            // The three entered values come back unchanged, including the 0.5 point value.
            Assert.Equal("100|2|0.5", Scalar("select concat(Amount,'|',Points,'|',Point_Value) from POS_LOYALITY_SETUP"));
        }

        [Fact]
        public void J119_PosConfiguration_adds_and_updates_outlets()
        {
            Desk.FreshDatabase();
            FromConfig<Main.frmPosConfiguration>(null, "btnPosConfig", f =>
            {
                Desk.Get<TextBox>(f, "txtposdesc").Text = "Bar";
                // The first save has only the description. The second, with the same description
                // plus a type and a code, must leave the outlet holding all three.
                Desk.Click(f, "btnsave");
                Desk.Get<TextBox>(f, "txtposdesc").Text = "Bar";
                Desk.Get<ComboBox>(f, "cbopostype").SelectedIndex = 1;
                Desk.Get<TextBox>(f, "txtposcode").Text = "BAR";
                Desk.Click(f, "btnsave");
            });
            // SelectedIndex 1 of the type list is stored as POS_TYP 3, so list positions and
            // stored type codes differ.
            Assert.Equal("Bar|3|BAR", Scalar("select concat(POS_DESC,'|',POS_TYP,'|',pos_code) from POS_POS_MST"));
        }

        [Fact]
        public void J121_feedback_adds_and_deletes_questions()
        {
            Desk.FreshDatabase();
            FromConfig<Main.frmfeedback>("S", "btnfeedback", f =>
            {
                foreach (string q in new[] { "How was the food?", "How was the service?" })
                {
                    Desk.Get<TextBox>(f, "txtquestion").Text = q;
                    Desk.Click(f, "btnsave");
                }
                // Clicking column 2 of row 0 deletes the first question, so group_concat lists
                // only the second.
                Invoke(f, "grd_CellContentClick", Desk.Get<DataGridView>(f, "grd"), new DataGridViewCellEventArgs(2, 0));
            });
            Assert.Equal("How was the service?", Scalar("select group_concat(Question) from POS_FEEDBACK_MST"));
        }

        [Fact]
        public void J122_NextSetting_saves_deactivate_batch()
        {
            Desk.FreshDatabase();
            FromConfig<Main.frmNextSetting>("S", "btnNext", f =>
            {
                Desk.Get<CheckBox>(f, "chkdeactivatebatch").Checked = true;
                Desk.Click(f, "btnok");
            });
            // The ticked box comes back as True.
            Assert.Equal("True", Scalar("select Deactivate_Batch from POS_Config"));
        }
    }
}
