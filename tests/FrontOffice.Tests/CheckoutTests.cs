using System;
using System.Data;
using System.Data.SqlClient;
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
        static void Exec(string sql)
        {
            foreach (string s in sql.Split(';')) Desk.Exec(s);
        }

        static string Scalar(string sql) => Desk.Query(sql).Rows[0][0].ToString();

        // Masters by SQL: room 101, GST 12 (CGST 6% + SGST 6% on the discounted amount), heads Room Rent
        // (Lodging) and Restaurant (Food & Beverage), payment mode Cash. Then a guest checked in to 101
        // with a 500 cash advance as frmcheckin.2.cs calls Checkin, and two postings as the posting form
        // calls FOTRANSACTIONDETAIL: room rent 1000 less 10%, restaurant 500. Returns the reg no.
        static string GuestInHouse()
        {
            Exec("insert into FO_Room_Type_Mst(Room_Type,Status,TotalRooms) values('Deluxe','A',10);" +
                 "insert into FO_Room_Mst(RoomNo,Room_Type,Status,Room_Status,Property_ID) values('101',1,'A','V',1);" +
                 "insert into POS_TAXCODE(TaxName,TaxType,Status,PrnOrd,Is_Manual) values('CGST',0,'A',1,0),('SGST',1,'A',2,0);" +
                 "insert into POS_TAXSTRU(TaxStruName,Status,Modules) values('GST 12','A','F');" +
                 "insert into POS_TAXSTRUTRN(TaxStruID,TaxSrNo,TaxCodeID,Factor,TaxOn,TaxNo,Base) values(1,1,1,6,'Disc',0,0),(1,2,2,6,'Disc',0,0);" +
                 "insert into FO_Transaction_Head_Mst(Code,Name,Head,HSN,ORD,Status,Current_No) values('LD','Room Rent','Lodging','996311',1,'A','LD0001'),('FB','Restaurant','Food & Beverage','996331',2,'A','FB0001');" +
                 "insert into POS_SETTLEMENT_MST(Sett_Desc,Sett_Typ,Status) values('Cash','C','A')");
            string regno = null;
            Desk.Run(() =>
            {
                var rooms = global.dtadrrom();
                rooms.Rows.Add("101", "EP", "2", "0", 1000.0, "1");
                var cmd = new SqlCommand("Checkin", global.conn) { CommandType = CommandType.StoredProcedure };
                foreach (string p in "regno refno remark fddisc visitpurpose ratetype resno idtype idno addline1 addline2 gstno phone email dob dom age cnationality arrivedfrom preceedingto stayduration passportno pissueplace pissuedate pexpirydate visatype visaregno visaissueplace visaissdate visaexpdate oldguestid".Split(' '))
                    cmd.Parameters.AddWithValue("@" + p, "");
                foreach (string p in "agent compid city state country nationality folio".Split(' '))
                    cmd.Parameters.AddWithValue("@" + p, 0);
                cmd.Parameters.AddWithValue("@checkintype", "D");
                cmd.Parameters.Add("@arrdate", SqlDbType.DateTime).Value = global.AppDate;
                cmd.Parameters.Add("@arrtime", SqlDbType.DateTime).Value = global.AppDate.AddHours(12);
                cmd.Parameters.Add("@expdepdate", SqlDbType.DateTime).Value = global.AppDate.AddDays(1);
                cmd.Parameters.Add("@expdeptime", SqlDbType.DateTime).Value = global.AppDate.AddDays(1).AddHours(12);
                cmd.Parameters.Add("@advamt", SqlDbType.Float).Value = 500;
                cmd.Parameters.AddWithValue("@advsett", "1");
                cmd.Parameters.AddWithValue("@advremark", "Checkin Advance");
                cmd.Parameters.AddWithValue("@edit", "n");
                cmd.Parameters.AddWithValue("@uid", global.objmain.GetUID());
                cmd.Parameters.Add("@dt", SqlDbType.DateTime).Value = global.AppDate;
                cmd.Parameters.Add("@propertyid", SqlDbType.Int).Value = global.objmain.Get_PropertyId();
                cmd.Parameters.AddWithValue("@tmproom", rooms);
                cmd.Parameters.AddWithValue("@tmppaxpaxinfo", global.dtadpax());
                cmd.Parameters.AddWithValue("@guesttitle", "Mr.");
                cmd.Parameters.AddWithValue("@guestName", "Arun Kumar");
                cmd.Parameters.AddWithValue("@sex", "M");
                cmd.Parameters.AddWithValue("@existing", "n");
                regno = cmd.ExecuteScalar().ToString();
            });
            Post(regno, "LD", 1000, 10);
            Post(regno, "FB", 500, 0);
            return regno;
        }

        static void Post(string regno, string head, double rate, double disc)
        {
            Desk.Run(() =>
            {
                var items = global.Item();
                var r = items.NewRow();
                r["ITEM_CODE"] = head; r["ITEM_DESC"] = head; r["ITEM_QTY"] = 1; r["ITEM_RATE"] = rate; r["ACT_RATE"] = rate;
                r["DISC"] = disc; r["SN"] = 1; r["TAXID"] = 1; r["TAX_STRU"] = "1";
                items.Rows.Add(r);
                var cmd = new SqlCommand("FOTRANSACTIONDETAIL", global.conn) { CommandType = CommandType.StoredProcedure };
                cmd.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = "";
                cmd.Parameters.Add("@propertyid", SqlDbType.Int).Value = global.objmain.Get_PropertyId();
                cmd.Parameters.Add("@dt", SqlDbType.Date).Value = global.AppDate.ToString("yyyy/MM/dd");
                cmd.Parameters.Add("@ROOM", SqlDbType.NVarChar).Value = "101";
                cmd.Parameters.Add("@regno", SqlDbType.NVarChar).Value = regno;
                cmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                cmd.Parameters.Add("@TransactionHead", SqlDbType.NVarChar).Value = head;
                cmd.Parameters.AddWithValue("@tmpitem", items);
                cmd.ExecuteNonQuery();
            });
        }

        // Opens Transaction > Check Out, picks the room, fills the settlement and presses Checkout.
        static void CheckOut(frmmdifo mdi, string room, string mode, string amount)
        {
            Desk.Run(() =>
            {
                Desk.Click(mdi, "mnucheckout");
                var f = mdi.MdiChildren.OfType<frmcheckout>().Single();
                var cbo = Desk.Get<ComboBox>(f, "cboroomNo");
                cbo.SelectedIndex = cbo.FindStringExact(room);
                if (cbo.SelectedIndex < 0) cbo.Text = room;
                var sett = Desk.Get<ComboBox>(f, "cbosettlement");
                sett.SelectedIndex = sett.FindStringExact(mode);
                if (amount != null) Desk.Get<TextBox>(f, "txtsettamount").Text = amount;
                Desk.Click(f, "btnok");
                if (!f.IsDisposed) f.Close();
            });
        }

        // Runs the steps from the dialog's own message loop once the When handler has returned, so that the
        // message boxes and dialogs they open are seen (the watch does not run while its handler runs).
        static void Later(Form f, Action steps) => f.BeginInvoke(steps);

        static string[] InHouse() => Desk.Get<DataGridView>(Application.OpenForms["frmStart"], "grdcheckin").Rows
            .Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue.ToString()).ToArray();

        [Fact]
        public void J9_Checkout_makes_the_bill_and_takes_the_stay_out_of_the_in_house_grid()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            string regno = GuestInHouse();
            Desk.Run(() => ((frmStart)Application.OpenForms["frmStart"]).fillcheckinguest());
            Assert.Contains(regno, InHouse());

            Desk.When<frmprintBill>(f => f.Close());
            CheckOut(mdi, "101", "Cash", null);

            Assert.Equal("BL00001|" + regno + "|1568|A", string.Join("|", Desk.Query("select Bill_No,Reg_No,Amount,Status from FO_Bill_Mst").Rows[0].ItemArray));
            Assert.Equal("2", Scalar("select count(*) from FO_Bill_Trn where Bill_No='BL00001'"));
            Assert.Equal("O|BL00001", string.Join("|", Desk.Query("select Status,Bill_No from FO_Checkin").Rows[0].ItemArray));
            Assert.Equal("V", Scalar("select Room_Status from FO_Room_Mst where RoomNo='101'"));
            Assert.DoesNotContain(regno, InHouse());
            Assert.Equal(new[] { "Checkout: Checkout Completed Successfully. Bill No. BL00001" }, Desk.Messages);
        }

        [Fact]
        public void J10_Bill_print_shows_the_bill_lines_in_the_viewer_and_writes_DOC_fobill_PDF()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            GuestInHouse();
            string pdf = Path.Combine(Application.StartupPath, "DOC", "fobill.PDF");
            if (File.Exists(pdf)) File.Delete(pdf);
            ReportDocument shown = null;
            Desk.When<frmprintBill>(f => Later(f, () => { Desk.Click(f, "btnok"); f.Close(); }));
            Desk.When<Main.frmreportViewer>(v => { shown = (ReportDocument)v.crystalReportViewer1.ReportSource; v.Close(); });
            CheckOut(mdi, "101", "Cash", null);

            Assert.NotNull(shown);
            var lines = shown.Subreports[0].DataTables.Single().Rows.Cast<DataRow>().Where(r => Convert.ToDouble(r["Amount"]) != 0)
                .Select(r => r["Head"] + " " + r["Amount"]).ToArray();
            Assert.Equal(new[] { "Room Rent 1000", "Restaurant 500" }, lines);
            var general = shown.DataTables.Single().Rows[0];
            Assert.Equal("BL00001|1568.00|1568.00|0.00", general["billno"] + "|" + general["BillAmount"] + "|" + general["Advance"] + "|" + general["Balance"]);
            Assert.True(File.Exists(pdf));
        }

        [Fact]
        public void J11_Bill_settlement_records_a_receipt_against_a_bill_left_open_at_checkout()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            string regno = GuestInHouse();
            Desk.When<frmprintBill>(f => f.Close());
            CheckOut(mdi, "101", "", "");
            object[] offered = null, after = null;
            Desk.When<frmBillSettlement>(f => Later(f, () =>
            {
                var bills = Desk.Get<ComboBox>(f, "cboBillNo");
                offered = bills.Items.Cast<object>().ToArray();
                bills.SelectedIndex = 0;
                var sett = Desk.Get<ComboBox>(f, "cbosettlement");
                sett.SelectedIndex = sett.FindStringExact("Cash");
                Desk.Click(f, "btnok");
                after = bills.Items.Cast<object>().ToArray();
                f.Close();
            }));
            Desk.Run(() => Desk.Click(mdi, "toolbillsettlement"));

            Assert.Equal(new object[] { "BL00001" }, offered);
            Assert.Empty(after);
            Assert.Equal(regno + "|BL00001|1068|1", string.Join("|", Desk.Query("select GR_No,Bill_No,Amount,Pay_Mode from FO_REC_TRN where Remark<>'Checkin Advance'").Rows[0].ItemArray));
            Assert.Contains("Bill Settlement: Bill Settled Successfully", Desk.Messages);
        }

        [Fact]
        public void Bill_totals_are_postings_less_discount_plus_their_taxes_and_undo_checkout_finds_the_bill()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            GuestInHouse();
            Desk.When<frmprintBill>(f => f.Close());
            CheckOut(mdi, "101", "Cash", null);

            // 1000 - 10% + 500 = 1400 taxable; CGST and SGST 6% each = 84; advance 500 + settlement 1068.
            Assert.Equal("1568|1568|100|84|84", string.Join("|", Desk.Query("select Amount,Total,Discount,CGST,SGST from FO_Bill_Mst").Rows[0].ItemArray));
            Assert.Equal(new[] { "1|1400|84", "2|1400|84" }, Desk.Query("select TAXCODE,TAXONAMT,TAXAMT from FO_Bill_Tax where Bill_No='BL00001' order by TAXCODE").Rows
                .Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray());
            Assert.Equal("1568|2", string.Join("|", Desk.Query("select sum(Amount),count(*) from FO_REC_TRN where Bill_No='BL00001'").Rows[0].ItemArray));
            string bill = null;
            Desk.When<frmundocheckout>(f =>
            {
                var cbo = Desk.Get<ComboBox>(f, "cboroomNo");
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
            GuestInHouse();
            Exec("update FO_Config set Bill_Split=1");
            string printed = "";
            Desk.When<frmprintBill>(f => { printed += f.billnos + ";"; f.Close(); });
            Desk.When<frmprintBill>(f => { printed += f.billnos + ";"; f.Close(); });
            CheckOut(mdi, "101", "Cash", null);

            Assert.Equal("BL00001;FBL00001;", printed);
            Assert.Equal(new[] { "FB|FBL00001", "LD|BL00001" }, Desk.Query("select TRN_TYPE,Bill_No from FO_Bill_Trn order by TRN_TYPE").Rows
                .Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray());
            Assert.Equal("560", Scalar("select Amount from FO_Bill_Mst where Bill_No='FBL00001'"));
        }

        [Fact]
        public void Checkout_stops_on_a_blank_or_unknown_room_a_missing_mode_and_an_unsettled_mandatory_balance()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            GuestInHouse();
            Exec("update FO_Config set Settlement_Mandatory=1");
            CheckOut(mdi, "", "Cash", null);
            CheckOut(mdi, "999", "Cash", null);
            CheckOut(mdi, "101", "", null);
            CheckOut(mdi, "101", "Cash", "100");

            Assert.Equal(new[] { "Room No.: Room No. Can't be Blank", "Room No.: Invalid Room. Please select from the list.",
                "Settlement: Settlement Mode Can't be Blank", "Settlement: Settle the Balance Amount. Settlement is Mandatory" }, Desk.Messages);
            Assert.Equal("0", Scalar("select count(*) from FO_Bill_Mst"));
            Assert.Equal("I", Scalar("select Status from FO_Checkin"));
        }
    }
}
