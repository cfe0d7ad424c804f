using System;
using System.Data;
using System.Data.SqlClient;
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
        static void Exec(string sql)
        {
            foreach (string s in sql.Split(';')) Desk.Exec(s);
        }

        static string Scalar(string sql) => Desk.Query(sql).Rows[0][0].ToString();

        static string Rows(string sql) => string.Join(";", Desk.Query(sql).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));

        // As CheckoutTests: masters by SQL (rooms 101 and 102, GST 12 = CGST 6% + SGST 6% on the
        // discounted amount, heads Room Rent and Restaurant, Cash), a stay checked in to the given
        // rooms as frmcheckin.2.cs calls Checkin, and postings as the posting form calls
        // FOTRANSACTIONDETAIL: room rent 1000 less 10% and restaurant 500 on the first room. Returns the reg no.
        static string Stay(params string[] rooms)
        {
            Exec("insert into FO_Room_Type_Mst(Room_Type,Status,TotalRooms) values('Deluxe','A',10);" +
                 "insert into FO_Room_Mst(RoomNo,Room_Type,Status,Room_Status,Property_ID) values('101',1,'A','V',1),('102',1,'A','V',1);" +
                 "insert into POS_TAXCODE(TaxName,TaxType,Status,PrnOrd,Is_Manual) values('CGST',0,'A',1,0),('SGST',1,'A',2,0);" +
                 "insert into POS_TAXSTRU(TaxStruName,Status,Modules) values('GST 12','A','F');" +
                 "insert into POS_TAXSTRUTRN(TaxStruID,TaxSrNo,TaxCodeID,Factor,TaxOn,TaxNo,Base) values(1,1,1,6,'Disc',0,0),(1,2,2,6,'Disc',0,0);" +
                 "insert into FO_Transaction_Head_Mst(Code,Name,Head,HSN,ORD,Status,Current_No) values('LD','Room Rent','Lodging','996311',1,'A','LD0001'),('FB','Restaurant','Food & Beverage','996331',2,'A','FB0001');" +
                 "insert into POS_SETTLEMENT_MST(Sett_Desc,Sett_Typ,Status) values('Cash','C','A')");
            string regno = null;
            Desk.Run(() =>
            {
                var tmp = global.dtadrrom();
                foreach (string room in rooms) tmp.Rows.Add(room, "EP", "2", "0", 1000.0, "1");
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
                cmd.Parameters.Add("@advamt", SqlDbType.Float).Value = 0;
                cmd.Parameters.AddWithValue("@advsett", "");
                cmd.Parameters.AddWithValue("@advremark", "");
                cmd.Parameters.AddWithValue("@edit", "n");
                cmd.Parameters.AddWithValue("@uid", global.objmain.GetUID());
                cmd.Parameters.Add("@dt", SqlDbType.DateTime).Value = global.AppDate;
                cmd.Parameters.Add("@propertyid", SqlDbType.Int).Value = global.objmain.Get_PropertyId();
                cmd.Parameters.AddWithValue("@tmproom", tmp);
                cmd.Parameters.AddWithValue("@tmppaxpaxinfo", global.dtadpax());
                cmd.Parameters.AddWithValue("@guesttitle", "Mr.");
                cmd.Parameters.AddWithValue("@guestName", "Arun Kumar");
                cmd.Parameters.AddWithValue("@sex", "M");
                cmd.Parameters.AddWithValue("@existing", "n");
                regno = cmd.ExecuteScalar().ToString();
            });
            Post(regno, rooms[0], "LD", 1000, 10);
            Post(regno, rooms[0], "FB", 500, 0);
            return regno;
        }

        static void Post(string regno, string room, string head, double rate, double disc)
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
                cmd.Parameters.Add("@ROOM", SqlDbType.NVarChar).Value = room;
                cmd.Parameters.Add("@regno", SqlDbType.NVarChar).Value = regno;
                cmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                cmd.Parameters.Add("@TransactionHead", SqlDbType.NVarChar).Value = head;
                cmd.Parameters.AddWithValue("@tmpitem", items);
                cmd.ExecuteNonQuery();
            });
        }

        // Transaction > Check Out of room 101 settled in cash; the bill print is closed. Bill BL00001 = 1568.
        static void CheckOut(frmmdifo mdi)
        {
            Desk.When<frmprintBill>(f => f.Close());
            Desk.Run(() =>
            {
                Desk.Click(mdi, "mnucheckout");
                var f = mdi.MdiChildren.OfType<frmcheckout>().Single();
                var cbo = Desk.Get<ComboBox>(f, "cboroomNo");
                cbo.SelectedIndex = cbo.FindStringExact("101");
                var sett = Desk.Get<ComboBox>(f, "cbosettlement");
                sett.SelectedIndex = sett.FindStringExact("Cash");
                Desk.Click(f, "btnok");
            });
            Desk.Messages.Clear();
        }

        // Acts on the next dialog of type T, always closes it, and hands a failure on to the test.
        static Exception failure;
        static void Dialog<T>(Action<T> act) where T : Form
        {
            failure = null;
            Desk.When<T>(f => { try { act(f); } catch (Exception ex) { failure = ex; } finally { if (!f.IsDisposed) f.Close(); } });
        }

        static void Open(Form owner, string item)
        {
            Desk.Run(() => Desk.Click(owner, item));
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        static void Pick(ComboBox cbo, string text) => cbo.SelectedIndex = cbo.FindStringExact(text);

        static string[] InHouseRooms() => Desk.Get<DataGridView>(Application.OpenForms["frmStart"], "grdcheckin").Rows
            .Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[1].FormattedValue.ToString()).ToArray();

        [Fact]
        public void J21_One_room_of_a_group_checks_out_and_leaves_the_in_house_grid_while_the_stay_goes_on()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            string regno = Stay("101", "102");
            object[] offered = null;
            Dialog<frmcheckoutsingleroom>(f =>
            {
                var cbo = Desk.Get<ComboBox>(f, "cboroomNo");
                offered = cbo.Items.Cast<object>().ToArray();
                Desk.Click(f, "btnok");
                Pick(cbo, "102");
                Desk.Click(f, "btnok");
            });
            Open(mdi, "checkoutSingleRoomFromGroupCheckinToolStripMenuItem");

            Assert.Equal(new object[] { "101", "102" }, offered);
            Assert.Equal("101|I;102|O", Rows("select Room_No,Status from FO_Checkin_Detail order by Room_No"));
            Assert.Equal("101|O;102|V", Rows("select RoomNo,Room_Status from FO_Room_Mst order by RoomNo"));
            Assert.Equal("I", Scalar("select Status from FO_Checkin"));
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
            string regno = Stay("101");
            CheckOut(mdi);
            Dialog<frmundocheckout>(f =>
            {
                Pick(Desk.Get<ComboBox>(f, "cboroomNo"), "101");
                Desk.Click(f, "btnok");
                Desk.Get<TextBox>(f, "txtremark").Text = "Guest extended stay";
                Desk.Click(f, "btnok");
            });
            Open(mdi, "undoCheckoutToolStripMenuItem");

            Assert.Equal(new[] { "Remark: Remark Can't be Blank", "Undo Checkout: Undo Checkout Completed Successfully" }, Desk.Messages);
            Assert.Equal("I|", Rows("select Status,Bill_No from FO_Checkin"));
            Assert.Equal("O", Scalar("select Room_Status from FO_Room_Mst where RoomNo='101'"));
            Assert.Equal("C", Scalar("select Status from FO_Bill_Mst where Bill_No='BL00001'"));
            Assert.Equal("0", Scalar("select count(*) from FO_Bill_Trn where Bill_No is not null"));
            Assert.Equal("Guest extended stay|BL00001", Rows("select Remark,Ref_No from FO_Operation_Log where Type='Undo Checkout'"));
            Assert.Equal(new[] { "101" }, InHouseRooms());
            // Checked out again, the stay gets a new bill with the same postings.
            CheckOut(mdi);
            Assert.Equal("BL00002|" + regno + "|1568|A", Rows("select Bill_No,Reg_No,Amount,Status from FO_Bill_Mst where Status<>'C'"));
        }

        [Fact]
        public void J25_Folio_of_a_checked_out_bill_is_changed_through_the_bill_help_and_the_reg_no_help_gives_the_reg_no()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            string regno = Stay("101");
            Exec("insert into FO_Folio_Master(Name) values('Guest Folio'),('Company Folio')");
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
            Assert.Equal("2", Scalar("select Folio from FO_Checkin"));
            Assert.Equal("Folio Update|BL00001", Rows("select TRN,Ref_No from FO_Operation_Log where Type='Folio'"));
            Assert.Empty(Desk.Messages);
        }

        [Fact]
        public void J26_Bill_modify_reposts_the_changed_line_keeps_its_old_amount_and_retotals_the_bill()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            Stay("101");
            CheckOut(mdi);
            string[] lines = null;
            string amount = null;
            Desk.Run(() =>
            {
                Desk.Click(mdi, "toolBillModify");
                var f = mdi.MdiChildren.OfType<frmcheckoutEdit>().Single();
                Pick(Desk.Get<ComboBox>(f, "cboBillNo"), "BL00001");
                var grd = Desk.Get<DataGridView>(f, "grd");
                Desk.Click(f, "btnok");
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
            Assert.Equal("FB0001|1|500", Rows("select TRN_REFNO,Edit_No,Amount from FO_BILL_TRN_HIS"));
        }

        [Fact]
        public void J51_Bill_reprint_from_the_desk_toolbar_shows_the_picked_bill_in_the_viewer()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            string regno = Stay("101");
            CheckOut(mdi);
            string printed = null;
            ReportDocument shown = null;
            Dialog<frmbillreprint>(f =>
            {
                Desk.Click(f, "btnok");
                Pick(Desk.Get<ComboBox>(f, "cboBillNo"), "BL00001");
                Desk.Click(f, "btnok");
            });
            Desk.When<frmprintBill>(f => { printed = f.regno + " " + f.billnos; Desk.Click(f, "btnok"); f.Close(); });
            Desk.When<Main.frmreportViewer>(v => { shown = (ReportDocument)v.crystalReportViewer1.ReportSource; v.Close(); });
            Open(Application.OpenForms["frmStart"], "toolprint");

            Assert.Equal(regno + " BL00001", printed);
            Assert.Equal("BL00001|1568.00", shown.DataTables.Single().Rows[0]["billno"] + "|" + shown.DataTables.Single().Rows[0]["BillAmount"]);
            Assert.Equal(new[] { "Bill No.: Bill No. Can't be Blank" }, Desk.Messages);
        }
    }
}
