/*
 * Runs the front-office day end: it moves the shared application date forward and reports on the
 * day just closed. The Next Date button first checks the run date against the local clock, and
 * checks for open POS KOTs or bills when POS linking is on. After the user confirms, it runs the
 * NextDateSave procedure and sends the WhatsApp summary while global.AppDate still holds the day
 * being closed. It then reloads the date from FO_Config, refreshes the main window's status label
 * and exits the application. Print fills the grid with the previous day's Fo_Bill_Trn postings,
 * copies them into a DataTable and passes that to a Crystal report. Every query goes through the
 * shared global.conn connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Restaurant.Model;
using System.IO;
using System.Net;
using System.Text;
using System.Collections.Generic;

namespace FrontOffice
{
    /// <summary>
    /// The grid doubles as scratch space: filldata writes formatted strings into it, and
    /// btnprint_Click reads them back by cell index to build the report rows.
    /// </summary>
    public class frmchangedate : Form
    {
        private Panel panel2;
        private Button btnnext;
        private Panel panel1;
        /// <summary>
        /// Disabled in the designer, so it only displays the date that frmchangedate_Load and
        /// btnnext_Click put into it; btnnext_Click still compares its value against the clock.
        /// </summary>
        private DateTimePicker dtpRundate;
        private Label label2;
        private Panel panel3;
        private Button cmdclose;
        /// <summary>
        /// Columns are added in the order TDate, RoomNo, RegNo, GuestName, RefNo, TrnType,
        /// TrnAmount, Taxes, Discount, so cell indexes 0 to 8 in filldata and btnprint_Click depend
        /// on that order.
        /// </summary>
        private DataGridView grd;
        private Button btnprint;
        private DataGridViewTextBoxColumn TDate;
        private DataGridViewTextBoxColumn RoomNo;
        private DataGridViewTextBoxColumn RegNo;
        private DataGridViewTextBoxColumn GuestName;
        private DataGridViewTextBoxColumn RefNo;
        private DataGridViewTextBoxColumn TrnType;
        private DataGridViewTextBoxColumn TrnAmount;
        private DataGridViewTextBoxColumn Taxes;
        private DataGridViewTextBoxColumn Discount;
        private System.ComponentModel.IContainer components = null;

        public frmchangedate()
        {
            InitializeComponent();
        }

        private void cmdclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs the same NextDateSave call as btnnext_Click but without the future-date check, the
        /// POS pending checks, the confirmation or the WhatsApp message, then exits; any exception
        /// is shown as a message box instead.
        /// </summary>
        private void cmdsave_Click(object sender, EventArgs e)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("NextDateSave", global.conn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@propertyid", SqlDbType.NVarChar).Value = global.objmain.Get_PropertyId();
                cmd.Parameters.Add("@dt", SqlDbType.DateTime).Value = global.AppDate;
                cmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                cmd.ExecuteNonQuery();
                Application.Exit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Day End Errror");
            }
        }

        /// <summary>
        /// Returns the GuestName of the last POS_Guest row with this ID, or an empty string when no
        /// row matches.
        /// </summary>
        private string findguestName(string guid)
        {
            string strName = "";
            DataSet ds = GetParamDataset("select * from POS_Guest where ID=@id", new SqlParameter("@id", guid));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                strName = dr["GuestName"].ToString();
            }
            return strName;
        }

        /// <summary>
        /// Looks up the display name of a transaction head by its code; if several rows share the
        /// code, the last one wins, and an unknown code yields an empty string.
        /// </summary>
        private string findheadName(string trntype)
        {
            string strName = "";
            DataSet ds = GetParamDataset("Select Name from FO_Transaction_Head_Mst where Code=@code", new SqlParameter("@code", trntype));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                strName = dr["Name"].ToString();
            }
            return strName;
        }

        /// <summary>
        /// Resolves a guest name in two steps: it takes the GuestID of the first check-in detail
        /// row matching both registration and room, then reads that guest's name. An empty string
        /// comes back when either lookup finds nothing.
        /// </summary>
        private string findguestNamebyreg(string regno, string roomno)
        {
            string strguid = "";
            string strguestname = "";
            DataSet ds = GetParamDataset("Select Guestid from fo_checkin_Detail where GR_No=@regno and Room_No=@roomno", new SqlParameter("@regno", regno), new SqlParameter("@roomno", roomno));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                strguid = dr["GuestID"].ToString();
                break;
            }
            // Skips the second query when no check-in row matched, so an unknown registration
            // returns "" without touching POS_Guest.
            if (strguid != "")
            {
                DataSet ds1 = GetParamDataset("Select GuestName from POS_Guest where ID=@id", new SqlParameter("@id", strguid));
                foreach (DataRow dr in ds1.Tables[0].Rows)
                {
                    strguestname = dr["GuestName"].ToString();
                }
            }
            return strguestname;
        }

        /// <summary>
        /// Runs a parameterised query on the shared connection and returns the rows as table "tbl";
        /// callers read Tables[0], so the result always has that one table even when it holds no
        /// rows.
        /// </summary>
        private DataSet GetParamDataset(string sql, params SqlParameter[] parameters)
        {
            DataSet ds = new DataSet();
            using (SqlCommand cmd = new SqlCommand(sql, global.conn))
            {
                cmd.Parameters.AddRange(parameters);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(ds, "tbl");
                }
            }
            return ds;
        }

        /// <summary>
        /// Rebuilds the grid from scratch for one business date, adding one row per uncancelled
        /// bill transaction. Each row needs two extra queries for the guest name and the head name,
        /// so the cost grows with the number of postings.
        /// </summary>
        private void filldata(DateTime dt)
        {
            string trnroom = "";
            grd.Rows.Clear();
            // Amt is the net amount after the percentage discount and Discount is the cut itself;
            // with Amount 1000 and Disc 10, Amt is 900 and Discount is 100. TAXES adds up the four
            // tax columns, so one NULL among them makes the whole sum NULL.
            DataSet ds = global.GetDataset("Select DT,Room_No, TRN_RefNo, Reg_No,Amount-(amount*Disc/100) as Amt,(CGST+SGST+IGST+CESS) AS TAXES, (amount*Disc/100) as Discount, TRN_Type from Fo_Bill_Trn where DT = '" + dt.ToString("yyyy/MM/dd") + "' and Status<>'C' order by Room_No", "tbl");
            foreach (DataRow drs in ds.Tables[0].Rows)
            {
                // A NULL Amount or Disc makes Amt NULL, which reads as "", so such rows are left
                // out. Because Discount is the same product that Amt subtracts, a non-empty Amt
                // also means Discount can be converted.
                if (drs["Amt"].ToString() != "")
                {
                    // Shows NULL taxes as 0.00 rather than converting an empty string; amounts are
                    // formatted to two decimals and the date as dd/MM/yyyy, which btnprint_Click
                    // parses back with that exact pattern.
                    if (drs["TAXES"].ToString() != "") grd.Rows.Add(Convert.ToDateTime(drs["DT"]).ToString("dd/MM/yyyy"), drs["Room_No"].ToString(), drs["Reg_No"].ToString(), findguestNamebyreg(drs["Reg_No"].ToString(), drs["Room_No"].ToString()), drs["TRN_RefNo"].ToString(), findheadName(drs["TRN_Type"].ToString()), Convert.ToDouble(drs["Amt"]).ToString("0.00"), Convert.ToDouble(drs["TAXES"].ToString()).ToString("0.00"), Convert.ToDouble(drs["Discount"].ToString()).ToString("0.00"));
                    else grd.Rows.Add(Convert.ToDateTime(drs["DT"]).ToString("dd/MM/yyyy"), drs["Room_No"].ToString(), drs["Reg_No"].ToString(), findguestNamebyreg(drs["Reg_No"].ToString(), drs["Room_No"].ToString()), drs["TRN_RefNo"].ToString(), findheadName(drs["TRN_Type"].ToString()), Convert.ToDouble(drs["Amt"]).ToString("0.00"), Convert.ToDouble(0).ToString("0.00"), Convert.ToDouble(drs["Discount"].ToString()).ToString("0.00"));
                }
                trnroom = drs["Room_No"].ToString();
            }
        }

        /// <summary>
        /// Adds the handler to the process-wide ServicePointManager callback, so it applies to
        /// every later HTTPS request in the application; each call adds the handler once more.
        /// </summary>
        public static void SetCertificatePolicy()
        {
            ServicePointManager.ServerCertificateValidationCallback += RemoteCertificateValidate;
        }

        /// <summary>
        /// Accepts a server certificate only when the SSL policy reported no errors of any kind.
        /// </summary>
        private static bool RemoteCertificateValidate(object sender, System.Security.Cryptography.X509Certificates.X509Certificate cert, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors error)
        {
            return error == System.Net.Security.SslPolicyErrors.None;
        }

        /// <summary>
        /// Returns true when any FO_Block_Room row for this room has a From_Date to To_Date range
        /// that includes the given day, with both ends counted.
        /// </summary>
        private bool findblockedroom(string roomno, DateTime dt)
        {
            bool found = false;
            DataSet ds1 = GetParamDataset("select * from FO_Block_Room where Room_No=@roomno and From_Date<='" + dt.ToString("yyyy/MM/dd") + "' and To_Date>='" + dt.ToString("yyyy/MM/dd") + "'", new SqlParameter("@roomno", roomno));
            foreach (DataRow dr1 in ds1.Tables[0].Rows)
            {
                found = true;
            }
            return found;
        }

        /// <summary>
        /// Builds and posts one "day_end_fo" template message to each configured mobile number,
        /// filling it with room and revenue figures for global.AppDate, then logs the reply status
        /// to POS_WHATSAPPSMS_LOG. Any exception ends the whole send, including the numbers not yet
        /// reached, and is swallowed so the day end still goes on.
        /// </summary>
        private void sendWhatsAppMessage()
        {
            try
            {
                // Sending stays off unless the last fo_config row has a non-empty Otp_Auth that
                // converts to true; the number list and company name likewise come from the last
                // row read.
                bool allow = false;
                string strNumber = "";
                string strName = "";
                DataSet ds2 = global.GetDataset("select * from fo_config", "tbl");
                foreach (DataRow dr2 in ds2.Tables[0].Rows)
                {
                    if (dr2["Otp_Auth"].ToString() != "") allow = Convert.ToBoolean(dr2["Otp_Auth"]);
                    strNumber = global.objmain.Decrypt_Password(dr2["Otp_Mobile"].ToString());
                    strName = global.objmain.getCompName();
                }
                if (allow)
                {
                    // The decrypted Otp_Mobile value may hold several numbers separated by commas;
                    // each one gets its own request, its own set of queries and its own log row.
                    string[] arrnumber = strNumber.Split(',');
                    foreach (string mob in arrnumber)
                    {
                        string apiVersion = "v20.0";
                        string phoneNumberId = "<WHATSAPP_PHONE_NUMBER_ID>";
                        string authorizationToken = "<WHATSAPP_ACCESS_TOKEN>";
                        string postLink = "https://graph.facebook.com/" + apiVersion + "/" + phoneNumberId + "/" + "messages";
                        // Each number gets a new request object, because a WebRequest can only be
                        // sent once.
                        WebRequest webRequest = WebRequest.Create(postLink);
                        webRequest.Method = "POST";
                        webRequest.ContentType = "application/json";
                        webRequest.Headers["Authorization"] = "Bearer " + authorizationToken;
                        SetCertificatePolicy();
                        System.Net.ServicePointManager.Expect100Continue = true;
                        // Forces TLS 1.2 for every later ServicePointManager connection in the
                        // process, not only this request.
                        System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                        whatsappmsg whatsappmsg1 = new whatsappmsg();
                        whatsappmsg1.messaging_product = "whatsapp";
                        whatsappmsg1.to = mob;
                        whatsappmsg1.type = "template";
                        Template templatemsg = new Template();
                        templatemsg.name = "day_end_fo";
                        List<Component> lstcomponent = new List<Component>();
                        // Body parameters are positional, so the order in which they are added to
                        // lstparameters has to match the template's numbered placeholders: company
                        // name, timestamp, total rooms, O count, V count, blocked rooms, dept,
                        // occ, revenue, paid, lodging revenue.
                        List<Parameter> lstparameters = new List<Parameter>();
                        Parameter param3 = new Parameter();
                        param3.type = "text";
                        param3.text = strName;
                        lstparameters.Add(param3);
                        Parameter param4 = new Parameter();
                        param4.type = "text";
                        // Stamps the send time from the local clock, not from global.AppDate; for
                        // example, 23:05 local time is sent as the current date followed by 23:05.
                        param4.text = DateTime.Now.ToString("dd/MM/yyyy") + " " + DateTime.Now.ToString("HH:mm");
                        lstparameters.Add(param4);
                        int OccupiedRoom = 0;
                        int occupieddirt = 0;
                        int vacantdirt = 0;
                        double blockedroom = 0;
                        int dept = 0;
                        int occ = 0;
                        // Counts rooms per Room_Status; only the "O" and "V" groups are kept, so a
                        // status with any other code adds nothing to the total sent later.
                        DataSet ds24 = global.GetDataset("select count(*),Room_Status from FO_Room_Mst group by Room_Status", "tbl");
                        foreach (DataRow dr3 in ds24.Tables[0].Rows)
                        {
                            if (dr3["Room_Status"].ToString() == "O")
                            {
                                occ = occ + Convert.ToInt32(dr3[0]);
                                occupieddirt = Convert.ToInt32(dr3[0]);
                            }
                            else if (dr3["Room_Status"].ToString() == "V")
                            {
                                occ = occ + Convert.ToInt32(dr3[0]);
                                vacantdirt = Convert.ToInt32(dr3[0]);
                            }
                        }
                        // Runs one FO_Block_Room query per room in FO_Room_Mst and counts the
                        // rooms that are blocked on the business day being closed.
                        DataSet dsb = global.GetDataset("Select * from FO_Room_Mst", "tbl");
                        foreach (DataRow rd in dsb.Tables[0].Rows)
                        {
                            if (findblockedroom(rd["RoomNo"].ToString(), global.AppDate)) blockedroom++;
                        }

                        try
                        {
                            OccupiedRoom = 0;
                            DataSet ds8 = global.GetDataset("select a.RES_NO,c.GuestName,d.Name,b.Arrival_Date,b.Departure_Date,e.Room_Type,a.Adult,a.Tot_Rooms from FO_Reservation_Detail a,  POS_Guest c,FO_Room_Type_MST e,FO_Reservation b left outer join FO_Company_Master d on b.Company=d.ID where a.Room_Type=e.ID and b.GuestID=c.ID and a.RES_No=b.Res_No and a.DT=b.DT and b.Arrival_Date='" + global.AppDate.ToString("yyyy/MM/dd") + "'", "tbl");
                            foreach (DataRow dr in ds8.Tables[0].Rows)
                            {
                                OccupiedRoom = OccupiedRoom + Convert.ToInt32(dr["Tot_Rooms"]);
                            }
                        }
                        catch { }

                        dept = 0;
                        // dept is set to the number of uncancelled check-in detail rows whose
                        // Arr_Date is the business day, counting only guests flagged 'F'; a NULL
                        // count leaves it at 0.
                        DataSet ds7 = global.GetDataset("select count(*) from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where a.GR_No=b.GR_No and b.guestid=c.id  and c.flag='F' and a.status<>'C' and b.Arr_Date='" + global.AppDate.ToString("yyyy/MM/dd") + "' and b.Status<>'C'", "tbl");
                        foreach (DataRow dr in ds7.Tables[0].Rows)
                        {
                            if (dr[0].ToString() != "") dept = Convert.ToInt32(dr[0]);
                        }
                        occ = 0;
                        // occ is reset and refilled with the same count keyed on DEP_DATE, so the
                        // value sent for occ is this departure-date count and not the room-status
                        // total built above.
                        DataSet ds77 = global.GetDataset("select count(*) from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where a.GR_No=b.GR_No and b.guestid=c.id  and c.flag='F' and a.status<>'C' and  b.DEP_DATE='" + global.AppDate.ToString("yyyy/MM/dd") + "' and b.Status<>'C'", "tbl");
                        foreach (DataRow dr in ds77.Tables[0].Rows)
                        {
                            if (dr[0].ToString() != "") occ = Convert.ToInt32(dr[0]);
                        }
                        double totrevenue = 0;
                        // Bill total for the day from FO_Bill_MST with cancelled bills left out;
                        // SUM over no rows gives NULL, which reads as "" and leaves totrevenue at
                        // 0.
                        DataSet ds77a = global.GetDataset("select sum(Total) from FO_Bill_MST where Status<>'C' and DT='" + global.AppDate.ToString("yyyy/MM/dd") + "'", "tbl");
                        foreach (DataRow dr in ds77a.Tables[0].Rows)
                        {
                            if (dr[0].ToString() != "") totrevenue = Convert.ToDouble(dr[0]);
                        }
                        double totpaid = 0;
                        // Day's uncancelled receipts from FO_REC_TRN, with the same NULL-to-zero
                        // handling as the bill total.
                        DataSet ds77ab = global.GetDataset("select sum(Amount) from FO_REC_TRN where Status<>'C' and DT='" + global.AppDate.ToString("yyyy/MM/dd") + "'", "tbl");
                        foreach (DataRow dr in ds77ab.Tables[0].Rows)
                        {
                            if (dr[0].ToString() != "") totpaid = Convert.ToDouble(dr[0]);
                        }
                        double totrevenumrunrate = 0;
                        // Only transaction lines whose head is 'Lodging' in
                        // FO_Transaction_Head_Mst count here, so this is room revenue posted on
                        // the day.
                        DataSet ds77ac = global.GetDataset("select sum(Amount) from FO_Bill_TRN where Status<>'C' and DT='" + global.AppDate.ToString("yyyy/MM/dd") + "' and trn_type in(Select Code from FO_Transaction_Head_Mst where Head='Lodging')", "tbl");
                        foreach (DataRow dr in ds77ac.Tables[0].Rows)
                        {
                            if (dr[0].ToString() != "") totrevenumrunrate = Convert.ToDouble(dr[0]);
                        }

                        // The first figure is the sum of the "O" and "V" room counts, for example
                        // 12 occupied plus 30 vacant gives "42".
                        Parameter param = new Parameter();
                        param.type = "text";
                        param.text = (occupieddirt + vacantdirt).ToString("0");
                        lstparameters.Add(param);
                        Parameter param1 = new Parameter();
                        param1.type = "text";
                        param1.text = occupieddirt.ToString("0");
                        lstparameters.Add(param1);

                        Parameter param2 = new Parameter();
                        param2.type = "text";
                        param2.text = vacantdirt.ToString("0");
                        lstparameters.Add(param2);

                        Parameter param6 = new Parameter();
                        param6.type = "text";
                        param6.text = blockedroom.ToString("0");
                        lstparameters.Add(param6);

                        Parameter param8 = new Parameter();
                        param8.type = "text";
                        param8.text = dept.ToString("0");
                        lstparameters.Add(param8);

                        Parameter param9 = new Parameter();
                        param9.type = "text";
                        param9.text = occ.ToString("0");
                        lstparameters.Add(param9);

                        Parameter param10 = new Parameter();
                        param10.type = "text";
                        param10.text = totrevenue.ToString("0.00");
                        lstparameters.Add(param10);

                        Parameter param12 = new Parameter();
                        param12.type = "text";
                        param12.text = totpaid.ToString("0.00");
                        lstparameters.Add(param12);

                        Parameter param142 = new Parameter();
                        param142.type = "text";
                        param142.text = totrevenumrunrate.ToString("0.00");
                        lstparameters.Add(param142);

                        // All parameters go into a single body component, with the template
                        // language fixed to "en".
                        Component component = new Component();
                        component.type = "body";
                        component.parameters = lstparameters;
                        lstcomponent.Add(component);
                        templatemsg.components = lstcomponent;
                        Language language1 = new Language();
                        language1.code = "en";
                        templatemsg.language = language1;
                        whatsappmsg1.template = templatemsg;

                        // The message object is serialised to JSON and sent as UTF-8 bytes;
                        // ContentLength must equal the byte count, not the string length.
                        byte[] bt = System.Text.Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(whatsappmsg1));
                        webRequest.ContentType = "application/json";
                        webRequest.ContentLength = bt.Length;

                        ((HttpWebRequest)webRequest).AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
                        Stream stream = webRequest.GetRequestStream();
                        stream.Write(bt, 0, bt.Length);
                        // A non-success HTTP status makes GetResponse throw, which skips the log
                        // insert and ends the loop through the outer catch.
                        HttpWebResponse httpResponse1 = (HttpWebResponse)webRequest.GetResponse();
                        StreamReader streamReader = new StreamReader(httpResponse1.GetResponseStream(), System.Text.Encoding.ASCII);
                        string result = streamReader.ReadToEnd();
                        httpResponse1.Close();
                        streamReader.Close();
                        // Keeps the status of the last entry in the reply's messages list; a
                        // missing list throws and is swallowed like any other failure.
                        response response = Newtonsoft.Json.JsonConvert.DeserializeObject<response>(result);
                        List<Restaurant.Model.Message> lstresult = response.messages;
                        string strres = "";
                        foreach (Restaurant.Model.Message item in lstresult)
                        {
                            strres = item.message_status;
                        }
                        // Writes one log row per number with flag 'W' and process 'P', the send
                        // time as text, and the recipient number.
                        SqlCommand cmd = new SqlCommand();
                        cmd.CommandText = "Insert into POS_WHATSAPPSMS_LOG(Flag,MSG,DT,Process,RESPONSE,NUM) values('W',@msg,@dt,'P',@response,@num)";
                        cmd.Parameters.AddWithValue("@msg", "Day End FO " + global.AppDate.ToString());
                        cmd.Parameters.AddWithValue("@dt", DateTime.Now.ToString("yyyy/MM/dd HH:mm"));
                        cmd.Parameters.AddWithValue("@response", (object)strres ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@num", mob);
                        cmd.Connection = global.conn;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch
            {
                //ok no message send
            }
        }

        /// <summary>
        /// Advances the application date after a series of gates; any one of them can stop the
        /// change without writing anything. All exceptions, including those from the stored
        /// procedure and from finding the main window, are reported in a message box.
        /// </summary>
        private void btnnext_Click(object sender, EventArgs e)
        {
            try
            {
                // Adding four hours to the clock before taking the date lets a run date one day
                // ahead pass late at night; at 21:00 the shifted time falls on the next day, so a
                // run date of tomorrow is not treated as future.
                System.DateTime currentdt = System.DateTime.Now;
                currentdt = currentdt.AddHours(4);
                DateTime dtt = Convert.ToDateTime(currentdt.ToString("yyyy/MM/dd"));
                DateTime dtt1 = dtpRundate.Value;
                // Both sides are cut to whole dates through a yyyy/MM/dd string round trip, so
                // only the day is compared, never the time of day.
                if (dtt < Convert.ToDateTime(dtt1.ToString("yyyy/MM/dd")))
                {
                    MessageBox.Show("Future Date Not Allowed", "Date");
                    return;
                }
                Boolean pos = false;
                // The last FO_Config row decides whether the POS pending checks run.
                DataSet ds = global.GetDataset("Select POS_Link from FO_Config", "tbl");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    pos = Convert.ToBoolean(dr[0]);
                }
                if (pos)
                {
                    // The first open order (STS 'O') on any POS of type 3 shows a dialog and
                    // aborts the date change.
                    DataSet Tempds = global.GetDataset("Select * from POS_ORDER_TRN where STS='O' and POSID in (Select ID from POS_POS_MST where POS_TYP=3)", "tbl");
                    foreach (DataRow Tempdr1 in Tempds.Tables[0].Rows)
                    {
                        frmDialogok dlog = new frmDialogok();
                        dlog.lblmsg.Text = "KOT is Pending";
                        dlog.lblcaption.Text = "KOT Pending";
                        dlog.ShowDialog();
                        return;
                    }
                    // Runs only when no pending KOT was found; the first bill with STS 'B' on a
                    // type 3 POS likewise blocks the change.
                    Tempds = global.GetDataset("Select * from POS_BILL_TRN where STS='B' and POSID in (Select ID from POS_POS_MST where POS_TYP=3)", "tbl");
                    foreach (DataRow Tempdr1 in Tempds.Tables[0].Rows)
                    {
                        frmDialogok dlog = new frmDialogok();
                        dlog.lblmsg.Text = "Bill is Pending";
                        dlog.lblcaption.Text = "Bill Pending";
                        dlog.ShowDialog();
                        return;
                    }
                }
                // The prompt shows the server date from Main.objmain beside the current
                // application date, so the user can see how far apart they are before confirming.
                DialogResult dlg = MessageBox.Show("System Date is " + Main.objmain.GetServerDate().ToString("dd/MMM/yyyy") + " and Application Date is " + global.AppDate.ToString("dd/MMM/yyyy") + "\nDo You Want to Change Date ", "Date Change", MessageBoxButtons.YesNo);
                if (dlg == DialogResult.Yes)
                {
                    // The procedure receives the date being closed; global.AppDate is not changed
                    // in memory until FO_Config is read again below.
                    SqlCommand cmd = new SqlCommand("NextDateSave", global.conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@propertyid", SqlDbType.NVarChar).Value = global.objmain.Get_PropertyId();
                    cmd.Parameters.Add("@dt", SqlDbType.DateTime).Value = global.AppDate;
                    cmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                    cmd.ExecuteNonQuery();
                    // Called before the date is reloaded, so the message figures describe the day
                    // that was just closed.
                    sendWhatsAppMessage();
                    DataSet ds1 = new DataSet();
                    // Takes App_Date from the last FO_Config row as the new application date,
                    // whatever value NextDateSave left there.
                    ds1 = global.GetDataset("select * from FO_Config", "Tbl");
                    foreach (DataRow dr in ds1.Tables[0].Rows)
                    {
                        global.AppDate = Convert.ToDateTime(dr["App_Date"]);
                    }
                    dtpRundate.Value = global.AppDate;
                    // Expects the main frmmdifo window to be open; if it is not, the cast yields
                    // null, the label update throws, and the error box appears after the date has
                    // already been changed.
                    frmmdifo chref = (frmmdifo)Application.OpenForms["frmmdifo"];
                    chref.toolStripStatusLabel5.Text = "Application Running Date : " + global.AppDate.ToString("dd/MMM/yyyy");
                    // Loads the previous day's postings, which is the day just closed, into the
                    // grid.
                    filldata(global.AppDate.AddDays(-1));
                    // Ends the whole application after a successful change, so nothing else runs
                    // in this session on the old in-memory state.
                    Application.Exit();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Day End Errror");
            }
        }

        /// <summary>
        /// One gradient bitmap, sized to btnprint, is drawn in the configured button colours and
        /// given to every button in panel3; cmdclose is then given its own red gradient, which
        /// replaces the shared one it received.
        /// </summary>
        private void ColorButton()
        {

            //Full Size of button


            Bitmap buttonBackground = new Bitmap(btnprint.Width, btnprint.Height);

            using (Graphics G = Graphics.FromImage(buttonBackground))
            {

                //Brush "rectangle" defenition

                Rectangle brushRectangle = new Rectangle(0, 0, buttonBackground.Width, buttonBackground.Height);

                //Filling brush with gradient color mode
                using (System.Drawing.Drawing2D.LinearGradientBrush buttonBrush = new System.Drawing.Drawing2D.LinearGradientBrush(brushRectangle, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    //Finally stream all colors out
                    G.FillRectangle(buttonBrush, brushRectangle);
                }
            }

            // Every button in panel3 shares the same Bitmap instance, so buttons of other sizes
            // show it stretched or tiled according to their BackgroundImageLayout.
            foreach (Button control in this.panel3.Controls.OfType<Button>())

            {

                //Set buttons background image as gradient graphics

                control.BackgroundImage = buttonBackground;
                control.ForeColor = global.objmain.Get_btnForecolor();
            }
            // Drawn after the loop on purpose: the loop also paints cmdclose, and this second
            // image must be assigned last to win.
            Bitmap buttoncmdBackground = new Bitmap(cmdclose.Width, cmdclose.Height);

            using (Graphics G = Graphics.FromImage(buttoncmdBackground))
            {

                //Brush "rectangle" defenition

                Rectangle brushRectangle = new Rectangle(0, 0, buttoncmdBackground.Width, buttoncmdBackground.Height);

                //Filling brush with gradient color mode
                using (System.Drawing.Drawing2D.LinearGradientBrush buttonBrush = new System.Drawing.Drawing2D.LinearGradientBrush(brushRectangle, Color.Red, Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    //Finally stream all colors out
                    G.FillRectangle(buttonBrush, brushRectangle);
                }
            }


            cmdclose.BackgroundImage = buttoncmdBackground;
            cmdclose.ForeColor = Color.White;
        }

        /// <summary>
        /// Shows the current application date and styles the buttons before the form is first
        /// drawn.
        /// </summary>
        private void frmchangedate_Load(object sender, EventArgs e)
        {
            dtpRundate.Value = global.AppDate;
            ColorButton();
        }

        /// <summary>
        /// Any failure while painting the background, for example from the colour getters, is
        /// swallowed so painting never raises.
        /// </summary>
        private void frmchangedate_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // An angle of 90 degrees runs the gradient from top to bottom of the client area,
                // from Get_FormBackColor1 to Get_FormBackColor2.
                using (System.Drawing.Drawing2D.LinearGradientBrush aGB = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90))


                    //Fill Rectangle

                    e.Graphics.FillRectangle(aGB, this.ClientRectangle);
            }
            catch { }
        }

        /// <summary>
        /// Rebuilds the grid for the day before global.AppDate and turns it into report rows, so
        /// the report does not depend on what the grid held before.
        /// </summary>
        private void btnprint_Click(object sender, EventArgs e)
        {
            filldata(global.AppDate.AddDays(-1));
            DataTable dt = new DataTable("changedate");
            dt.Columns.Add("Date", typeof(DateTime));
            dt.Columns.Add("RoomNo", typeof(string));
            dt.Columns.Add("RegNo", typeof(string));
            dt.Columns.Add("GuestName", typeof(string));
            dt.Columns.Add("RefNo", typeof(string));
            dt.Columns.Add("Head", typeof(string));
            dt.Columns.Add("TrnAmount", typeof(double));
            dt.Columns.Add("Taxes", typeof(double));
            dt.Columns.Add("Discont", typeof(double));
            DateTime date1 = DateTime.Now;
            string room = "";
            string regno = "";
            string guestname = "";
            // Date, room, registration and guest cells that are empty take the last non-empty
            // value seen in an earlier row; date1 starts as the current time, in case no date has
            // been seen yet.
            for (int i = 0; i <= grd.Rows.Count - 1; i++)
            {
                // Rows without a reference number are skipped, including the grid's blank
                // new-entry row.
                if (grd.Rows[i].Cells[4].FormattedValue.ToString() != "")
                {
                    DataRow dr = dt.NewRow();
                    // Parses the dd/MM/yyyy text written by filldata with the invariant culture,
                    // so the machine's regional settings do not change the result.
                    if (grd.Rows[i].Cells[0].FormattedValue.ToString() != "") date1 = DateTime.ParseExact(grd.Rows[i].Cells[0].FormattedValue.ToString(), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    if (grd.Rows[i].Cells[1].FormattedValue.ToString() != "") room = grd.Rows[i].Cells[1].FormattedValue.ToString();
                    if (grd.Rows[i].Cells[2].FormattedValue.ToString() != "") regno = grd.Rows[i].Cells[2].FormattedValue.ToString();
                    if (grd.Rows[i].Cells[3].FormattedValue.ToString() != "") guestname = grd.Rows[i].Cells[3].FormattedValue.ToString();
                    dr["date"] = date1;
                    dr["RoomNo"] = room;
                    dr["RegNo"] = regno;
                    dr["GuestName"] = guestname;
                    dr["RefNo"] = grd.Rows[i].Cells[4].FormattedValue.ToString();
                    dr["Head"] = grd.Rows[i].Cells[5].FormattedValue.ToString();
                    // The numeric cells hold formatted text such as "900.00", which the
                    // double-typed DataTable columns must convert when the row is filled.
                    dr["TrnAmount"] = grd.Rows[i].Cells[6].FormattedValue.ToString();
                    dr["Taxes"] = grd.Rows[i].Cells[7].FormattedValue.ToString();
                    dr["Discont"] = grd.Rows[i].Cells[8].FormattedValue.ToString();
                    dt.Rows.Add(dr);
                }
            }
            // The report reads the "changedate" table; its first subreport gets the company name
            // and address lines from POS_COMP.
            CrystalDecisions.CrystalReports.Engine.ReportDocument report1 = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            report1 = new FrontOffice.Report.Report.FO_DateEnd_Report();
            report1.SetDataSource(dt);
            DataSet Tempds = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
            report1.Subreports[0].SetDataSource(Tempds.Tables[0]);

            // The value is wrapped in single quotes because Crystal treats formula text as an
            // expression, so the header must be a string literal.
            report1.DataDefinition.FormulaFields["header"].Text = "'Transaction Posting Report As On Date " + global.AppDate.AddDays(-1).ToString("dd/MM/yyyy") + " '";
            global.objmain.showReportViewer(report1);
        }

        /// <summary>
        /// Draws a five-pixel outset border on all four sides of the button; btnprint_Paint and
        /// cmdclose_Paint draw the same border on their buttons.
        /// </summary>
        private void btnnext_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnnext.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        private void btnprint_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnprint.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        private void cmdclose_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, cmdclose.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the Load, Paint, Click and button Paint handlers.
        /// ControlBox is off, so the window has no title-bar close button and is left through the
        /// Close button or by the application exiting.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmchangedate));
            this.panel2 = new Panel();
            this.btnnext = new Button();
            this.panel1 = new Panel();
            this.dtpRundate = new DateTimePicker();
            this.label2 = new Label();
            this.panel3 = new Panel();
            this.btnprint = new Button();
            this.cmdclose = new Button();
            this.grd = new DataGridView();
            this.TDate = new DataGridViewTextBoxColumn();
            this.RoomNo = new DataGridViewTextBoxColumn();
            this.RegNo = new DataGridViewTextBoxColumn();
            this.GuestName = new DataGridViewTextBoxColumn();
            this.RefNo = new DataGridViewTextBoxColumn();
            this.TrnType = new DataGridViewTextBoxColumn();
            this.TrnAmount = new DataGridViewTextBoxColumn();
            this.Taxes = new DataGridViewTextBoxColumn();
            this.Discount = new DataGridViewTextBoxColumn();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.Transparent;
            this.panel2.BorderStyle = BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.btnnext);
            this.panel2.Location = new Point(501, 7);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(168, 44);
            this.panel2.TabIndex = 2;
            // 
            // btnnext
            // 
            this.btnnext.Font = new Font("Arial Unicode MS", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnnext.Location = new Point(2, 1);
            this.btnnext.Name = "btnnext";
            this.btnnext.Size = new Size(159, 37);
            this.btnnext.TabIndex = 1;
            this.btnnext.Text = ">> Next Date";
            this.btnnext.UseVisualStyleBackColor = true;
            this.btnnext.Click += new EventHandler(this.btnnext_Click);
            this.btnnext.Paint += new PaintEventHandler(this.btnnext_Paint);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.dtpRundate);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new Point(178, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(305, 43);
            this.panel1.TabIndex = 3;
            // 
            // dtpRundate
            // 
            this.dtpRundate.CalendarMonthBackground = Color.FromArgb(253, 255, 227);
            this.dtpRundate.CustomFormat = "dd/MMM/yyyy";
            this.dtpRundate.Enabled = false;
            this.dtpRundate.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dtpRundate.Format = DateTimePickerFormat.Custom;
            this.dtpRundate.Location = new Point(143, 10);
            this.dtpRundate.Name = "dtpRundate";
            this.dtpRundate.Size = new Size(129, 22);
            this.dtpRundate.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(5, 13);
            this.label2.Name = "label2";
            this.label2.Size = new Size(107, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "App Running Date";
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.Transparent;
            this.panel3.BorderStyle = BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.btnprint);
            this.panel3.Controls.Add(this.cmdclose);
            this.panel3.Location = new Point(260, 482);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(231, 51);
            this.panel3.TabIndex = 17;
            // 
            // btnprint
            // 
            this.btnprint.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnprint.Image = ((Image)(resources.GetObject("btnprint.Image")));
            this.btnprint.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnprint.Location = new Point(4, 2);
            this.btnprint.Name = "btnprint";
            this.btnprint.Size = new Size(109, 43);
            this.btnprint.TabIndex = 4;
            this.btnprint.Text = "Print";
            this.btnprint.UseVisualStyleBackColor = true;
            this.btnprint.Click += new EventHandler(this.btnprint_Click);
            this.btnprint.Paint += new PaintEventHandler(this.btnprint_Paint);
            // 
            // cmdclose
            // 
            this.cmdclose.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmdclose.Image = ((Image)(resources.GetObject("cmdclose.Image")));
            this.cmdclose.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdclose.Location = new Point(118, 2);
            this.cmdclose.Name = "cmdclose";
            this.cmdclose.Size = new Size(109, 43);
            this.cmdclose.TabIndex = 3;
            this.cmdclose.Text = "Close";
            this.cmdclose.UseVisualStyleBackColor = true;
            this.cmdclose.Click += new EventHandler(this.cmdclose_Click);
            this.cmdclose.Paint += new PaintEventHandler(this.cmdclose_Paint);
            // 
            // grd
            // 
            this.grd.BackgroundColor = Color.FromArgb(224, 224, 224);
            this.grd.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd.Columns.AddRange(new DataGridViewColumn[] {
            this.TDate,
            this.RoomNo,
            this.RegNo,
            this.GuestName,
            this.RefNo,
            this.TrnType,
            this.TrnAmount,
            this.Taxes,
            this.Discount});
            this.grd.GridColor = Color.White;
            this.grd.Location = new Point(6, 62);
            this.grd.Name = "grd";
            this.grd.RowHeadersWidth = 30;
            this.grd.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 255, 192);
            this.grd.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.grd.RowTemplate.ReadOnly = true;
            this.grd.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grd.Size = new Size(783, 415);
            this.grd.TabIndex = 18;
            // 
            // TDate
            // 
            this.TDate.HeaderText = "Date";
            this.TDate.Name = "TDate";
            // 
            // RoomNo
            // 
            this.RoomNo.HeaderText = "Room No";
            this.RoomNo.Name = "RoomNo";
            this.RoomNo.Width = 90;
            // 
            // RegNo
            // 
            this.RegNo.HeaderText = "Reg. No";
            this.RegNo.Name = "RegNo";
            // 
            // GuestName
            // 
            this.GuestName.HeaderText = "Guest Name";
            this.GuestName.Name = "GuestName";
            this.GuestName.Width = 180;
            // 
            // RefNo
            // 
            this.RefNo.HeaderText = "Ref. No.";
            this.RefNo.Name = "RefNo";
            // 
            // TrnType
            // 
            this.TrnType.HeaderText = "Head";
            this.TrnType.Name = "TrnType";
            this.TrnType.Width = 80;
            // 
            // TrnAmount
            // 
            this.TrnAmount.HeaderText = "Trn Amt.";
            this.TrnAmount.Name = "TrnAmount";
            this.TrnAmount.Width = 90;
            // 
            // Taxes
            // 
            this.Taxes.HeaderText = "Taxes";
            this.Taxes.Name = "Taxes";
            this.Taxes.Width = 70;
            // 
            // Discount
            // 
            this.Discount.HeaderText = "Discount";
            this.Discount.Name = "Discount";
            this.Discount.Width = 80;
            // 
            // frmchangedate
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(797, 540);
            this.ControlBox = false;
            this.Controls.Add(this.grd);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.Black;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4);
            this.Name = "frmchangedate";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Change Date";
            this.Load += new EventHandler(this.frmchangedate_Load);
            this.Paint += new PaintEventHandler(this.frmchangedate_Paint);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
