/*
 * Exercises checkout, bill printing, settlement, undo checkout and bill splitting through
 * frmmdifo's menus. Stay.GuestInHouse puts a guest in room 101 and returns the registration
 * number, and Stay.CheckOut runs the checkout. Dialogs opened on the way are answered by handlers
 * registered with Desk.When. Bills, taxes, receipts and room status are then read back and
 * compared with amounts derived from the same postings.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Xunit;

namespace FrontOffice.Tests
{
    /// <summary>Checkout, bill print and bill settlement (J9-J11), reached from frmmdifo's Transaction menu.</summary>
    public class CheckoutTests
    {
        // Runs the steps from the dialog's own message loop once the When handler has returned, so that the
        // message boxes and dialogs they open are seen (the watch does not run while its handler runs).
        static void Later(Form f, Action steps) => f.BeginInvoke(steps);

        /// <summary>
        /// Returns the registration numbers (first column) of every row in frmStart's in-house
        /// grid.
        /// </summary>
        static string[] InHouse() => Desk.Get<DataGridView>(Application.OpenForms["frmStart"], "grdcheckin").Rows
            .Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue.ToString()).ToArray();

        [Fact]
        public void J9_Checkout_makes_the_bill_and_takes_the_stay_out_of_the_in_house_grid()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            string regno = Stay.GuestInHouse();
            // The grid is refreshed so it shows the new stay before it is checked.
            Desk.Run(() => ((frmStart)Application.OpenForms["frmStart"]).fillcheckinguest());
            Assert.Contains(regno, InHouse());

            // The print dialog is closed at once, so no bill is printed.
            Desk.When<frmprintBill>(f => f.Close());
            Stay.CheckOut(mdi);

            // 1568 is the bill total worked out in the totals test below.
            Assert.Equal("BL00001|" + regno + "|1568|P", string.Join("|", Desk.Query("select Bill_No,Reg_No,Amount,Status from FO_Bill_Mst").Rows[0].ItemArray));
            // One bill line for room rent and one for the restaurant.
            Assert.Equal("2", Stay.Scalar("select count(*) from FO_Bill_Trn where Bill_No='BL00001'"));
            // The stay is marked 'O' and linked to the new bill.
            Assert.Equal("O|BL00001", string.Join("|", Desk.Query("select Status,Bill_No from FO_Checkin").Rows[0].ItemArray));
            Assert.Equal("V", Stay.Scalar("select Room_Status from FO_Room_Mst where RoomNo='101'"));
            Assert.DoesNotContain(regno, InHouse());
            Assert.Equal(new[] { "Checkout: Checkout Completed Successfully. Bill No. BL00001" }, Desk.Messages);
        }

        [Fact]
        public void J10_Bill_print_shows_the_bill_lines_in_the_viewer_and_writes_DOC_fobill_PDF()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            Stay.GuestInHouse();
            // The PDF is deleted first, so its existence afterwards shows that this checkout wrote
            // it.
            string pdf = Path.Combine(Application.StartupPath, "DOC", "fobill.PDF");
            if (File.Exists(pdf)) File.Delete(pdf);
            ReportDocument shown = null;
            // Later runs btnok after the handler returns, so the report viewer it opens is caught
            // by the viewer handler below.
            Desk.When<frmprintBill>(f => Later(f, () => { Desk.Click(f, "btnok"); f.Close(); }));
            Desk.When<Main.frmreportViewer>(v => { shown = (ReportDocument)v.crystalReportViewer1.ReportSource; v.Close(); });
            Stay.CheckOut(mdi);

            Assert.NotNull(shown);
            // Zero-amount lines are skipped, leaving room rent 1000 and restaurant 500.
            var lines = shown.Subreports[0].DataTables.Single().Rows.Cast<DataRow>().Where(r => Convert.ToDouble(r["Amount"]) != 0)
                .Select(r => r["Head"] + " " + r["Amount"]).ToArray();
            Assert.Equal(new[] { "Room Rent 1000", "Restaurant 500" }, lines);
            var general = shown.DataTables.Single().Rows[0];
            // Advance shows the 500 advance plus the 1068 settled, 1568 in all, so the balance is
            // 0.00.
            Assert.Equal("BL00001|1568.00|1568.00|0.00", general["billno"] + "|" + general["BillAmount"] + "|" + general["Advance"] + "|" + general["Balance"]);
            Assert.True(File.Exists(pdf));
        }

        [Fact]
        public void J11_Bill_settlement_records_a_receipt_against_a_bill_left_open_at_checkout()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            string regno = Stay.GuestInHouse();
            Desk.When<frmprintBill>(f => f.Close());
            // With blank third and fourth arguments the bill stays open.
            Stay.CheckOut(mdi, "101", "", "");
            object[] offered = null, after = null;
            Desk.When<frmBillSettlement>(f => Later(f, () =>
            {
                var bills = Desk.Get<ComboBox>(f, "cboBillNo");
                offered = bills.Items.Cast<object>().ToArray();
                // BL00001 is the only open bill.
                bills.SelectedIndex = 0;
                var sett = Desk.Get<ComboBox>(f, "cbosettlement");
                sett.SelectedIndex = sett.FindStringExact("Cash");
                Desk.Click(f, "btnok");
                // After the settlement the list is empty.
                after = bills.Items.Cast<object>().ToArray();
                f.Close();
            }));
            Desk.Run(() => Desk.Click(mdi, "toolbillsettlement"));

            Assert.Equal(new object[] { "BL00001" }, offered);
            Assert.Empty(after);
            // 1068 is the 1568 bill less the 500 check-in advance, which the Remark filter leaves
            // out.
            Assert.Equal(regno + "|BL00001|1068|1", string.Join("|", Desk.Query("select GR_No,Bill_No,Amount,Pay_Mode from FO_REC_TRN where Remark<>'Checkin Advance'").Rows[0].ItemArray));
            Assert.Contains("Bill Settlement: Bill Settled Successfully", Desk.Messages);
        }

        [Fact]
        public void Bill_totals_are_postings_less_discount_plus_their_taxes_and_undo_checkout_finds_the_bill()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            Stay.GuestInHouse();
            Desk.When<frmprintBill>(f => f.Close());
            Stay.CheckOut(mdi);

            // 1000 - 10% + 500 = 1400 taxable; CGST and SGST 6% each = 84; advance 500 + settlement 1068.
            Assert.Equal("1568|1568|100|84|84", string.Join("|", Desk.Query("select Amount,Total,Discount,CGST,SGST from FO_Bill_Mst").Rows[0].ItemArray));
            Assert.Equal(new[] { "1|1400|84", "2|1400|84" }, Desk.Query("select TAXCODE,TAXONAMT,TAXAMT from FO_Bill_Tax where Bill_No='BL00001' order by TAXCODE").Rows
                .Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray());
            // Two receipts against the bill: the 500 advance and the 1068 settlement.
            Assert.Equal("1568|2", string.Join("|", Desk.Query("select sum(Amount),count(*) from FO_REC_TRN where Bill_No='BL00001'").Rows[0].ItemArray));
            string bill = null;
            Desk.When<frmundocheckout>(f =>
            {
                var cbo = Desk.Get<ComboBox>(f, "cboroomNo");
                // Selecting 101 fills the bill number of its last checkout.
                cbo.SelectedIndex = cbo.FindStringExact("101");
                bill = Desk.Get<TextBox>(f, "txtbillno").Text;
                f.Close();
            });
            Desk.Run(() => Desk.Click(mdi, "undoCheckoutToolStripMenuItem"));
            Assert.Equal("BL00001", bill);
        }

        [Fact]
        public void Bill_split_puts_food_on_an_F_bill_and_both_are_printed()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            Stay.GuestInHouse();
            Stay.Exec("update FO_Config set Bill_Split=1");
            string printed = "";
            // Two handlers are registered because the split checkout opens one print dialog per
            // bill, BL first and then FBL.
            Desk.When<frmprintBill>(f => { printed += f.billnos + ";"; f.Close(); });
            Desk.When<frmprintBill>(f => { printed += f.billnos + ";"; f.Close(); });
            Stay.CheckOut(mdi);

            Assert.Equal("BL00001;FBL00001;", printed);
            Assert.Equal(new[] { "FB|FBL00001", "LD|BL00001" }, Desk.Query("select TRN_TYPE,Bill_No from FO_Bill_Trn order by TRN_TYPE").Rows
                .Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray());
            // 560 is the 500 restaurant posting plus CGST and SGST at 6% each (30 + 30).
            Assert.Equal("560", Stay.Scalar("select Amount from FO_Bill_Mst where Bill_No='FBL00001'"));
        }

        [Fact]
        public void Checkout_stops_on_a_blank_or_unknown_room_a_missing_mode_and_an_unsettled_mandatory_balance()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            Stay.GuestInHouse();
            // With settlement mandatory, leaving part of the balance unpaid stops the checkout.
            Stay.Exec("update FO_Config set Settlement_Mandatory=1");
            // Four attempts follow, each stopped by one of the messages asserted below.
            Stay.CheckOut(mdi, "", "Cash", null);
            Stay.CheckOut(mdi, "999", "Cash", null);
            Stay.CheckOut(mdi, "101", "", null);
            // 100 leaves most of the 1068 balance unsettled.
            Stay.CheckOut(mdi, "101", "Cash", "100");

            Assert.Equal(new[] { "Room No.: Room No. Can't be Blank", "Room No.: Invalid Room. Please select from the list.",
                "Settlement: Settlement Mode Can't be Blank", "Settlement: Settle the Balance Amount. Settlement is Mandatory" }, Desk.Messages);
            // No bill is created and the stay keeps status 'I'.
            Assert.Equal("0", Stay.Scalar("select count(*) from FO_Bill_Mst"));
            Assert.Equal("I", Stay.Scalar("select Status from FO_Checkin"));
        }
    }
}
