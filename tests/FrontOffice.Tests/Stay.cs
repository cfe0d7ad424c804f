using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace FrontOffice.Tests
{
    /// <summary>
    /// The stay the tests start from: masters by SQL, a guest checked in as frmcheckin.Save.cs calls Checkin, postings
    /// as the posting form calls FOTRANSACTIONDETAIL, checkout through the desk; and the reports the desk then shows.
    /// </summary>
    public static class Stay
    {
        public static void Exec(string sql)
        {
            foreach (string s in sql.Split(';')) Desk.Exec(s);
        }

        public static string Scalar(string sql) => Desk.Query(sql).Rows[0][0].ToString();

        public static string Day => DateTime.Today.ToString("yyyy-MM-dd");

        // Room type Deluxe with the rooms (comma-separated), GST 12 (CGST 6% + SGST 6% on the discounted amount),
        // heads Room Rent (Lodging), Restaurant (Food & Beverage) with food and Laundry with laundry, payment mode Cash.
        public static void Masters(string rooms, bool food = true, bool laundry = false)
        {
            Exec("insert into FO_Room_Type_Mst(Room_Type,Status,TotalRooms) values('Deluxe','A',10);" +
                 "insert into FO_Room_Mst(RoomNo,Room_Type,Status,Room_Status,Property_ID) values" + string.Join(",", rooms.Split(',').Select(r => "('" + r + "',1,'A','V',1)")) + ";" +
                 "insert into POS_TAXCODE(TaxName,TaxType,Status,PrnOrd,Is_Manual) values('CGST',0,'A',1,0),('SGST',1,'A',2,0);" +
                 "insert into POS_TAXSTRU(TaxStruName,Status,Modules) values('GST 12','A','F');" +
                 "insert into POS_TAXSTRUTRN(TaxStruID,TaxSrNo,TaxCodeID,Factor,TaxOn,TaxNo,Base) values(1,1,1,6,'Disc',0,0),(1,2,2,6,'Disc',0,0);" +
                 "insert into FO_Transaction_Head_Mst(Code,Name,Head,HSN,ORD,Status,Current_No) values('LD','Room Rent','Lodging','996311',1,'A','LD0001')" +
                 (food ? ",('FB','Restaurant','Food & Beverage','996331',2,'A','FB0001')" : "") + (laundry ? ",('LA','Laundry','Laundry','999712',2,'A','LA0001')" : "") + ";" +
                 "insert into POS_SETTLEMENT_MST(Sett_Desc,Sett_Typ,Status) values('Cash','C','A')");
        }

        // The guest checked in (EP, 2 adults, GST 12) to the rooms at their tariffs on the application date till the
        // next day, of the company and agent (0: none), with the advance paid in cash (mode 1). Returns the reg no.
        public static string CheckIn(string guest, double advance, int company, int agent, params (string room, double tariff)[] rooms)
        {
            string regno = null;
            Desk.Run(() =>
            {
                var tmp = global.dtadrrom();
                foreach (var r in rooms) tmp.Rows.Add(r.room, "EP", "2", "0", r.tariff, "1");
                var cmd = new SqlCommand("Checkin", global.conn) { CommandType = CommandType.StoredProcedure };
                foreach (string p in "regno refno remark fddisc visitpurpose ratetype resno idtype idno addline1 addline2 gstno phone email dob dom age cnationality arrivedfrom preceedingto stayduration passportno pissueplace pissuedate pexpirydate visatype visaregno visaissueplace visaissdate visaexpdate oldguestid".Split(' '))
                    cmd.Parameters.AddWithValue("@" + p, "");
                foreach (string p in "city state country nationality folio".Split(' '))
                    cmd.Parameters.AddWithValue("@" + p, 0);
                cmd.Parameters.AddWithValue("@agent", agent);
                cmd.Parameters.AddWithValue("@compid", company);
                cmd.Parameters.AddWithValue("@checkintype", "D");
                cmd.Parameters.Add("@arrdate", SqlDbType.DateTime).Value = global.AppDate;
                cmd.Parameters.Add("@arrtime", SqlDbType.DateTime).Value = global.AppDate.AddHours(12);
                cmd.Parameters.Add("@expdepdate", SqlDbType.DateTime).Value = global.AppDate.AddDays(1);
                cmd.Parameters.Add("@expdeptime", SqlDbType.DateTime).Value = global.AppDate.AddDays(1).AddHours(12);
                cmd.Parameters.Add("@advamt", SqlDbType.Float).Value = advance;
                cmd.Parameters.AddWithValue("@advsett", advance > 0 ? "1" : "");
                cmd.Parameters.AddWithValue("@advremark", advance > 0 ? "Checkin Advance" : "");
                cmd.Parameters.AddWithValue("@edit", "n");
                cmd.Parameters.AddWithValue("@uid", global.objmain.GetUID());
                cmd.Parameters.Add("@dt", SqlDbType.DateTime).Value = global.AppDate;
                cmd.Parameters.Add("@propertyid", SqlDbType.Int).Value = global.objmain.Get_PropertyId();
                cmd.Parameters.AddWithValue("@tmproom", tmp);
                cmd.Parameters.AddWithValue("@tmppaxpaxinfo", global.dtadpax());
                cmd.Parameters.AddWithValue("@guesttitle", "Mr.");
                cmd.Parameters.AddWithValue("@guestName", guest);
                cmd.Parameters.AddWithValue("@sex", "M");
                cmd.Parameters.AddWithValue("@existing", "n");
                regno = cmd.ExecuteScalar().ToString();
            });
            return regno;
        }

        // Masters with the rooms (101 alone unless given), Arun Kumar of the company (0: none) checked in to 101 or
        // to the rooms stayIn at 1000 each with the advance, and room rent 1000 less 10% and restaurant 500 posted to
        // 101. Returns the reg no.
        public static string GuestInHouse(int company = 0, string rooms = "101", double advance = 500, params string[] stayIn)
        {
            Masters(rooms);
            string regno = CheckIn("Arun Kumar", advance, company, 0, (stayIn.Length == 0 ? new[] { "101" } : stayIn).Select(r => (r, 1000.0)).ToArray());
            Post(regno, "LD", 1000, 10);
            Post(regno, "FB", 500);
            return regno;
        }

        // One item line (code and name: the head's code unless given) posted to room 101 under the head.
        public static void Post(string regno, string head, double rate, double disc = 0, string code = null, string name = null)
        {
            Desk.Run(() =>
            {
                var items = global.Item();
                var r = items.NewRow();
                r["ITEM_CODE"] = code ?? head; r["ITEM_DESC"] = name ?? code ?? head; r["ITEM_QTY"] = 1; r["ITEM_RATE"] = rate; r["ACT_RATE"] = rate;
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

        // Transaction > Check Out: picks the room, fills the settlement (the amount when given) and presses Checkout.
        public static void CheckOut(frmmdifo mdi, string room = "101", string mode = "Cash", string amount = null)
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

        // The open front-office window (its Load sets global.AppDate), opened if none is.
        public static frmmdifo Mdi()
        {
            frmmdifo mdi = null;
            Desk.Run(() => mdi = Application.OpenForms.OfType<frmmdifo>().FirstOrDefault());
            return mdi ?? Desk.OpenDesk();
        }

        // Opens the report form from the menu item, lets fill choose the period/record, presses the print
        // button and returns the report of the viewer it opened (null when none opened); closes the viewers.
        public static ReportDocument Print<T>(string menu, Action<T> fill, string button) where T : Form
        {
            var mdi = Mdi();
            Desk.When<T>(f => f.BeginInvoke(new Action(() => { fill(f); Desk.Click(f, button); f.Close(); })));
            ReportDocument shown = null;
            Desk.Run(() =>
            {
                Desk.Click(mdi, menu);
                foreach (var v in Application.OpenForms.OfType<Main.frmreportViewer>().ToList())
                {
                    shown = (ReportDocument)v.crystalReportViewer1.ReportSource;
                    v.Close();
                }
            });
            return shown;
        }

        // The report the one open viewer shows; the viewer is closed.
        public static ReportDocument Viewed()
        {
            ReportDocument shown = null;
            Desk.Run(() =>
            {
                var viewer = Application.OpenForms.OfType<Main.frmreportViewer>().Single();
                shown = (ReportDocument)viewer.crystalReportViewer1.ReportSource;
                viewer.Close();
            });
            return shown;
        }
    }
}
