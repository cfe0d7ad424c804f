/*
 * Runs the sales, tax and collection reports and checklists on the Report menu against one stay,
 * and checks each report's name and rows. GuestInHouse adds a Card settlement, company Acme Ltd
 * and agent GoTrips on top of Stay's masters with laundry. It then checks in Arun Kumar with a 500
 * advance and posts room rent of 1000, which carries 120 GST. CheckedOut continues from there to a
 * cash checkout that produces bill BL00001 of 1120. Each test starts from Desk.FreshDatabase,
 * prints through Stay.Print with btnprint as the default button, and compares a report's columns
 * with Rows. Tests that insert rows by hand rely on ids and ref nos such as LD0001, LA0001 and
 * RC00001 that a fresh database starts from.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Xunit;

namespace FrontOffice.Tests
{
    /// <summary>Sales, tax, collection reports and checklists of frmmdifo's Report menu (J65-J79, J82-J86, J90).</summary>
    public class ReportsSalesTests
    {
        // The desk open, Stay's masters with rooms 101 and 102 and Laundry instead of the restaurant, payment mode Card,
        // company Acme Ltd and agent GoTrips, Arun Kumar of both checked in to 101 with a 500 cash advance and a
        // room-rent posting of 1000 (12% GST). Returns the reg no.
        static string GuestInHouse()
        {
            Stay.Mdi();
            Stay.Masters("101,102", food: false, laundry: true);
            // The settlement mode, company and agent are inserted before the check-in so that the
            // stay can refer to them.
            Stay.Exec("insert into POS_SETTLEMENT_MST(Sett_Desc,Sett_Typ,Status) values('Card','R','A');" +
                      "insert into FO_COMPANY_MASTER(Name,GST_No) values('Acme Ltd','33AAACA1234A1Z5');" +
                      "insert into FO_AGENT_MST(Name,Status) values('GoTrips','A')");
            // Compared with the other report tests, this check-in passes 1 and 1 after the
            // advance. The reports in J67, J70, J73 and J75 expect Acme Ltd and GoTrips on this
            // stay.
            string regno = Stay.CheckIn("Arun Kumar", 500, 1, 1, ("101", 1000));
            // The head is named Room Rent, and J65 expects 120 in taxes on this 1000, which is
            // 12%.
            Stay.Post(regno, "LD", 1000, name: "Room Rent");
            return regno;
        }

        // GuestInHouse, then checked out of 101 settling the balance in cash: bill BL00001 of 1000 + 120 GST.
        static void CheckedOut()
        {
            GuestInHouse();
            // The handler is registered before the checkout so that the bill print form it shows
            // is closed and does not block the test.
            Desk.When<frmprintBill>(f => f.Close());
            // The checkout settles 1120 less the 500 advance, which is the 620 cash receipt J66
            // expects.
            Stay.CheckOut(Stay.Mdi());
        }

        /// <summary>
        /// Unlike the other report tests, the default button here is btnprint; forms that print
        /// from btnok receive it explicitly.
        /// </summary>
        static ReportDocument Print<T>(string menu, Action<T> fill, string button = "btnprint") where T : Form => Stay.Print(menu, fill, button);

        // The report's rows, each as the given columns joined by '|', rows joined by ','.
        static string Rows(ReportDocument rpt, params string[] columns) =>
            string.Join(",", rpt.DataTables[0].Rows.Cast<DataRow>().Select(r => string.Join("|", columns.Select(c => r[c].ToString()))));

        // Chooses the item as a click on the list does.
        static void Pick(Form f, string combo, string text)
        {
            var c = Desk.Get<ComboBox>(f, combo);
            // FindStringExact returns -1 when no item matches, which clears the selection rather
            // than throwing.
            c.SelectedIndex = c.FindStringExact(text);
        }

        static void Check(Form f, string option) => Desk.Get<RadioButton>(f, option).Checked = true;

        [Fact]
        public void J65_Sale_report_lists_the_postings_of_the_period_with_their_taxes()
        {
            Desk.FreshDatabase();
            string regno = GuestInHouse();
            var rpt = Print<FrontOffice.Report.Frmsalereport>("saleReportToolStripMenuItem", f => { });
            Assert.Equal("FO_SALE_REPORT", rpt.Name);
            Assert.Equal("LD0001|" + regno + "|Room Rent|101|1000|120", Rows(rpt, "TRN_REFNO", "REG_NO", "Name", "Room_No", "Amount", "Taxes"));
            // The summary option with a start date of tomorrow swaps to the summary report and
            // leaves the posting of today outside the period.
            rpt = Print<FrontOffice.Report.Frmsalereport>("saleReportToolStripMenuItem", f => { Check(f, "optsummary"); Desk.Get<DateTimePicker>(f, "dateTimePicker1").Value = DateTime.Today.AddDays(1); });
            Assert.Equal("FO_SALE_SUMMARY_REPORT", rpt.Name);
            Assert.Equal(0, rpt.DataTables[0].Rows.Count);
        }

        [Fact]
        public void J66_Receipt_report_lists_the_receipts_of_the_period_by_payment_mode()
        {
            Desk.FreshDatabase();
            CheckedOut();
            var rpt = Print<FrontOffice.Report.frmmiscreport>("receiptReportToolStripMenuItem", f => { });
            Assert.Equal("FO_RECEIPT_DETAIL", rpt.Name);
            // Two cash receipts are expected: the 500 advance and the 620 paid at checkout, which
            // together make the bill's 1120.
            Assert.Equal("RC00001|500|Cash|101,RC00002|620|Cash|101", Rows(rpt, "REF_NO", "AMOUNT", "SETT_DESC", "Room_No"));
            // Only cash was received, so picking Card leaves the summary empty.
            rpt = Print<FrontOffice.Report.frmmiscreport>("receiptReportToolStripMenuItem", f => { Pick(f, "cbotranshead", "Card"); Check(f, "optsummary"); });
            Assert.Equal("FO_Receipt_Summary", rpt.Name);
            Assert.Equal(0, rpt.DataTables[0].Rows.Count);
        }

        [Fact]
        public void J67_Gst_report_lists_bills_or_postings_of_the_period_with_their_tax()
        {
            Desk.FreshDatabase();
            CheckedOut();
            var rpt = Print<FrontOffice.Report.frmgstreport>("gstReportToolStripMenuItem", f => { });
            // The 120 GST appears split as 60 CGST and 60 SGST on the 1000 room rent, with the
            // company's GSTIN.
            Assert.Equal("BL00001|Arun Kumar|Acme Ltd|33AAACA1234A1Z5|Room Rent|1000|60|60", Rows(rpt, "billno", "guestname", "companyname", "gstin", "head", "amount", "cgstamount", "sgstamount"));
            // The only bill carries Acme Ltd's GSTIN, so the B2C option is expected to list
            // nothing.
            rpt = Print<FrontOffice.Report.frmgstreport>("gstReportToolStripMenuItem", f => Check(f, "optb2c"));
            Assert.Equal(0, rpt.DataTables[0].Rows.Count);
            rpt = Print<FrontOffice.Report.frmgstreport>("gstReportToolStripMenuItem", f => Check(f, "optAllNew"));
            Assert.Equal("FO_GST_NEW", rpt.Name);
            Assert.Equal("BL00001|Arun Kumar|1000|1120|60|60", Rows(rpt, "billno", "guestname", "Taxable", "amount", "cgstamount", "sgstamount"));
            // A posting of 2500 less 10% carries 135+135 GST on 2250: its total is 2520.
            Stay.Post(Stay.Scalar("select GR_No from FO_Checkin"), "LA", 2500, 10, name: "Laundry");
            rpt = Print<FrontOffice.Report.frmgstreport>("gstReportToolStripMenuItem", f => Check(f, "opttransaction"));
            // Both postings are listed under the transaction option, LA0001 before LD0001, each
            // with its total, for example 1000 + 60 + 60 = 1120.
            Assert.Equal("LA0001|Arun Kumar|101|Laundry|2500|135|135|2520,LD0001|Arun Kumar|101|Room Rent|1000|60|60|1120", Rows(rpt, "billno", "guestname", "roomno", "head", "amount", "cgstamount", "sgstamount", "Total"));
            // The posting made after checkout is on no bill, so the bill's rows stay as they were.
            rpt = Print<FrontOffice.Report.frmgstreport>("gstReportToolStripMenuItem", f => { });
            Assert.Equal("BL00001|Room Rent|1000|60|60", Rows(rpt, "billno", "head", "amount", "cgstamount", "sgstamount"));
        }

        [Fact]
        public void J68_Bill_wise_tax_collection_lists_each_bill_with_its_taxes()
        {
            Desk.FreshDatabase();
            CheckedOut();
            var rpt = Print<FrontOffice.Report.frmbillwisetaxcollectionreport>("billWiseTaxCollectionReportToolStripMenuItem", f => { });
            // The bill is spread over caption rows: the amount 1120, 1000 as the base for CGST and
            // for SGST, and 60 of each tax.
            Assert.Equal("Amount|1120,CGST Amount|1000,CGST Tax|60,SGST Amount|1000,SGST Tax|60", Rows(rpt, "caption", "amount"));
            Assert.Equal("BL00001", string.Join(",", rpt.DataTables[0].Rows.Cast<DataRow>().Select(r => r["billno"]).Distinct()));
        }

        [Fact]
        public void J69_Bill_register_lists_the_bills_with_their_receipts_or_postings()
        {
            Desk.FreshDatabase();
            CheckedOut();
            // A bill without receipts totals its Amount, as a paid bill does.
            Stay.Exec("insert into FO_BILL_MST(Bill_No,Reg_No,DT,Amount,Total,Status) select 'BL00002',Reg_No,DT,1121,1120.5,'A' from FO_BILL_MST");
            var rpt = Print<FrontOffice.Report.frmbillRegister>("billRegisterToolStripMenuItem", f => { });
            Assert.Equal("Fo_Bill_Register_receipt", rpt.Name);
            Assert.Contains("BL00001|Arun Kumar|Acme Ltd|1120", Rows(rpt, "billno", "guestname", "companyname", "Total"));
            // A bill with no receipts is expected under the head Pending.
            Assert.Contains("BL00002|Pending|1121", Rows(rpt, "billno", "head", "Total"));
            rpt = Print<FrontOffice.Report.frmbillRegister>("billRegisterToolStripMenuItem", f => Check(f, "opdetail"));
            Assert.Equal("FO_BILL_REGISTER_DETAIL", rpt.Name);
            Assert.Equal("BL00001|LD0001|Room Rent|1000|60|60", Rows(rpt, "billno", "Trn_RefNo", "head", "amount", "cgst", "sgst"));
        }

        [Fact]
        public void J70_Company_wise_sale_lists_the_bills_of_the_chosen_company()
        {
            Desk.FreshDatabase();
            CheckedOut();
            Stay.Exec("insert into FO_COMPANY_MASTER(Name) values('Zenith')");
            var rpt = Print<FrontOffice.Report.frmCompanywiseSale>("companyWiseSaleReportToolStripMenuItem", f => Pick(f, "cbocompany", "Acme Ltd"));
            // The bill's 1120 total is expected against its Cash settlement of 1120; the Zenith
            // company added above has no bills.
            Assert.Equal("BL00001|Arun Kumar|Acme Ltd|1120|Cash|1120", Rows(rpt, "billno", "guestname", "companyname", "Total", "head", "amount"));
            rpt = Print<FrontOffice.Report.frmCompanywiseSale>("companyWiseSaleReportToolStripMenuItem", f => Pick(f, "cbocompany", "Zenith"));
            Assert.Equal(0, rpt.DataTables[0].Rows.Count);
        }

        [Fact]
        public void J71_Sale_and_collection_summary_totals_receipts_by_mode_and_sales_by_head()
        {
            Desk.FreshDatabase();
            CheckedOut();
            var rpt = Print<FrontOffice.Report.frmtotalcollectionreport>("totalCollectionReportToolStripMenuItem", f => { });
            // Receipts come as flag C rows and sales as flag S rows. Here 1120 in cash equals 1000
            // room rent plus 60 CGST plus 60 SGST, with IGST 0.
            Assert.Equal("Cash|1120|C,Room Rent|1000|S,CGST|60|S,SGST|60|S,IGST|0|S", Rows(rpt, "paymode", "amount", "flag"));
        }

        [Fact]
        public void J72_Tariff_difference_compares_the_charged_tariff_with_the_room_rate()
        {
            Desk.FreshDatabase();
            string regno = GuestInHouse();
            // Room 101's rate is 1100 single and 1400 double; the stay's pax of 2 makes the
            // standard tariff 1400 against the 1000 charged.
            Stay.Exec("insert into FO_ROOM_RATE(Property_ID,Room_No,EP_Single,EP_Double) values(1,'101',1100,1400)");
            var rpt = Print<FrontOffice.Report.frmmiscreport>("tariffDifferenceReportToolStripMenuItem", f => { });
            Assert.Equal("FO_Tariff_Difference", rpt.Name);
            Assert.Equal("Arun Kumar|101|" + regno + "|2|1000|1400", Rows(rpt, "GuestName", "RoomNo", "RegNo", "Pax", "Tariff", "StTariff"));
        }

        [Fact]
        public void J73_Travel_agent_sale_lists_the_agents_bills_and_commission()
        {
            Desk.FreshDatabase();
            CheckedOut();
            // Commission is set on every agent, and GoTrips is the only one.
            Stay.Exec("update FO_AGENT_MST set COMM=10");
            var rpt = Print<FrontOffice.Report.frmTravelAgentWise>("toolotatravelagentwisesale", f => { Pick(f, "cbocompany", "GoTrips"); Check(f, "optdetail"); });
            Assert.Equal("Fo_Bill_Register_Agent", rpt.Name);
            Assert.Contains("BL00001|Arun Kumar|GoTrips|1120", Rows(rpt, "billno", "guestname", "companyname", "Total"));
            rpt = Print<FrontOffice.Report.frmTravelAgentWise>("toolotatravelagentwisesale", f => { });
            Assert.Equal("FO_AGENT_COMM", rpt.Name);
            // The summary is expected to give the bill's pax 2, its LD amount 1000 and the agent's
            // commission rate 10.
            Assert.Equal("BL00001|GoTrips|2|1000|10", Rows(rpt, "billno", "companyname", "pax", "LD", "COMM"));
        }

        [Fact]
        public void J74_Company_ledger_shows_the_opening_and_the_entries_of_the_period()
        {
            Desk.FreshDatabase();
            GuestInHouse();
            // The 2001 receipt of 300 becomes the opening balance; today's receipt of 2000 and
            // payment of 700 fall in the period.
            Stay.Exec("insert into FO_COMPANY_LEDGER(Ref_No,DT,COMPID,RecAmount,PayAmount,SETTID,Remark,Flag,UID) values(1,'2001-01-01',1,300,0,1,'Old','R','admin'),(2,'" + Stay.Day + "',1,2000,0,1,'Advance','R','admin'),(3,'" + Stay.Day + "',1,0,700,1,'Refund','P','admin')");
            var rpt = Print<FrontOffice.Report.frmCompanyWiseRceiptLedger>("toolCompanyWiseReceiptLedger", f => { Pick(f, "cbocompany", "Acme Ltd"); Check(f, "optdetail"); });
            Assert.Equal("FO_Company_Receipt_Ledger_Detail", rpt.Name);
            rpt = Print<FrontOffice.Report.frmCompanyWiseRceiptLedger>("toolCompanyWiseReceiptLedger", f => { });
            Assert.Equal("FO_Company_Receipt_Ledger_Summary", rpt.Name);
            Assert.Equal("Acme Ltd|300|2000|700", Rows(rpt, "Name", "Opening", "Receipt", "payment"));
        }

        [Fact]
        public void J75_Room_occupancy_lists_the_stays_of_the_period()
        {
            Desk.FreshDatabase();
            string regno = GuestInHouse();
            // This form prints from btnok, and its default option gives the detail report.
            var rpt = Print<FrontOffice.Report.frmRoomOcupancy>("roomOccupancyAnalysisToolStripMenuItem", f => { }, "btnok");
            Assert.Equal("FO_Room_Occupancy_Detail", rpt.Name);
            Assert.Equal(regno + "|101|Arun Kumar|Acme Ltd|1000|EP", Rows(rpt, "GR_No", "Room_No", "guest", "Company", "Tariff", "Meal_Plan"));
            // The room-wise option below also needs a room picked from cboRoomNo before printing.
            rpt = Print<FrontOffice.Report.frmRoomOcupancy>("roomOccupancyAnalysisToolStripMenuItem", f => { Check(f, "opsummary"); Check(f, "optformat1"); }, "btnok");
            Assert.Equal("FO_ROOM_OCCUPANCY_FORMAT1", rpt.Name);
            rpt = Print<FrontOffice.Report.frmRoomOcupancy>("roomOccupancyAnalysisToolStripMenuItem", f => { Check(f, "opsummary"); Check(f, "optRoomWise"); Pick(f, "cboRoomNo", "101"); }, "btnok");
            Assert.Equal("FO_Room_Occupancy_Detail_Room", rpt.Name);
        }

        [Fact]
        public void J76_Transaction_checklist_lists_the_postings_of_the_chosen_head()
        {
            Desk.FreshDatabase();
            string regno = GuestInHouse();
            // A 60 laundry posting with item SH is added, so the checklist for Room Rent must
            // leave out LA0001.
            Stay.Post(regno, "LA", 60, 0, "SH", "Shirt");
            var rpt = Print<FrontOffice.Report.frmmiscreport>("tooltransactionchecklist", f => Pick(f, "cbotranshead", "Room Rent"));
            Assert.Equal("FO_TRANSACTION_CHECKLIST", rpt.Name);
            Assert.Equal("LD0001|1000|60|60|101|Room Rent", Rows(rpt, "TRN_REFNO", "amt", "CGST", "SGST", "Room_No", "Name"));
            rpt = Print<FrontOffice.Report.frmmiscreport>("tooltransactionchecklist", f => Check(f, "optsummary"));
            Assert.Equal("FO_Transaction_Summary", rpt.Name);
            // The summary's row order is not fixed, so its rows are sorted before comparing.
            Assert.Equal("LA0001|Laundry,LD0001|Room Rent", string.Join(",", Rows(rpt, "TRN_REFNO", "Name").Split(',').OrderBy(r => r)));
        }

        [Fact]
        public void J77_Detailed_transaction_checklist_is_on_the_menu_and_lists_item_lines()
        {
            Desk.FreshDatabase();
            string regno = GuestInHouse();
            Stay.Post(regno, "LA", 60, 0, "SH", "Shirt");
            var rpt = Print<FrontOffice.Report.frmmiscreport>("tooltransactionchecklistdetail", f => Pick(f, "cbotranshead", "Laundry"));
            Assert.Equal("FO_DETAILED_TRANSACTION", rpt.Name);
            // The item line is expected as quantity 1 at rate 60.
            Assert.Equal("LA0001|Laundry|SH|Shirt|1|60", Rows(rpt, "refno", "head", "itemcode", "itemname", "qty", "rate"));
        }

        [Fact]
        public void J78_Pending_bill_report_shows_bill_amount_against_received()
        {
            Desk.FreshDatabase();
            string regno = GuestInHouse();
            // The bill is inserted by hand and every receipt, here just the 500 advance, is linked
            // to it, so 500 is expected against 1120.
            Stay.Exec("insert into FO_BILL_MST(Bill_No,Reg_No,DT,Amount,Total,Status,UID) values('BL00001','" + regno + "','" + Stay.Day + "',1120,1120,'A','admin');" +
                 "update FO_REC_TRN set Bill_No='BL00001'");
            var rpt = Print<FrontOffice.Report.frmmiscreport>("pendingBillReportToolStripMenuItem", f => { });
            Assert.Equal("BL00001|1120|500", Rows(rpt, "Bill_No", "amt", "rec"));
        }

        [Fact]
        public void J79_Daily_posting_report_lists_the_postings_of_the_date()
        {
            Desk.FreshDatabase();
            string regno = GuestInHouse();
            var rpt = Print<FrontOffice.Report.frmdayendpostingreport>("dailyPostingReportToolStripMenuItem", f => { }, "btnok");
            Assert.Equal("FO_DateEnd_Report", rpt.Name);
            Assert.Equal("101|" + regno + "|Arun Kumar|LD0001|Room Rent|1000|120", Rows(rpt, "RoomNo", "RegNo", "GuestName", "RefNo", "Head", "TrnAmount", "Taxes"));
            // With the date set to yesterday, today's posting drops out.
            rpt = Print<FrontOffice.Report.frmdayendpostingreport>("dailyPostingReportToolStripMenuItem", f => Desk.Get<DateTimePicker>(f, "dateTimePicker1").Value = DateTime.Today.AddDays(-1), "btnok");
            Assert.Equal(0, rpt.DataTables[0].Rows.Count);
        }

        [Fact]
        public void J82_Cancelled_receipt_report_lists_only_cancelled_receipts()
        {
            Desk.FreshDatabase();
            GuestInHouse();
            // Before the update nothing is cancelled, so the report starts empty.
            Assert.Equal(0, Print<FrontOffice.Report.frmmiscreport>("cancelledReceiptReportToolStripMenuItem", f => { }).DataTables[0].Rows.Count);
            Stay.Exec("update FO_REC_TRN set Status='C'");
            var rpt = Print<FrontOffice.Report.frmmiscreport>("cancelledReceiptReportToolStripMenuItem", f => { });
            Assert.Equal("RC00001|500|Cash", Rows(rpt, "REF_NO", "AMOUNT", "SETT_DESC"));
        }

        [Fact]
        public void J83_Cancelled_transaction_report_lists_only_cancelled_postings()
        {
            Desk.FreshDatabase();
            string regno = GuestInHouse();
            Stay.Post(regno, "LA", 60, 0, "SH", "Shirt");
            // Only the laundry posting is cancelled, so the room rent posting must not appear.
            Stay.Exec("update FO_BILL_TRN set Status='C' where TRN_REFNO='LA0001'");
            var rpt = Print<FrontOffice.Report.frmmiscreport>("cancelledTransactionReportToolStripMenuItem", f => { });
            Assert.Equal("LA0001|60|Laundry", Rows(rpt, "TRN_REFNO", "amt", "Name"));
        }

        [Fact]
        public void J84_Transaction_modification_report_shows_old_and_new_amounts()
        {
            Desk.FreshDatabase();
            GuestInHouse();
            // One history row with an old amount of 800 is copied for the only posting, LD0001.
            Stay.Exec("insert into FO_BILL_TRN_HIS(TRN_REFNO,Edit_No,Amount,Room_No) select TRN_REFNO,1,800,'101' from FO_BILL_TRN");
            var rpt = Print<FrontOffice.Report.frmmiscreport>("transactionModificationReportToolStripMenuItem", f => { });
            Assert.Equal("LD0001|1000|800|101", Rows(rpt, "TRN_REFNO", "newamt", "oldamount", "Room_No"));
        }

        [Fact]
        public void J85_Receipt_modification_report_shows_old_and_new_amounts()
        {
            Desk.FreshDatabase();
            GuestInHouse();
            // One history row with an old amount of 400 is added for the only receipt, the 500
            // advance.
            Stay.Exec("insert into FO_REC_TRN_HIS(Ref_No,Edit_No,Amount,DT) select Ref_No,1,400,DT from FO_REC_TRN");
            var rpt = Print<FrontOffice.Report.frmmiscreport>("toolreceiptmodificationreport", f => { });
            Assert.Equal("RC00001|500|400|Cash", Rows(rpt, "REF_NO", "newamt", "oldamount", "SETT_DESC"));
        }

        [Fact]
        public void J86_Room_transfer_report_lists_the_transfers_of_the_period()
        {
            Desk.FreshDatabase();
            string regno = GuestInHouse();
            // Two transfers are inserted, one on Stay.Day and one in 2001, and only today's is
            // expected.
            Stay.Exec("insert into FO_TRANSFER_ROOM(DT,Reg_No,From_Room,To_Room,From_Tariff,To_Tariff,UID,Remark) values('" + Stay.Day + "','" + regno + "','101','102',1000,1200,'admin','AC fault'),('2001-01-01','" + regno + "','102','101',1200,1000,'admin','old')");
            var rpt = Print<FrontOffice.Report.frmmiscreport>("trnaferredRoomReportToolStripMenuItem", f => { });
            Assert.Equal(regno + "|101|102|1200|AC fault", Rows(rpt, "Reg_No", "From_Room", "To_Room", "To_Tariff", "remark"));
        }

        [Fact]
        public void J90_Laundry_sales_report_is_on_the_menu_and_lists_the_laundry_items_of_the_period()
        {
            Desk.FreshDatabase();
            string regno = GuestInHouse();
            Stay.Post(regno, "LA", 60, 0, "SH", "Shirt");
            var rpt = Print<FrontOffice.Report.frmLaundrySalesReport>("toolLaundrySales", f => { }, "btnok");
            // The laundry line of 1 at 60 is expected with an amount of 60 for room 101.
            Assert.Equal("LA0001|101|SH|Shirt|1|60|60", Rows(rpt, "refno", "roomno", "itemcode", "itemname", "qty", "rate", "Amount"));
            // A start date of tomorrow leaves the posting of today outside the period.
            rpt = Print<FrontOffice.Report.frmLaundrySalesReport>("toolLaundrySales", f => Desk.Get<DateTimePicker>(f, "dateTimePicker1").Value = DateTime.Today.AddDays(1), "btnok");
            Assert.Equal(0, rpt.DataTables[0].Rows.Count);
        }
    }
}
