/*
 * Drives the front-office desk forms through changes made after checkout, each test starting from
 * a fresh database with a guest checked in, and then checks table rows, the in-house grid and the
 * messages shown. A handler for each expected form is queued with Desk.When before the menu item
 * or toolbar button that opens it is clicked, so the queue must be filled first and in the order
 * the forms appear. Dialog keeps an exception thrown inside its handler in the static failure
 * field, and Open rethrows it after the click returns, so only one dialog's failure is tracked at
 * a time.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Xunit;

namespace FrontOffice.Tests
{
    /// <summary>
    /// Changes after checkout (J21 one room of a group, J22 undo checkout, J25 folio, J26 bill modify,
    /// J51 bill reprint), reached from frmmdifo's menus and frmStart's toolbar.
    /// </summary>
    public class BillChangesTests
    {
        /// <summary>
        /// Renders a query as text, with columns joined by "|" and rows by ";", so rooms 101 and
        /// 102 give "101|I;102|O"; a NULL column becomes an empty string, as in "I|".
        /// </summary>
        static string Rows(string sql) => string.Join(";", Desk.Query(sql).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));

        // Stay's guest in house with rooms 101 and 102 in the masters, checked in to the given rooms with no advance.
        static string CheckedIn(params string[] rooms) => Stay.GuestInHouse(0, "101,102", 0, rooms);

        // Transaction > Check Out of room 101 settled in cash; the bill print is closed. Bill BL00001 = 1568.
        static void CheckOut(frmmdifo mdi)
        {
            // Queued before the checkout so the bill print form is closed as soon as it opens; the
            // checkout's messages are then dropped so each test asserts only on its own.
            Desk.When<frmprintBill>(f => f.Close());
            Stay.CheckOut(mdi);
            Desk.Messages.Clear();
        }

        // Acts on the next dialog of type T, always closes it, and hands a failure on to the test.
        static Exception failure;
        static void Dialog<T>(Action<T> act) where T : Form
        {
            // Cleared so that a failure left by an earlier dialog is not rethrown by the next
            // Open.
            failure = null;
            // The exception is caught because it is raised inside the form's handler rather than
            // in the test, and the form is closed in finally so a failed step still ends the
            // dialog.
            Desk.When<T>(f => { try { act(f); } catch (Exception ex) { failure = ex; } finally { if (!f.IsDisposed) f.Close(); } });
        }

        static void Open(Form owner, string item)
        {
            Desk.Run(() => Desk.Click(owner, item));
            // The new exception keeps the dialog's message and holds the original as its inner
            // exception.
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        /// <summary>
        /// FindStringExact returns -1 for text not in the list, which leaves the combo with no
        /// selection.
        /// </summary>
        static void Pick(ComboBox cbo, string text) => cbo.SelectedIndex = cbo.FindStringExact(text);

        /// <summary>
        /// Room numbers as the desk's in-house grid shows them in its second column, skipping the
        /// blank row kept for new entries.
        /// </summary>
        static string[] InHouseRooms() => Desk.Get<DataGridView>(Application.OpenForms["frmStart"], "grdcheckin").Rows
            .Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[1].FormattedValue.ToString()).ToArray();

        [Fact]
        public void J21_One_room_of_a_group_checks_out_and_leaves_the_in_house_grid_while_the_stay_goes_on()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            string regno = CheckedIn("101", "102");
            object[] offered = null;
            Dialog<frmcheckoutsingleroom>(f =>
            {
                var cbo = Desk.Get<ComboBox>(f, "cboroomNo");
                offered = cbo.Items.Cast<object>().ToArray();
                // OK is clicked once before any room is picked, to raise the blank room message
                // expected first in Desk.Messages.
                Desk.Click(f, "btnok");
                Pick(cbo, "102");
                Desk.Click(f, "btnok");
            });
            Open(mdi, "checkoutSingleRoomFromGroupCheckinToolStripMenuItem");

            Assert.Equal(new object[] { "101", "102" }, offered);
            Assert.Equal("101|I;102|O", Rows("select Room_No,Status from FO_Checkin_Detail order by Room_No"));
            Assert.Equal("101|O;102|V", Rows("select RoomNo,Room_Status from FO_Room_Mst order by RoomNo"));
            Assert.Equal("I", Stay.Scalar("select Status from FO_Checkin"));
            Assert.Equal(new[] { "101" }, InHouseRooms());
            Assert.Equal(new[] { "Room No.: Room No. Can't be Blank", "Checkout: Room 102 Checked Out Successfully" }, Desk.Messages);

            // The group's checkout then bills every posting of the stay.
            CheckOut(mdi);
            Assert.Equal("BL00001|" + regno + "|1568", Rows("select Bill_No,Reg_No,Amount from FO_Bill_Mst"));
        }

        [Fact]
        public void J22_Undo_checkout_puts_the_stay_back_in_house_and_cancels_the_bill()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            string regno = CheckedIn("101");
            CheckOut(mdi);
            Dialog<frmundocheckout>(f =>
            {
                Pick(Desk.Get<ComboBox>(f, "cboroomNo"), "101");
                // The first OK, with the remark still empty, gives the Remark message; the second,
                // with a remark filled in, does the undo.
                Desk.Click(f, "btnok");
                Desk.Get<TextBox>(f, "txtremark").Text = "Guest extended stay";
                Desk.Click(f, "btnok");
            });
            Open(mdi, "undoCheckoutToolStripMenuItem");

            Assert.Equal(new[] { "Remark: Remark Can't be Blank", "Undo Checkout: Undo Checkout Completed Successfully" }, Desk.Messages);
            // Bill_No is NULL after the undo, which Rows shows as nothing after the bar.
            Assert.Equal("I|", Rows("select Status,Bill_No from FO_Checkin"));
            Assert.Equal("O", Stay.Scalar("select Room_Status from FO_Room_Mst where RoomNo='101'"));
            Assert.Equal("C", Stay.Scalar("select Status from FO_Bill_Mst where Bill_No='BL00001'"));
            // No bill line is still tied to a bill number, and the next checkout bills the same
            // postings again for 1568.
            Assert.Equal("0", Stay.Scalar("select count(*) from FO_Bill_Trn where Bill_No is not null"));
            Assert.Equal("Guest extended stay|BL00001", Rows("select Remark,Ref_No from FO_Operation_Log where Type='Undo Checkout'"));
            Assert.Equal(new[] { "101" }, InHouseRooms());
            // Checked out again, the stay gets a new bill with the same postings.
            CheckOut(mdi);
            // The cancelled BL00001 is left out by Status<>'C', so the only other bill is the new
            // BL00002.
            Assert.Equal("BL00002|" + regno + "|1568|P", Rows("select Bill_No,Reg_No,Amount,Status from FO_Bill_Mst where Status<>'C'"));
        }

        [Fact]
        public void J25_Folio_of_a_checked_out_bill_is_changed_through_the_bill_help_and_the_reg_no_help_gives_the_reg_no()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            string regno = CheckedIn("101");
            Stay.Exec("insert into FO_Folio_Master(Name) values('Guest Folio'),('Company Folio')");
            CheckOut(mdi);
            string fromRegHelp = null, shownFolio = null;
            // The helps list the one bill; its first row is picked.
            Action<Main.frmMultiColumnHelp> pickFirst = h =>
            {
                try
                {
                    var g = Desk.Get<DataGridView>(h, "grd");
                    g.CurrentCell = g.Rows[0].Cells[0];
                    Desk.Click(h, "btnok");
                }
                finally { if (!h.IsDisposed) h.Close(); }
            };
            // Three handlers for the three help openings in order: the reg no help, then the bill
            // help twice; they go straight to Desk.When, so an exception in them is not kept in
            // failure.
            for (int i = 0; i < 3; i++) Desk.When(pickFirst);
            Dialog<frmUpdateFolio>(f =>
            {
                Desk.Click(f, "btngrhelp");
                fromRegHelp = Desk.Get<TextBox>(f, "txtRegNoCI").Text;
                Desk.Get<RadioButton>(f, "radioButton1").Checked = true;
                Desk.Click(f, "btnbillhelp");
                Pick(Desk.Get<ComboBox>(f, "cboFolioCheckout"), "Company Folio");
                Desk.Click(f, "btnok");
                // Picked again, the bill shows the folio it now has.
                Desk.Click(f, "btnbillhelp");
                shownFolio = Desk.Get<ComboBox>(f, "cboFolioCheckout").Text;
            });
            Open(mdi, "updateFolioToolStripMenuItem");

            Assert.Equal(regno, fromRegHelp);
            Assert.Equal("Company Folio", shownFolio);
            // Company Folio, the second folio inserted into the fresh table, is expected to be
            // stored in the stay as 2.
            Assert.Equal("2", Stay.Scalar("select Folio from FO_Checkin"));
            Assert.Equal("Folio Update|BL00001", Rows("select TRN,Ref_No from FO_Operation_Log where Type='Folio'"));
            Assert.Empty(Desk.Messages);
        }

        [Fact]
        public void J26_Bill_modify_reposts_the_changed_line_keeps_its_old_amount_and_retotals_the_bill()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            CheckedIn("101");
            CheckOut(mdi);
            string[] lines = null;
            string amount = null;
            Desk.Run(() =>
            {
                // Bill Modify opens as an MDI child rather than a dialog, so the form is found
                // among the desk's children and driven inside Desk.Run.
                Desk.Click(mdi, "toolBillModify");
                var f = mdi.MdiChildren.OfType<frmcheckoutEdit>().Single();
                Pick(Desk.Get<ComboBox>(f, "cboBillNo"), "BL00001");
                var grd = Desk.Get<DataGridView>(f, "grd");
                // OK before any change gives the Nothing to Modify message expected first.
                Desk.Click(f, "btnok");
                // Row 1 is the FB0001 line; its fifth cell is set to 600, and column 6, read back
                // below, then shows 600.00.
                grd.Rows[1].Cells[4].Value = "600";
                Desk.Click(f, "btnok");
                lines = grd.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[6].Value).ToArray();
                amount = Desk.Get<TextBox>(f, "txtbillamount").Text;
                f.Close();
            });

            Assert.Equal(new[] { "Bill Modify: Nothing to Modify", "Bill Modify: Bill Modified Successfully. Bill No. BL00001" }, Desk.Messages);
            Assert.Equal(new[] { "LD0001 1000.00", "FB0001 600.00" }, lines);
            // 900 + 600 = 1500 taxable, CGST and SGST 6% each = 90.
            Assert.Equal("1680.00", amount);
            Assert.Equal("1680|1680|100|90|90", Rows("select Amount,Total,Discount,CGST,SGST from FO_Bill_Mst"));
            Assert.Equal("1|1500|90;2|1500|90", Rows("select TAXCODE,TAXONAMT,TAXAMT from FO_Bill_Tax order by TAXCODE"));
            Assert.Equal("FB0001|600|BL00001", Rows("select TRN_REFNO,Amount,Bill_No from FO_Bill_Trn where TRN_TYPE='FB'"));
            // The history table keeps the line's old amount of 500 under edit number 1, while
            // FO_Bill_Trn holds the new 600.
            Assert.Equal("FB0001|1|500", Rows("select TRN_REFNO,Edit_No,Amount from FO_BILL_TRN_HIS"));
        }

        [Fact]
        public void J51_Bill_reprint_from_the_desk_toolbar_shows_the_picked_bill_in_the_viewer()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            string regno = CheckedIn("101");
            CheckOut(mdi);
            string printed = null;
            ReportDocument shown = null;
            Dialog<frmbillreprint>(f =>
            {
                Desk.Click(f, "btnok");
                Pick(Desk.Get<ComboBox>(f, "cboBillNo"), "BL00001");
                Desk.Click(f, "btnok");
            });
            // The reprint continues through the bill print form, whose regno and billnos show what
            // it was given; after its OK the report viewer queued next is expected.
            Desk.When<frmprintBill>(f => { printed = f.regno + " " + f.billnos; Desk.Click(f, "btnok"); f.Close(); });
            Desk.When<Main.frmreportViewer>(v => { shown = (ReportDocument)v.crystalReportViewer1.ReportSource; v.Close(); });
            Open(Application.OpenForms["frmStart"], "toolprint");

            Assert.Equal(regno + " BL00001", printed);
            // The viewer's report has a single data table whose first row holds the bill number
            // and amount.
            Assert.Equal("BL00001|1568.00", shown.DataTables.Single().Rows[0]["billno"] + "|" + shown.DataTables.Single().Rows[0]["BillAmount"]);
            Assert.Equal(new[] { "Bill No.: Bill No. Can't be Blank" }, Desk.Messages);
            // Bill format 2 (1668, no discount line) takes each receipt (500 advance, 1068 at checkout) off once.
            Desk.Exec("update FO_Config set Bill_Format='2'");
            // This time the bill is picked before the first OK, so a single click goes through.
            Dialog<frmbillreprint>(f => { Pick(Desk.Get<ComboBox>(f, "cboBillNo"), "BL00001"); Desk.Click(f, "btnok"); });
            Desk.When<frmprintBill>(f => { Desk.Click(f, "btnok"); f.Close(); });
            Desk.When<Main.frmreportViewer>(v => { shown = (ReportDocument)v.crystalReportViewer1.ReportSource; v.Close(); });
            Open(Application.OpenForms["frmStart"], "toolprint");
            var general = shown.DataTables.Single().Rows[0];
            // Advance is the two receipts once, 500 + 1068 = 1568, and Balance is 1668 - 1568 =
            // 100.
            Assert.Equal("1668.00|1568.00|100.00", general["BillAmount"] + "|" + general["Advance"] + "|" + general["Balance"]);
        }
    }
}
