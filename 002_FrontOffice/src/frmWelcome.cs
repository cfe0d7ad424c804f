/*
 * Shows a borderless splash window for the front office, and also holds a routine that builds a
 * day-end summary for global.AppDate and posts it as a template message over HTTPS to each
 * configured mobile number. The routine reads its switch and recipient list from fo_config. It
 * then runs a series of aggregate queries through Main.globalclass.GetDataset, packs the results
 * into an ordered list of text parameters, and serializes the message with Json.NET. After each
 * send it writes a row to POS_WHATSAPPSMS_LOG with the status from the response. The window hides
 * itself as soon as it loses focus.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Net;
using System.IO;
using System.Text;
using Restaurant.Model;
using System.Data.SqlClient;
using Newtonsoft.Json;

namespace FrontOffice
{

    public partial class frmWelcome : Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timer1;
        private string operation = "FO";
        private System.ComponentModel.IContainer components = null;

        public frmWelcome()
        {
            InitializeComponent();
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        private void frmWelcome_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds RemoteCertificateValidate to the process-wide ServicePointManager callback, so it
        /// applies to every later HTTPS request in the process. Because it uses +=, each call adds
        /// one more copy of the same handler.
        /// </summary>
        public static void SetCertificatePolicy()
        {

            ServicePointManager.ServerCertificateValidationCallback += RemoteCertificateValidate;

        }

        /// <summary>
        /// Accepts a server certificate only when the platform reported no SSL policy errors, so a
        /// name mismatch, an untrusted chain or a missing certificate makes the request fail.
        /// </summary>
        private static bool RemoteCertificateValidate(
           object sender, X509Certificate cert, X509Chain chain, System.Net.Security.SslPolicyErrors error)
        {
            return error == System.Net.Security.SslPolicyErrors.None;
        }
        
        /// <summary>
        /// Returns true when FO_Block_Room has a row for the room whose From_Date..To_Date range
        /// covers dt, both ends inclusive. Dates are compared as yyyy/MM/dd text. Example: a block
        /// for days 2 through 5 matches dt on day 2 and day 5 but not day 6. Single quotes in
        /// roomno are doubled so they stay inside the SQL literal.
        /// </summary>
        private bool findblockedroom(string roomno, DateTime dt)
        {
            bool flag = false;
            DataSet ds = Main.globalclass.GetDataset("select * from FO_Block_Room where Room_No='" + roomno.Replace("'", "''") + "' and From_Date<='" + dt.ToString("yyyy/MM/dd") + "' and To_Date>='" + dt.ToString("yyyy/MM/dd") + "'", "tbl");
            // Only the presence of a first row matters; its columns are never read.
            foreach (DataRow d in ds.Tables[0].Rows)
            {
                flag = true; break;
            }
            return flag;
        }
        private void sendWhatsAppMessage()
        {
            // Any exception, whether from a query, the HTTP call or the log insert, lands in the
            // outer catch at the end of the method, so the recipients after the one that failed
            // get no message.
            try
            {
                bool IsWpApp = false;
                string Number = "";
                string compName = "";
                DataSet ds = Main.globalclass.GetDataset("select * from fo_config", "tbl");
                // With several config rows the last row sets all three values. With no rows
                // IsWpApp stays false and nothing is sent.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // A blank Otp_Auth leaves the flag false instead of letting Convert.ToBoolean
                    // throw.
                    if (dr["Otp_Auth"].ToString() != "")
                        IsWpApp = Convert.ToBoolean(dr["Otp_Auth"]);
                    Number = global.objmain.Decrypt_Password(dr["Otp_Mobile"].ToString());
                    compName = global.objmain.getCompName();
                }
                if (IsWpApp == true)
                {
                    // Numbers are split on commas with no trimming, so "a, b" gives a second entry
                    // that starts with a space. An empty setting gives one empty recipient.
                    string[] ListNumber = Number.Split(',');

                    // Everything below, including every summary query, runs again for each
                    // recipient, so each number gets figures read at its own send time.
                    foreach (var c in ListNumber)
                    {
                        string PhoneNumberId = "YOUR_PHONE_NUMBER_ID";
                        string ApiVersion = "v20.0";
                        string RecipientPhoneNumber = c;
                        string accessToken = "YOUR_ACCESS_TOKEN";

                        string url = "https://graph.facebook.com/" + ApiVersion + "/" + PhoneNumberId + "/messages";
                        WebRequest runUp = WebRequest.Create(url);
                        runUp.Method = "POST";
                        runUp.ContentType = "application/json";
                        runUp.Headers["Authorization"] = "Bearer " + accessToken;
                        // These process-wide settings are applied again on every pass. TLS 1.2 is
                        // in force by the time GetRequestStream opens the connection further down.
                        SetCertificatePolicy();
                        System.Net.ServicePointManager.Expect100Continue = true;
                        System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                        // Used only to decode the response body; the request body is encoded as
                        // UTF-8 below.
                        System.Text.Encoding encoding = System.Text.Encoding.ASCII;

                        whatsappmsg whatsappmsg = new whatsappmsg();
                        whatsappmsg.messaging_product = "whatsapp";
                        whatsappmsg.to = RecipientPhoneNumber;
                        whatsappmsg.type = "template";

                        Template template = new Template();
                        // The eleven body parameters are positional, added in this order: company
                        // name, timestamp, total rooms, occupied, vacant, blocked, arrival
                        // check-ins, departure check-ins, billed total, receipts total, lodging
                        // revenue.
                        template.name = "day_end_fo";

                        List<Component> listComp = new List<Component>();
                        List<Parameter> listParam = new List<Parameter>();
                        Parameter param = new Parameter();
                        param.type = "text";
                        param.text = compName;
                        listParam.Add(param);

                        Parameter param1 = new Parameter();
                        param1.type = "text";
                        // Takes the wall clock, not global.AppDate, so the stamp is the send time
                        // in dd/MM/yyyy HH:mm form.
                        param1.text = DateTime.Now.ToString("dd/MM/yyyy") + " " + DateTime.Now.ToString("HH:mm");
                        listParam.Add(param1);

                        int tempo = 0, tempv = 0; double tempblk = 0;
                        int tempnoroom = 0;
                        // Only status O counts as occupied and V as vacant, and tempnoroom adds
                        // just those two. Example: groups O 12, V 30 and X 3 give total 42,
                        // occupied 12, vacant 30.
                        DataSet dsr = Main.globalclass.GetDataset("select count(*),Room_Status from FO_Room_Mst group by Room_Status", "tbl");

                        foreach (DataRow d in dsr.Tables[0].Rows)
                        {
                            if (d["Room_Status"].ToString() == "O")
                            {
                                tempnoroom += Convert.ToInt32(d[0]);
                                tempo = Convert.ToInt32(d[0]);
                            }
                            else if (d["Room_Status"].ToString() == "V")
                            {
                                tempnoroom += Convert.ToInt32(d[0]);
                                tempv = Convert.ToInt32(d[0]);
                            }
                        }

                        // Runs one findblockedroom query per room. tempblk counts rooms blocked on
                        // global.AppDate regardless of Room_Status, so a blocked room can also be
                        // counted as occupied or vacant.
                        DataSet ds1 = Main.globalclass.GetDataset("Select * from FO_Room_Mst", "tbl");
                        foreach (DataRow d1 in ds1.Tables[0].Rows)
                        {
                            if (findblockedroom(d1["RoomNo"].ToString(), global.AppDate) == true) tempblk++;
                        }

                        // Sums Tot_Rooms over reservation detail rows arriving on global.AppDate.
                        // An error inside this block is swallowed and leaves whatever had been
                        // summed so far.
                        int todarr = 0;
                        try
                        {

                            DataSet ds2 = Main.globalclass.GetDataset("select A.RES_NO,c.GuestName,d.Name,b.Arrival_Date,b.Departure_Date,e.Room_Type,a.Adult,a.Tot_Rooms from FO_Reservation_Detail a,  POS_Guest c,FO_Room_Type_MST e,FO_Reservation b left outer join FO_Company_Master d on b.Company=d.ID where a.Room_Type=e.ID and b.GuestID=c.ID and a.RES_No=b.Res_No and a.DT=b.DT and b.Arrival_Date='" + global.AppDate.ToString("yyyy/MM/dd") + "'", "tbl");
                        
                            foreach (DataRow drr2 in ds2.Tables[0].Rows)
                            {
                                todarr += Convert.ToInt32(drr2["Tot_Rooms"]);
                            }
                        }
                        catch { }


                        int todarrcheckin = 0;
                        // Counts check-in detail rows for guests with flag F arriving on
                        // global.AppDate, leaving out rows where the header or the detail status
                        // is C.
                        DataSet dsTodayArrCheckin = Main.globalclass.GetDataset("select count(*) from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where a.GR_No=b.GR_No and b.guestid=c.id  and c.flag='F' and a.status<>'C' and b.Arr_Date='" + global.AppDate.ToString("yyyy/MM/dd") + "' and b.Status<>'C'", "tbl");
                        foreach (DataRow dr in dsTodayArrCheckin.Tables[0].Rows)
                        {
                            // count(*) returns a single row; the blank test stops a DBNull value
                            // from reaching Convert.ToInt32.
                            if (dr[0].ToString() != "") todarrcheckin = Convert.ToInt32(dr[0]);
                        }

                        int todepcheckin = 0;
                        // Counts the same set of rows as the arrival query above, matched on
                        // DEP_DATE instead of Arr_Date.
                        DataSet dsTodayDepCheckin = Main.globalclass.GetDataset("select count(*) from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where a.GR_No=b.GR_No and b.guestid=c.id  and c.flag='F' and a.status<>'C' and  b.DEP_DATE='" + global.AppDate.ToString("yyyy/MM/dd") + "' and b.Status<>'C'", "tbl");
                        foreach (DataRow dr in dsTodayDepCheckin.Tables[0].Rows)
                        {
                            if (dr[0].ToString() != "") todepcheckin = Convert.ToInt32(dr[0]);
                        }


                        double trnamounttotal = 0;
                        // sum() returns a single NULL row when no bills match, and the blank test
                        // turns that into 0.
                        DataSet ds3 = Main.globalclass.GetDataset("select sum(Total) from FO_Bill_MST where Status<>'C' and DT='" + global.AppDate.ToString("yyyy/MM/dd") + "'", "tbl");
                        foreach (DataRow drr3 in ds3.Tables[0].Rows)
                        {
                            if (drr3[0].ToString() != "") trnamounttotal = Convert.ToDouble(drr3[0]);
                        }


                        double recamounttotal = 0;
                        DataSet ds4 = Main.globalclass.GetDataset("select sum(Amount) from FO_REC_TRN where Status<>'C' and DT='" + global.AppDate.ToString("yyyy/MM/dd") + "'", "tbl");
                        foreach (DataRow drr4 in ds4.Tables[0].Rows)
                        {
                            if (drr4[0].ToString() != "") recamounttotal = Convert.ToDouble(drr4[0]);
                        }

                     
                        double roomrvenutotal = 0;
                        // Only bill lines whose trn_type is a code under the Lodging head count
                        // toward room revenue.
                        DataSet ds5 = Main.globalclass.GetDataset("select sum(Amount) from FO_Bill_TRN where Status<>'C' and DT='" + global.AppDate.ToString("yyyy/MM/dd") + "' and trn_type in(Select Code from FO_Transaction_Head_Mst where Head='Lodging')", "tbl");
                        foreach (DataRow drr5 in ds5.Tables[0].Rows)
                        {
                            if (drr5[0].ToString() != "") roomrvenutotal = Convert.ToDouble(drr5[0]);
                        }



                        Parameter p2 = new Parameter();
                        p2.type = "text";
                        // "0" prints whole numbers with no separators, while the money figures
                        // below use "0.00", so 1234.5 is sent as 1234.50.
                        p2.text = tempnoroom.ToString("0");
                        listParam.Add(p2);

                        Parameter p3 = new Parameter();
                        p3.type = "text";
                        p3.text = tempo.ToString("0");
                        listParam.Add(p3);

                        Parameter p4 = new Parameter();
                        p4.type = "text";
                        p4.text = tempv.ToString("0");
                        listParam.Add(p4);

                        Parameter p5 = new Parameter();
                        p5.type = "text";
                        p5.text = tempblk.ToString("0");
                        listParam.Add(p5);



                        Parameter p6 = new Parameter();
                        p6.type = "text";
                        p6.text = todarrcheckin.ToString("0");
                        listParam.Add(p6);

                        Parameter p7 = new Parameter();
                        p7.type = "text";
                        p7.text = todepcheckin.ToString("0");
                        listParam.Add(p7);

                        Parameter p8 = new Parameter();
                        p8.type = "text";
                        p8.text = trnamounttotal.ToString("0.00");
                        listParam.Add(p8);


                        Parameter p9 = new Parameter();
                        p9.type = "text";
                        p9.text = recamounttotal.ToString("0.00");
                        listParam.Add(p9);


                        Parameter p10 = new Parameter();
                        p10.type = "text";
                        p10.text = roomrvenutotal.ToString("0.00");
                        listParam.Add(p10);


                        Component comp = new Component();
                        comp.type = "body";
                        comp.parameters = listParam;
                        listComp.Add(comp);
                        template.components = listComp;

                        Language temp = new Language();
                        temp.code = "en";
                        template.language = temp;
                        whatsappmsg.template = template;


                        // The body is UTF-8 JSON. ContentLength has to equal its byte count and is
                        // set before GetRequestStream opens the stream.
                        byte[] byteArray = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(whatsappmsg));

                        runUp.ContentType = "application/json";

                        runUp.ContentLength = byteArray.Length;

                        var sendStream = runUp.GetRequestStream();

                        runUp.Headers.Add("Accept-Encoding", "gzip, deflate, br");
                        sendStream.Write(byteArray, 0, byteArray.Length);
                        // GetResponse throws WebException on a non-success HTTP status, which ends
                        // the whole loop through the outer catch.
                        HttpWebResponse response = (System.Net.HttpWebResponse)runUp.GetResponse();
                        StreamReader readStream = new StreamReader(response.GetResponseStream(), encoding);
                        string result = readStream.ReadToEnd();
                        response.Close();
                        readStream.Close();



                        // msgstatus ends up with the message_status of the last entry in messages,
                        // or stays empty when there are none.
                        var v = Newtonsoft.Json.JsonConvert.DeserializeObject<Restaurant.Model.response>(result);
                        var vq = v.messages;
                        string msgstatus = "";
                        foreach (Restaurant.Model.Message m11 in vq)
                        {
                            msgstatus = m11.message_status;

                        }

                        // The log row is written through the shared Main.globalclass.conn, which
                        // has to be open already. One row is written per recipient, with Flag W
                        // and Process P.
                        SqlCommand cmd = new SqlCommand();


                        cmd.CommandText = "Insert into POS_WHATSAPPSMS_LOG(Flag,MSG,DT,Process,RESPONSE,NUM) values('W',@msg,@dt,'P',@response,@num)";
                        // global.AppDate.ToString() uses the current culture's date and time
                        // format.
                        cmd.Parameters.AddWithValue("@msg", "Day End FO " + global.AppDate.ToString());
                        cmd.Parameters.AddWithValue("@dt", DateTime.Now.ToString("yyyy/MM/dd HH:mm"));
                        cmd.Parameters.AddWithValue("@response", msgstatus ?? "");
                        cmd.Parameters.AddWithValue("@num", c);
                        cmd.Connection = Main.globalclass.conn;

                        cmd.ExecuteNonQuery();
                        
                    }//for

                }
            }
            catch
            {
            }

            

        }

        /// <summary>
        /// Hides the window rather than closing it whenever another window takes focus, so the form
        /// object stays alive.
        /// </summary>
        private void frmWelcome_Deactivate(object sender, EventArgs e)
        {

            this.Hide();
        }

        /// <summary>
        /// Disposes the container that owns timer1 along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 423×294 borderless window centred on screen, with a stretched background image
        /// from resources and a bold white 18pt caption, and hooks up the Tick, Load and Deactivate
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWelcome));
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(2, -4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(418, 33);
            this.label1.TabIndex = 1;
            this.label1.Text = "Front Office Management System";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmWelcome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(423, 294);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmWelcome";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmWelcome";
            this.Deactivate += new System.EventHandler(this.frmWelcome_Deactivate);
            this.Load += new System.EventHandler(this.frmWelcome_Load);
            this.ResumeLayout(false);
        }
    }    //End Of Class
}    //End Of NameSpace
