/*
 * Runs each report or reprint on the Report menu against a known stay and checks the report's
 * data. Every test first calls Desk.FreshDatabase and then, in most cases, GuestInHouse to build
 * one checked-in guest. It then hands Stay.Print the menu item's name, a callback that fills the
 * opened form, and the button to press. The resulting ReportDocument's table names, rows and
 * subreports are compared with values read back through Stay.Scalar. When the form refuses to
 * print, Print yields null and the refusal text is found in Desk.Messages, which the tests share
 * with the desk.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Xunit;

namespace FrontOffice.Tests
{
    /// <summary>Document prints and reports of frmmdifo's Report menu (J53-J64, J80, J81, J87-J89).</summary>
    public class ReportsPrintsTests
    {
        // The desk open, Stay's masters with rooms 101 and 102 and no restaurant, Arun Kumar checked in to 101
        // with a 500 cash advance and a room-rent posting of 1000. Returns the reg no.
        static string GuestInHouse()
        {
            Stay.Mdi();
            Stay.Masters("101,102", food: false);
            // The returned reg no is the value the tests later expect in the GR_No or Reg_No
            // columns, so it must not be regenerated after this call.
            string regno = Stay.CheckIn("Arun Kumar", 500, 0, 0, ("101", 1000));
            // This LD posting of 1000 is the only FO_BILL_TRN row after a fresh database, which is
            // why J55 and J57 can read its TRN_REFNO with an unfiltered Stay.Scalar.
            Stay.Post(regno, "LD", 1000);
            return regno;
        }

        /// <summary>
        /// The button defaults to btnok, and tests pass btnprint for forms that print from a
        /// different button; J53 and J57 show a null result when the form stops with a message
        /// instead of producing a report.
        /// </summary>
        static ReportDocument Print<T>(string menu, Action<T> fill, string button = "btnok") where T : Form => Stay.Print(menu, fill, button);

        /// <summary>
        /// Values of one column in row order, joined by commas. Two rows of Arun Kumar give "Arun
        /// Kumar,Arun Kumar" (J64), and an empty table gives an empty string.
        /// </summary>
        static string Col(ReportDocument rpt, string column) =>
            string.Join(",", rpt.DataTables[0].Rows.Cast<DataRow>().Select(r => r[column].ToString()));

        /// <summary>
        /// Used as the fill callback for period reports, so the period is today to today. Rows
        /// dated Stay.Day are expected inside it and rows dated 2001-01-01 outside it, as J58, J80,
        /// J81 and J88 assert.
        /// </summary>
        static void Today(Form f)
        {
            Desk.Get<DateTimePicker>(f, "dateTimePicker1").Value = DateTime.Today;
            Desk.Get<DateTimePicker>(f, "dateTimePicker2").Value = DateTime.Today;
        }

        [Fact]
        public void J53_Receipt_reprint_shows_the_chosen_receipt_and_asks_for_a_ref_no()
        {
            Desk.FreshDatabase();
            string regno = GuestInHouse();
            // The unfiltered select relies on the check-in having written exactly one receipt, the
            // 500 cash advance.
            string refno = Stay.Scalar("select Ref_No from FO_REC_TRN");
            // An empty fill leaves no ref no chosen, so no report is expected and the form's
            // prompt must be recorded instead.
            Assert.Null(Print<FrontOffice.Report.frmreceiptreprint>("receiptReprintToolStripMenuItem", f => { }));
            Assert.Contains("Reference No: Select Ref. No.", Desk.Messages);
            var rpt = Print<FrontOffice.Report.frmreceiptreprint>("receiptReprintToolStripMenuItem",
                f => Desk.Get<ComboBox>(f, "cborefno").SelectedItem = refno);
            Assert.Equal("receipt", rpt.DataTables[0].TableName);
            // One receipt row is expected, joining ref no, reg no, guest, settlement and amount,
            // for example RC00001|<regno>|Arun Kumar|Cash|500.
            Assert.Equal(refno + "|" + regno + "|Arun Kumar|Cash|500", string.Join("|", rpt.DataTables[0].Rows.Cast<DataRow>()
                .Select(r => r["Ref_No"] + "|" + r["GR_No"] + "|" + r["GuestName"] + "|" + r["Sett_Desc"] + "|" + r["Amount"])));
            Assert.Equal(1, rpt.Subreports[0].DataTables[0].Rows.Count);
        }

        [Fact]
        public void J54_CForm_print_shows_the_foreigner_of_the_chosen_ref_no()
        {
            Desk.FreshDatabase();
            string regno = GuestInHouse();
            // The C-form row is tied to the stay's reg no under ref no CF0001, and the report is
            // expected to show its passport number.
            Stay.Exec("insert into FO_CFORM_DETAIL(Ref_No,GR_No,Nationality,Passport_No) values('CF0001','" + regno + "','British','P1234')");
            // The read-only ref-no box is filled through the lookup, its one row picked.
            Desk.When<Main.frmMultiColumnHelp>(h => { Desk.Click(h, "btnok"); if (!h.IsDisposed) h.Close(); });
            var rpt = Print<FrontOffice.Report.frmForeinerPrint>("toolcformprint", f => Desk.Click(f, "btnbillhelp"));
            // No message means the ref no filled through the lookup passed the form's check.
            Assert.Empty(Desk.Messages);
            Assert.Equal("cform", rpt.DataTables[0].TableName);
            Assert.Equal("Arun Kumar", Col(rpt, "guestname"));
            Assert.Equal("P1234", Col(rpt, "passportno"));
        }

        [Fact]
        public void J55_Transaction_print_shows_the_posting_of_the_chosen_ref_no()
        {
            Desk.FreshDatabase();
            GuestInHouse();
            string refno = Stay.Scalar("select TRN_REFNO from FO_BILL_TRN");
            var rpt = Print<FrontOffice.Report.frmTransactionPrint>("tooltransactionprint",
                f => Desk.Get<ComboBox>(f, "cborefno").Text = refno, "btnprint");
            Assert.Equal("Transaction", rpt.DataTables[0].TableName);
            Assert.Equal(1, rpt.DataTables[0].Rows.Count);
            // For the one posting, the second subreport is expected to hold two rows.
            Assert.Equal(2, rpt.Subreports[1].DataTables[0].Rows.Count);
        }

        [Fact]
        public void J57_Detailed_transaction_reprint_is_on_the_menu_and_shows_the_posting_with_its_items()
        {
            Desk.FreshDatabase();
            GuestInHouse();
            string refno = Stay.Scalar("select TRN_REFNO from FO_BILL_TRN");
            // With no ref no the detailed reprint gives the same prompt as the receipt reprint in
            // J53.
            Assert.Null(Print<FrontOffice.Report.frmtransctionreprint>("detailedTransactionReprintToolStripMenuItem", f => { }));
            Assert.Contains("Reference No: Select Ref. No.", Desk.Messages);
            var rpt = Print<FrontOffice.Report.frmtransctionreprint>("detailedTransactionReprintToolStripMenuItem",
                f => Desk.Get<ComboBox>(f, "cborefno").Text = refno);
            Assert.Equal("Arun Kumar", Col(rpt, "guestname"));
            Assert.Equal(1, rpt.Subreports[1].DataTables[0].Rows.Count);
            Assert.Equal(2, rpt.Subreports[2].DataTables[0].Rows.Count);
        }

        [Fact]
        public void J58_Reservation_register_lists_the_reservations_of_the_period()
        {
            Desk.FreshDatabase();
            GuestInHouse();
            // Two reservations are inserted, one on Stay.Day and one in 2001, so only RS0001 falls
            // in today's period; its room type 1 is expected to appear by name as Deluxe.
            Stay.Exec("insert into FO_RESERVATION(Res_No,DT,Property_ID,GuestID,Company,Arrival_Date,Departure_Date,Status) values('RS0001','" + Stay.Day + "',1,1,0,'" + Stay.Day + "','" + Stay.Day + "','A'),('RS0002','2001-01-01',1,1,0,'2001-01-01','2001-01-02','A');" +
                 "insert into FO_RESERVATION_DETAIL(Res_No,DT,Room_Type,Tot_Rooms,Adult,Tariff,Meal_Plan) values('RS0001','" + Stay.Day + "',1,2,2,1500,'CP'),('RS0002','2001-01-01',1,1,1,900,'EP')");
            var rpt = Print<FrontOffice.Report.frmregistrationregister>("toolStripMenuItem1", Today);
            Assert.Equal("RS0001|Arun Kumar|Deluxe|2", string.Join("|", rpt.DataTables[0].Rows.Cast<DataRow>()
                .Select(r => r["Res_No"] + "|" + r["GuestName"] + "|" + r["Room_Type"] + "|" + r["Tot_Rooms"])));
        }

        [Fact]
        public void J59_Checkin_checkout_checklist_lists_the_days_checkins()
        {
            Desk.FreshDatabase();
            GuestInHouse();
            // The fill leaves the form's own default dates, which must cover the check-in made
            // just before.
            var rpt = Print<FrontOffice.Report.frmcheckincheckoutreport>("checkinCheckoutChecklistToolStripMenuItem", f => { });
            Assert.Equal("CICO", rpt.DataTables[0].TableName);
            Assert.Equal("Arun Kumar", Col(rpt, "GuestName"));
        }

        [Fact]
        public void J60_Room_status_report_lists_every_room_with_its_guest()
        {
            Desk.FreshDatabase();
            GuestInHouse();
            var rpt = Print<FrontOffice.Report.frmRoomStatusReport>("roomStatusReportToolStripMenuItem",
                f => Desk.Get<RadioButton>(f, "optformat2").Checked = true, "btnprint");
            Assert.Equal("ROOMSTATUS", rpt.DataTables[0].TableName);
            Assert.Equal(2, rpt.DataTables[0].Rows.Count);
        }

        [Fact]
        public void J61_Police_register_lists_the_arrivals_of_the_period()
        {
            Desk.FreshDatabase();
            string regno = GuestInHouse();
            var rpt = Print<FrontOffice.Report.frmPoliceRegister>("policeRegisterToolStripMenuItem1", f => { });
            Assert.Equal(regno + "|101|Arun Kumar", string.Join("|", rpt.DataTables[0].Rows.Cast<DataRow>()
                .Select(r => r["GR_No"] + "|" + r["Room_No"] + "|" + r["GuestName"])));
        }

        [Fact]
        public void J62_Inhouse_guest_report_lists_the_guests_in_house_on_the_date()
        {
            Desk.FreshDatabase();
            GuestInHouse();
            var rpt = Print<FrontOffice.Report.frmInhouseGuestReport>("inhouseGuestReportToolStripMenuItem", f => { });
            Assert.Equal("Arun Kumar|101", string.Join("|", rpt.DataTables[0].Rows.Cast<DataRow>().Select(r => r["GuestName"] + "|" + r["RoomNo"])));
        }

        [Fact]
        public void J63_Periodic_checkin_checkout_report_lists_checkins_or_checkouts_of_the_period()
        {
            Desk.FreshDatabase();
            GuestInHouse();
            // The default option lists check-ins, so the guest appears; selecting optcheckout
            // below gives no rows, since nobody has checked out.
            Assert.Equal("Arun Kumar", Col(Print<FrontOffice.Report.frmperiodiccheckincheckout>("periodicCheckinCheckoutReportToolStripMenuItem", f => { }), "GuestName"));
            var rpt = Print<FrontOffice.Report.frmperiodiccheckincheckout>("periodicCheckinCheckoutReportToolStripMenuItem",
                f => Desk.Get<RadioButton>(f, "optcheckout").Checked = true);
            Assert.Equal(0, rpt.DataTables[0].Rows.Count);
        }

        [Fact]
        public void J64_Night_audit_report_shows_the_stays_of_the_date_with_their_charges()
        {
            Desk.FreshDatabase();
            Stay.Mdi();
            Stay.Masters("101,102", food: false);
            // One registration with one 500 advance takes rooms 101 and 102, which gives one
            // report row per room.
            Stay.CheckIn("Arun Kumar", 500, 0, 0, ("101", 1000), ("102", 1000));
            var rpt = Print<FrontOffice.Report.frmNightAuditReport>("nightAuditReportToolStripMenuItem",
                f => Desk.Get<RadioButton>(f, "optAll").Checked = true, "btnprint");
            Assert.Equal("Naudit", rpt.DataTables[0].TableName);
            Assert.Equal("Arun Kumar,Arun Kumar", Col(rpt, "GuestName"));
            // The registration's advance is received once, not once a room.
            Assert.Equal(500.0, rpt.DataTables[0].Rows.Cast<DataRow>().Sum(x => (double)x["CASH"] + (double)x["CREDIT"]));
        }

        [Fact]
        public void J80_Housekeeping_report_lists_the_room_statuses_of_the_period()
        {
            Desk.FreshDatabase();
            GuestInHouse();
            // Room 102 is marked on Stay.Day and room 101 in 2001, so only 102's row is expected
            // for today.
            Stay.Exec("insert into FO_HOUSEKEEPING_DETAIL(Room_No,DT,STS) values('102','" + Stay.Day + "','D'),('101','2001-01-01','D')");
            var rpt = Print<FrontOffice.Report.frmHouseKeepingReport>("toolhousekeepingreport", Today);
            Assert.Equal("102|Deluxe|D", string.Join("|", rpt.DataTables[0].Rows.Cast<DataRow>().Select(r => r["Room_No"] + "|" + r["Room_Type"] + "|" + r["STS"])));
        }

        [Fact]
        public void J81_Operation_log_lists_the_logged_operations_of_the_period()
        {
            Desk.FreshDatabase();
            // The first entry carries a time, 10:30 on Stay.Day, which must still fall inside the
            // today-to-today period; the 2001 entry must not.
            Stay.Exec("insert into FO_OPERATION_LOG(DT,UID,TRN,Remark,Ref_No,Type) values('" + Stay.Day + " 10:30','admin','Transfer Transaction','101 To 102','LD0001','Transfer'),('2001-01-01','admin','Change Date','x','','Change Date')");
            var rpt = Print<FrontOffice.Report.frmOperationLog>("tooloperationlog", Today);
            Assert.Equal("Transfer Transaction|101 To 102", string.Join("|", rpt.DataTables[0].Rows.Cast<DataRow>().Select(r => r["TRN"] + "|" + r["Remark"])));
        }

        [Fact]
        public void J87_Cancelled_checkin_report_lists_only_cancelled_stays()
        {
            Desk.FreshDatabase();
            string regno = GuestInHouse();
            var rpt = Print<FrontOffice.Report.Report.frmcancelledcheckin>("toolcancelledcheckin", f => { });
            // Before any status change the report is empty; the update below marks the stay 'C'
            // directly, bypassing any desk form.
            Assert.Equal(0, rpt.DataTables[0].Rows.Count);
            Stay.Exec("update FO_CHECKIN set Status='C' where GR_No='" + regno + "'");
            rpt = Print<FrontOffice.Report.Report.frmcancelledcheckin>("toolcancelledcheckin", f => { });
            Assert.Equal("Arun Kumar|101", string.Join("|", rpt.DataTables[0].Rows.Cast<DataRow>().Select(r => r["GuestName"] + "|" + r["RoomNo"])));
        }

        [Fact]
        public void J88_Undo_checkout_report_lists_the_undone_bills_with_their_reason()
        {
            Desk.FreshDatabase();
            string regno = GuestInHouse();
            // The bill is inserted by hand, with Amount 1000 and Total 1120, so that the
            // undocheckout procedure has a bill to undo.
            Stay.Exec("insert into FO_BILL_MST(Bill_No,Reg_No,DT,Amount,Total,Status) values('BL00001','" + regno + "','" + Stay.Day + "',1000,1120,'A')");
            // The stored procedure is called directly on global.conn with the property id and user
            // of the open desk; the report must then show the bill with the reason given and
            // status C.
            Desk.Run(() =>
            {
                var cmd = new SqlCommand("undocheckout", global.conn) { CommandType = CommandType.StoredProcedure };
                cmd.Parameters.Add("@propertyid", SqlDbType.NVarChar).Value = global.objmain.Get_PropertyId();
                cmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                cmd.Parameters.Add("@regno", SqlDbType.NVarChar).Value = regno;
                cmd.Parameters.Add("@BillNo", SqlDbType.NVarChar).Value = "BL00001";
                cmd.Parameters.Add("@reason", SqlDbType.NVarChar).Value = "Wrong tariff";
                cmd.ExecuteNonQuery();
            });
            var rpt = Print<FrontOffice.Report.frmUndoCheclout>("toolundocheckout", Today);
            Assert.Equal("BL00001|Wrong tariff|" + regno + "|1120|C", string.Join("|", rpt.DataTables[0].Rows.Cast<DataRow>()
                .Select(r => r["Bill_No"] + "|" + r["Reason"] + "|" + r["Reg_No"] + "|" + r["Total"] + "|" + r["Status"])));
        }

        [Fact]
        public void J89_Guest_report_by_city_lists_the_guests_of_the_city()
        {
            Desk.FreshDatabase();
            GuestInHouse();
            // Chennai and Madurai are inserted in that order, and the test relies on Chennai
            // getting id 1. Arun Kumar is set to city 1 and Bala Murugan to city 2, and the first
            // item of comboBox1 is expected to be Chennai.
            Stay.Exec("insert into POS_GEOGRAPHY(Flag,City,Status) values('T','Chennai','A'),('T','Madurai','A');" +
                 "insert into POS_GUEST(PropertyID,GuestName,City,Flag) values(1,'Bala Murugan',2,'F');" +
                 "update POS_GUEST set City=1 where GuestName='Arun Kumar'");
            var rpt = Print<FrontOffice.Report.frmCustomerReport>("guestReportToolStripMenuItem", f =>
            {
                Desk.Get<RadioButton>(f, "optcity").Checked = true;
                Desk.Get<ComboBox>(f, "comboBox1").SelectedIndex = 0;
            });
            Assert.Equal("Arun Kumar|Chennai", string.Join("|", rpt.DataTables[0].Rows.Cast<DataRow>().Select(r => r["GuestName"] + "|" + r["City"])));
        }

        [Fact]
        public void J89_Guest_report_of_birthdays_without_a_date_lists_the_guests()
        {
            Desk.FreshDatabase();
            // One guest has a birth date and one has none; with optdate and no date chosen, both
            // are expected, Zara Khan first.
            Stay.Exec("insert into POS_GUEST(PropertyID,GuestName,Flag,DOB) values(1,'Zara Khan','F','1990/07/01'),(1,'Anil Rao','F',null)");
            var rpt = Print<FrontOffice.Report.frmCustomerReport>("guestReportToolStripMenuItem", f =>
            {
                Desk.Get<RadioButton>(f, "optdob").Checked = true;
                Desk.Get<RadioButton>(f, "optdate").Checked = true;
            });
            Assert.Equal("Zara Khan,Anil Rao", Col(rpt, "GuestName"));
        }
    }
}
