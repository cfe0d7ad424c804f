/*
 * Lets the user tick which transaction heads go on a guest bill, prints the bill in the chosen
 * format and can then send the PDF to the guest as a WhatsApp template message through the Graph
 * API. On load the grid lists every active head, all ticked. OK first rebuilds @global.printheads
 * from the ticked rows and only then calls billprint. When the FO_config flags allow it and
 * bolwhatsapp is set, uploadmedia posts DOC/fobill.PDF and passes the returned media id to
 * sendwhatsapp, which finds the guest's name and phone, sends the template and logs the reply in
 * POS_WHATSAPPSMS_LOG. The FTP helpers and UploadMediaAsync are static and share no state with the
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Newtonsoft.Json;
using Restaurant.Model;

namespace FrontOffice
{
    /// <summary>
    /// Modal picker whose public fields are filled by the code that opens it; the grid's column
    /// order (Head at index 0, Select at index 1) is what every index-based cell access below
    /// relies on.
    /// </summary>
    public class frmprintBill : Form
    {
        /// <summary>
        /// Two-column grid of head names and checkboxes; AllowUserToAddRows is off, so every row
        /// counted by Rows.Count is a real head.
        /// </summary>
        private DataGridView grd;

        private Label lblCaption;

        private Button btnok;

        private DataGridViewTextBoxColumn Head;

        private DataGridViewCheckBoxColumn Select;

        private Button btnClose;

        /// <summary>
        /// Bill layout selector compared as a string against "1" to "7" in btnok_Click; any other
        /// value prints nothing.
        /// </summary>
        public string billgormat = "";

        /// <summary>
        /// Registration number passed to billprint and used by sendwhatsapp to find the checked-in
        /// guest; a null value is queried as "".
        /// </summary>
        public string regno = "";

        /// <summary>
        /// Bill numbers handed unchanged to whichever PrintBillFormat method btnok_Click picks.
        /// </summary>
        public string billnos = "";

        /// <summary>
        /// Must be true, together with the decrypted Otp_Operation flag, before OK uploads and
        /// sends the bill over WhatsApp.
        /// </summary>
        public bool bolwhatsapp = false;

        private IContainer components = null;
        /// <summary>
        /// Receives the JSON reply of the media upload; only "id" is mapped, and Json.NET ignores
        /// the other fields by default, so an error reply gives an object whose id is null.
        /// </summary>
        public class whatsappmedia
        {
            public string id { get; set; }
        }
        public frmprintBill()
        {
            this.InitializeComponent();
        }
       
       


        /// <summary>
        /// Fills the grid with one row per head whose Status is 'A', in the order the query returns
        /// them.
        /// </summary>
        private void frmprintBill_Load(object sender, EventArgs e)
        {
            DataSet dataSet = @global.GetDataset("select Name From FO_Transaction_Head_Mst where Status='A' ", "tbl");
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                // The Select cell gets the text "True", so every head starts ticked and the user
                // unticks the ones to leave off.
                String[] row0 = { row["Name"].ToString(), true.ToString() };
                this.grd.Rows.Add(row0);
            }
        }
        /// <summary>
        /// Adds RemoteCertificateValidate to the process-wide certificate callback; sendwhatsapp
        /// calls this twice per send, so each call appends another copy to the multicast chain,
        /// whose last return value is the one used.
        /// </summary>
        public static void SetCertificatePolicy()
        {
            ServicePointManager.ServerCertificateValidationCallback = (RemoteCertificateValidationCallback)Delegate.Combine(ServicePointManager.ServerCertificateValidationCallback, new RemoteCertificateValidationCallback(RemoteCertificateValidate));
        }
        /// <summary>
        /// Accepts a server certificate only when the TLS handshake reported no policy errors at
        /// all.
        /// </summary>
        private static bool RemoteCertificateValidate(object sender, System.Security.Cryptography.X509Certificates.X509Certificate cert, System.Security.Cryptography.X509Certificates.X509Chain chain, SslPolicyErrors error)
        {
            return error == SslPolicyErrors.None;
        }
        /// <summary>
        /// Lists the names in one FTP directory, skipping blank lines and the "." and ".." entries;
        /// any FTP error surfaces as a WebException from GetResponse.
        /// </summary>
        private static List<string> GetFileList(string ftpUri, string username, string password, string directoryPath)
        {
            List<string> files = new List<string>();

            // Ensure the URI ends with a '/'
            string requestUri = $"{ftpUri.TrimEnd('/')}/{directoryPath.TrimEnd('/')}/";

            // With ftpUri "X/" and directoryPath "docs/", the trimming above gives "X/docs/", so a
            // slash on either side never doubles.
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(requestUri);
            request.Method = WebRequestMethods.Ftp.ListDirectory;
            request.Credentials = new NetworkCredential(username, password);

            using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (!string.IsNullOrWhiteSpace(line) && line != "." && line != "..")
                    {
                        files.Add(line);
                    }
                }
            }

            return files;
        }
        /// <summary>
        /// Deletes one file over FTP; trimming the trailing slash of ftpUri and the leading slash
        /// of filePath means "docs/a.pdf" and "/docs/a.pdf" both yield one separator.
        /// </summary>
        private static void DeleteFtpFile(string ftpUri, string username, string password, string filePath)
        {
            string fullPath = $"{ftpUri.TrimEnd('/')}/{filePath.TrimStart('/')}";
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(fullPath);
            request.Method = WebRequestMethods.Ftp.DeleteFile;
            request.Credentials = new NetworkCredential(username, password);

            using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
            {
                // The FTP status text goes only to the console; failures throw from GetResponse
                // instead.
                Console.WriteLine($"Delete status for {filePath}: {response.StatusDescription}");
            }
        }
        /// <summary>
        /// Uploads doc/fobill.pdf as WhatsApp media with the default credentials and only prints
        /// the reply to the console; no media id is kept and no message is sent from here.
        /// </summary>
        public static async Task UploadMediaAsync()
        {
            using (var httpClient = new HttpClient())
            {
                httpClient.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", "YOUR_ACCESS_TOKEN_DEFAULT");

                using (var form = new MultipartFormDataContent())
                {
                    // Windows paths are case-insensitive, so this opens the same file as the
                    // "DOC/fobill.PDF" path that btnok_Click passes to uploadmedia.
                    var fileStream = File.OpenRead(Application.StartupPath + "/doc/fobill.pdf");
                    var streamContent = new StreamContent(fileStream);

                    // Set the appropriate MIME type for the file
                    streamContent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("image/jpeg");

                    // Add file content to the form
                    form.Add(streamContent, "file", @global.objmain.getClientID().ToString() + @global.objmain.getPropertyID().ToString() + "fobill.pdf");

                    // Add the other parameter 'messaging_product' to the form data
                    form.Add(new StringContent("whatsapp"), "messaging_product");

                    // Construct the URL with phone number ID
                    var url = $"https://graph.facebook.com/v20.0/YOUR_PHONE_NUMBER_ID_DEFAULT/media";

                    // Send POST request
                    var response = await httpClient.PostAsync(url, form);
                    var result = await response.Content.ReadAsStringAsync();

                    Console.WriteLine("Response:");
                    Console.WriteLine(result);
                }
            }
        }
        /// <summary>
        /// Async void: btnok_Click gets control back at the first await, and the rest runs later on
        /// the UI thread through the WinForms synchronization context, which is why MessageBox and
        /// sendwhatsapp's database calls can run directly in the continuation.
        /// </summary>
        private async void uploadmedia(string accessToken, string phoneNumberId, string filePath)
        {
            string result = "";
            // Every failure here, including a missing PDF or a network error, ends in the error
            // box below, because nothing can be thrown back to the caller of an async void method.
            try
            {
            using (var client = new HttpClient())
            {
                // Set the access token in the headers
                client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", accessToken);

                using (var form = new MultipartFormDataContent())
                {
                    // Add the messaging_product field
                    form.Add(new StringContent("whatsapp"), "messaging_product");

                    // Add the file field
                    var fileStream = File.OpenRead(filePath);
                    var streamContent = new StreamContent(fileStream);
                    streamContent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/pdf");
                    // The uploaded name is client ID, property ID and "fobill.pdf" run together;
                    // client 6 with property 2 gives "62fobill.pdf".
                    form.Add(streamContent, "file", @global.objmain.getClientID().ToString() + @global.objmain.getPropertyID().ToString() + "fobill.pdf");

                    // Add the type field
                    form.Add(new StringContent("application/pdf"), "type");

                    // Send POST request
                    var response = await client.PostAsync($"https://graph.facebook.com/v20.0/{phoneNumberId}/media", form);
                    result = await response.Content.ReadAsStringAsync();
                    Console.WriteLine("Response:");
                    Console.WriteLine(result);

                    // A failed upload usually returns an error object with no "id", which leaves
                    // res.id null and takes the else branch.
                    whatsappmedia res = JsonConvert.DeserializeObject<whatsappmedia>(result);

                    // The raw response body is shown as the error text, so the API's own message
                    // reaches the user.
                    if (response.IsSuccessStatusCode && res != null && !string.IsNullOrEmpty(res.id))
                        sendwhatsapp(res.id);
                    else
                        MessageBox.Show(result, "Error");
                }
            }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
        /// <summary>
        /// Builds and posts a WhatsApp template message for the bill whose media id comes from
        /// uploadmedia, then logs the API's message status; any exception, including a WebException
        /// for an HTTP error status, only shows an error box and writes no log row.
        /// </summary>
        private void sendwhatsapp(string mediaid)
        {
            string name = "";
            string mobile = "";
            // Picks the first guest (SN=1) of the open check-in (Status 'O') for regno, joining
            // check-in, detail and guest rows by GR number and date.
            SqlDataAdapter sqlda = new SqlDataAdapter("select c.Title,c.GuestName,c.Phone from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where b.SN=1 and b.guestID=c.ID and c.flag='F' and a.GR_No=b.GR_No and a.DT=b.DT and  a.Status='O' and a.GR_No=@grno ", @global.conn);
            sqlda.SelectCommand.Parameters.AddWithValue("@grno", regno ?? "");
            DataSet dsd = new DataSet();
            sqlda.Fill(dsd);


            // When several rows match, the last one wins; when none match, mobile stays "" and no
            // message is sent.
            foreach (DataRow rowitm in dsd.Tables[0].Rows)
            {
                name = rowitm["title"].ToString() + " " + rowitm["guestname"].ToString();
                mobile = rowitm["Phone"].ToString();
            }
            bool blnOtpAuth = false;
            bool blnOpOtp = false;
            string hotelmob = "";
            // Re-reads the configuration rather than using the values btnok_Click read, so
            // sendwhatsapp also checks Otp_Auth, which the upload step never looks at.
            DataSet dsc = @global.GetDataset("select * from FO_config", "tbl");
            foreach (DataRow rowitm in dsc.Tables[0].Rows)
            {
                if (rowitm["Otp_Auth"].ToString() != "")
                    blnOtpAuth = Convert.ToBoolean(rowitm["Otp_Auth"]);
                if (rowitm["Otp_Operation"].ToString() != "")
                {
                    string opForotp = @global.objmain.Decrypt_Password(rowitm["Otp_Operation"].ToString());
                    string[] strforOp = opForotp.Split('#');
                    // The second '#'-separated field of the decrypted value is read as an integer:
                    // 0 gives false and any other value true; a value with no '#' throws
                    // IndexOutOfRangeException, which is outside the try below.
                    blnOpOtp = Convert.ToBoolean(Convert.ToInt32(strforOp[1]));
                }
                hotelmob = rowitm["FO_Mobile"].ToString();
            }
            try
            {
                // A message goes out only when a phone was found and both Otp_Auth and the
                // Otp_Operation flag are true.
                if (mobile != "")
                {
                    if (blnOtpAuth)
                    {
                        if (blnOpOtp)
                        {
                            string filename = @global.objmain.getClientID().ToString() + @global.objmain.getPropertyID().ToString() + "fobill.pdf";

                            SetCertificatePolicy();
                            // Client ID 6 uses its own number, token and a template with two body
                            // fields; every other client uses the "checkout" template with four.
                            if (@global.objmain.getClientID() == 6)
                            {
                                string strURL = "v20.0";
                                string mobileId = "YOUR_PHONE_NUMBER_ID_CLIENT6";
                                string authtoken = "YOUR_ACCESS_TOKEN_CLIENT6";
                                string url = "https://graph.facebook.com/" + strURL + "/" + mobileId + "/messages";
                                WebRequest request = WebRequest.Create(url);
                                request.Method = "POST";
                                request.ContentType = "application/json";
                                request.Headers["Authorization"] = "Bearer " + authtoken;
                                SetCertificatePolicy();
                                // Both settings are process-wide ServicePointManager state, so
                                // they also apply to later HTTP requests in this process.
                                ServicePointManager.Expect100Continue = true;
                                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                                var encoding = System.Text.Encoding.ASCII;

                                Restaurant.Model.whatsappmsg whatsappmsg = new Restaurant.Model.whatsappmsg();
                                whatsappmsg.messaging_product = "whatsapp";
                                // "91" is put in front of the stored phone exactly as stored, so a
                                // number already saved with that prefix is sent with it twice.
                                whatsappmsg.to = "91" + mobile;
                                whatsappmsg.type = "template";

                                Template template = new Template();
                                template.name = "cout";
                                List<Restaurant.Model.Component> components = new List<Restaurant.Model.Component>();
                                List<Restaurant.Model.Parameter> parameters = new List<Restaurant.Model.Parameter>();



                                // Body parameters are positional: the guest name fills the
                                // template's first placeholder and the company name the second.
                                Restaurant.Model.Parameter paramfirst = new Restaurant.Model.Parameter();
                                paramfirst.type = "text";
                                paramfirst.text = name;
                                parameters.Add(paramfirst);

                                Restaurant.Model.Parameter param = new Restaurant.Model.Parameter();
                                param.type = "text";
                                param.text = @global.objmain.getCompName();
                                
                                parameters.Add(param);

                                List<Restaurant.Model.Parameter> parametersheader = new List<Restaurant.Model.Parameter>();
                                Restaurant.Model.Parameter param2 = new Restaurant.Model.Parameter();
                                param2.type = "document";
                                // The header carries the uploaded PDF by media id; "Bill Attached"
                                // is the file name the recipient sees.
                                Restaurant.Model.documents dou = new documents();
                                dou.id = mediaid;
                                dou.filename = "Bill Attached";
                                param2.document = dou;
                                parametersheader.Add(param2);

                                Restaurant.Model.Component header = new Restaurant.Model.Component();
                                header.type = "header";
                                header.parameters = parametersheader;
                                components.Add(header);

                                Restaurant.Model.Component compbody = new Restaurant.Model.Component();
                                compbody.type = "body";
                                compbody.parameters = parameters;
                                components.Add(compbody);

                                template.components = components;
                                Language language = new Language();
                                language.code = "en"; //lang
                                template.language = language;

                                whatsappmsg.template = template;


                                var json = Newtonsoft.Json.JsonConvert.SerializeObject(whatsappmsg);
                                // ContentLength counts UTF-8 bytes, not characters, so a guest
                                // name with "é" adds two bytes, not one.
                                var data = Encoding.UTF8.GetBytes(json);

                                request.ContentType = "application/json";
                                request.ContentLength = data.Length;
                                var newStream = request.GetRequestStream();
                                request.Headers.Add("Accept-Encoding", "gzip, deflate, br");
                                // Send the data.
                                newStream.Write(data, 0, data.Length);
                                // GetResponse throws a WebException for an error status, which
                                // skips the log insert and lands in the catch below.
                                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                                StreamReader sr = new StreamReader(response.GetResponseStream(), System.Text.Encoding.ASCII);
                                string dataReceived = sr.ReadToEnd();
                                response.Close();
                                sr.Close();
                                // A reply without a "messages" array leaves message null, and the
                                // foreach then throws into the catch.
                                Restaurant.Model.response res = JsonConvert.DeserializeObject<Restaurant.Model.response>(dataReceived);

                                List<Restaurant.Model.Message> message = res.messages;

                                string status = "";
                                // Only the status of the last message in the reply is kept for the
                                // log.
                                foreach (Restaurant.Model.Message msg in message)
                                {
                                    status = msg.message_status;
                                }
                                // Flag 'W' and Process 'P' are fixed; the text records "Checkout"
                                // plus the application date, and DT is stored as minute-precision
                                // text.
                                SqlCommand insert = new SqlCommand();
                                insert.CommandText = "Insert into POS_WHATSAPPSMS_LOG(Flag,MSG,DT,Process,RESPONSE,NUM) values('W',@msg,@dt,'P',@response,@num)";
                                insert.Parameters.AddWithValue("@msg", "Checkout " + @global.AppDate.ToString());
                                insert.Parameters.AddWithValue("@dt", DateTime.Now.ToString("yyyy/MM/dd HH:mm"));
                                insert.Parameters.AddWithValue("@response", status ?? "");
                                insert.Parameters.AddWithValue("@num", mobile);
                                insert.Connection = @global.conn;
                                insert.ExecuteNonQuery();
                            }
                            else
                            {
                                string strURL = "v20.0";
                                string mobileId = "YOUR_PHONE_NUMBER_ID_DEFAULT";
                                string authtoken = "YOUR_ACCESS_TOKEN_DEFAULT";
                                string url = "https://graph.facebook.com/" + strURL + "/" + mobileId + "/messages";
                                WebRequest request = WebRequest.Create(url);
                                request.Method = "POST";
                                request.ContentType = "application/json";
                                request.Headers["Authorization"] = "Bearer " + authtoken;
                                SetCertificatePolicy();
                                ServicePointManager.Expect100Continue = true;
                                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                                var encoding = System.Text.Encoding.ASCII;

                                Restaurant.Model.whatsappmsg whatsappmsg = new Restaurant.Model.whatsappmsg();
                                whatsappmsg.messaging_product = "whatsapp";
                                whatsappmsg.to = "91" + mobile;
                                whatsappmsg.type = "template";

                                Template template = new Template();
                                // This template takes four body values in order: guest name,
                                // company name, company name again and the hotel's FO_Mobile.
                                template.name = "checkout";
                                List<Restaurant.Model.Component> components = new List<Restaurant.Model.Component>();
                                List<Restaurant.Model.Parameter> parameters = new List<Restaurant.Model.Parameter>();



                                Restaurant.Model.Parameter paramfirst = new Restaurant.Model.Parameter();
                                paramfirst.type = "text";
                                paramfirst.text = name;
                                parameters.Add(paramfirst);

                                Restaurant.Model.Parameter param = new Restaurant.Model.Parameter();
                                param.type = "text";
                                param.text = @global.objmain.getCompName();
                                parameters.Add(param);

                                Restaurant.Model.Parameter param1 = new Restaurant.Model.Parameter();
                                param1.type = "text";
                                param1.text = @global.objmain.getCompName();
                                parameters.Add(param1);

                                Restaurant.Model.Parameter param2 = new Restaurant.Model.Parameter();
                                param2.type = "text";
                                // hotelmob is the FO_Mobile of the last FO_config row read above,
                                // possibly "".
                                param2.text = hotelmob;
                               
                                parameters.Add(param2);

                                List<Restaurant.Model.Parameter> parametersheader = new List<Restaurant.Model.Parameter>();
                                Restaurant.Model.Parameter param3 = new Restaurant.Model.Parameter();
                                param3.type = "document";
                                Restaurant.Model.documents dou = new documents();
                                dou.id = mediaid;
                                dou.filename = "Bill Attached";
                                param3.document = dou;
                                parametersheader.Add(param3);

                                Restaurant.Model.Component header = new Restaurant.Model.Component();
                                header.type = "header";
                                header.parameters = parametersheader;
                                components.Add(header);

                                Restaurant.Model.Component compbody = new Restaurant.Model.Component();
                                compbody.type = "body";
                                compbody.parameters = parameters;
                                components.Add(compbody);

                                template.components = components;
                                Restaurant.Model.Language language = new Restaurant.Model.Language();
                                language.code = "en"; //lang
                                template.language = language;

                                whatsappmsg.template = template;
                               


                                var json = Newtonsoft.Json.JsonConvert.SerializeObject(whatsappmsg);
                                var data = Encoding.UTF8.GetBytes(json);

                                request.ContentType = "application/json";
                                request.ContentLength = data.Length;
                                var newStream = request.GetRequestStream();
                                request.Headers.Add("Accept-Encoding", "gzip, deflate, br");
                                // Send the data.
                                newStream.Write(data, 0, data.Length);
                                // Same response handling and logging as the client 6 branch; only
                                // the template and credentials differ.
                                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                                StreamReader sr = new StreamReader(response.GetResponseStream(), System.Text.Encoding.ASCII);
                                string dataReceived = sr.ReadToEnd();
                                response.Close();
                                sr.Close();
                                Restaurant.Model.response res = JsonConvert.DeserializeObject<Restaurant.Model.response>(dataReceived);

                                List<Restaurant.Model.Message> message = res.messages;

                                string status = "";
                                foreach (Restaurant.Model.Message msg in message)
                                {
                                    status = msg.message_status;
                                }
                                SqlCommand insert = new SqlCommand();
                                insert.CommandText = "Insert into POS_WHATSAPPSMS_LOG(Flag,MSG,DT,Process,RESPONSE,NUM) values('W',@msg,@dt,'P',@response,@num)";
                                insert.Parameters.AddWithValue("@msg", "Checkout " + @global.AppDate.ToString());
                                insert.Parameters.AddWithValue("@dt", DateTime.Now.ToString("yyyy/MM/dd HH:mm"));
                                insert.Parameters.AddWithValue("@response", status ?? "");
                                insert.Parameters.AddWithValue("@num", mobile);
                                insert.Connection = @global.conn;
                                insert.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(),"Error");
            }
        }

 


        /// <summary>
        /// Builds the head filter, prints in the chosen format, then optionally starts the WhatsApp
        /// upload; printing always finishes before the upload starts.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            // Reset first so heads from an earlier click never carry over into this print.
            @global.printheads = "";
            for (int i = 0; i <= this.grd.Rows.Count - 1; i++)
            {
                // A checkbox cell's FormattedValue is a bool, so its text is "True" or "False" and
                // Convert.ToBoolean parses it back.
                if (Convert.ToBoolean(this.grd.Rows[i].Cells[1].FormattedValue.ToString()))
                {
                    // With "Room" and "Food" ticked the result is "'Room','Food',", trailing comma
                    // included; with nothing ticked it stays "".
                    @global.printheads = @global.printheads + "'" + this.grd.Rows[i].Cells[0].FormattedValue.ToString() + "',";
                }
            }
            // Each format creates its own billprint and passes false as the third argument; an
            // unmatched billgormat skips printing but still reaches the WhatsApp step.
            if (this.billgormat == "1")
            {
                billprint billprint = new billprint();
                billprint.PrintBillFormat1(this.regno, this.billnos, false);
            }
            else if (this.billgormat == "2")
            {
                billprint billprint2 = new billprint();
                billprint2.PrintBillFormat2(this.regno, this.billnos, false);
            }
            else if (this.billgormat == "3")
            {
                billprint billprint3 = new billprint();
                billprint3.PrintBillFormat3(this.regno, this.billnos, false);
            }
            else if (this.billgormat == "4")
            {
                billprint billprint4 = new billprint();
                billprint4.PrintBillFormat4(this.regno, this.billnos, false);
            }
            else if (this.billgormat == "5")
            {
                billprint billprint5 = new billprint();
                billprint5.PrintBillFormat5(this.regno, this.billnos, false);
            }
            else if (this.billgormat == "6")
            {
                billprint billprint6 = new billprint();
                billprint6.PrintBillFormat6(this.regno, this.billnos, false);
            }
            else if (this.billgormat == "7")
            {
                billprint billprint7 = new billprint();
                billprint7.PrintBillFormat7(this.regno, this.billnos, false);
            }
            // Same FO_config parsing as sendwhatsapp: with several rows the last row's values win,
            // and an empty column leaves the default false.
            bool blnOtpAuth = false;
            bool blnOpOtp = false;
            string hotelmob=""; DataSet dsc = @global.GetDataset("select * from FO_config", "tbl");
            foreach (DataRow rowitm in dsc.Tables[0].Rows)
            {
                if (rowitm["Otp_Auth"].ToString() != "")
                    blnOtpAuth = Convert.ToBoolean(rowitm["Otp_Auth"]);
                if (rowitm["Otp_Operation"].ToString() != "")
                {
                    string opForotp = @global.objmain.Decrypt_Password(rowitm["Otp_Operation"].ToString());
                    string[] strforOp = opForotp.Split('#');
                    blnOpOtp = Convert.ToBoolean(Convert.ToInt32(strforOp[1]));
                }
                 hotelmob = rowitm["FO_Mobile"].ToString();
            }
            // The upload reads DOC/fobill.PDF, the file the billprint call above wrote.
            if (blnOpOtp)
            {
                // uploadmedia is not awaited, so the click handler returns while the upload is
                // still running.
                if (this.bolwhatsapp)
                {
                    // Client ID 6 uploads with its own token and phone number ID; all other
                    // clients share the default pair, and sendwhatsapp later picks matching
                    // credentials by the same test.
                    if (@global.objmain.getClientID() == 6)
                    {
                        string authtoken = "YOUR_ACCESS_TOKEN_CLIENT6";
                        string mobileId = "YOUR_PHONE_NUMBER_ID_CLIENT6";
                        uploadmedia(authtoken, mobileId, Application.StartupPath + "/DOC/fobill.PDF");

                    }
                    else {
                        string authtoken = "YOUR_ACCESS_TOKEN_DEFAULT";
                        string mobileId = "YOUR_PHONE_NUMBER_ID_DEFAULT";
                        uploadmedia(authtoken, mobileId, Application.StartupPath + "/DOC/fobill.PDF");
                    }
                }
            }
        }

        /// <summary>
        /// Paints a vertical gradient (90 degrees) between the two form colours from objmain over
        /// the whole client area; any drawing error is ignored, leaving the BackColor.
        /// </summary>
        private void frmprintBill_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, @global.objmain.Get_FormBackColor1(), @global.objmain.Get_FormBackColor2(), 90f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        private void grd_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void grd_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            @global.printheads = "";
            base.Close();
        }

        /// <summary>
        /// Clicking the Select header inverts each row on its own rather than setting all rows
        /// alike: True, False, True becomes False, True, False; any error is swallowed.
        /// </summary>
        private void grd_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 1)
                {
                    for (int i = 0; i <= this.grd.Rows.Count - 1; i++)
                    {
                        if (Convert.ToBoolean(this.grd.Rows[i].Cells[1].FormattedValue))
                        {
                            this.grd.Rows[i].Cells[e.ColumnIndex].Value = false;
                        }
                        else
                        {
                            this.grd.Rows[i].Cells[e.ColumnIndex].Value = true;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disposes the designer container when one exists, then lets the base Form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the designer layout; AddRange fixes Head at index 0 and Select at index 1, and
        /// ControlBox is off, so the Close button is the only way to close the form from its own
        /// UI.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmprintBill));
            this.grd = new DataGridView();
            this.Head = new DataGridViewTextBoxColumn();
            this.Select = new DataGridViewCheckBoxColumn();
            this.lblCaption = new Label();
            this.btnok = new Button();
            this.btnClose = new Button();
            ((ISupportInitialize)this.grd).BeginInit();
            base.SuspendLayout();
            this.grd.AllowUserToAddRows = false;
            this.grd.BackgroundColor = Color.FromArgb(240, 250, 192);
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = SystemColors.Control;
            dataGridViewCellStyle.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
            this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.grd.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd.Columns.AddRange(this.Head, this.Select);
            this.grd.Location = new Point(7, 25);
            this.grd.Name = "grd";
            this.grd.RowHeadersVisible = false;
            this.grd.RowTemplate.DefaultCellStyle.BackColor = Color.FromArgb(196, 227, 214);
            this.grd.RowTemplate.DefaultCellStyle.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.grd.RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(128, 64, 0);
            this.grd.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 255, 192);
            this.grd.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.grd.Size = new Size(290, 296);
            this.grd.TabIndex = 0;
            this.grd.CellContentClick += new DataGridViewCellEventHandler(this.grd_CellContentClick);
            this.grd.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.grd_ColumnHeaderMouseClick);
            this.grd.RowHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.grd_RowHeaderMouseClick);
            this.Head.HeaderText = "Head";
            this.Head.Name = "Head";
            this.Head.ReadOnly = true;
            this.Head.Width = 220;
            this.Select.FillWeight = 70f;
            this.Select.HeaderText = "Select";
            this.Select.Name = "Select";
            this.Select.Width = 60;
            this.lblCaption.BackColor = Color.Transparent;
            this.lblCaption.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.lblCaption.Location = new Point(3, 3);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new Size(298, 17);
            this.lblCaption.TabIndex = 69;
            this.lblCaption.Text = "Select Head";
            this.lblCaption.TextAlign = ContentAlignment.MiddleCenter;
            this.btnok.Font = new Font("Segoe UI Semibold", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnok.Image = (Image)componentResourceManager.GetObject("btnok.Image");
            this.btnok.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnok.Location = new Point(65, 325);
            this.btnok.Name = "btnok";
            this.btnok.Size = new Size(95, 41);
            this.btnok.TabIndex = 70;
            this.btnok.Text = "OK";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new EventHandler(this.btnok_Click);
            this.btnClose.Font = new Font("Segoe UI Semibold", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnClose.Image = (Image)componentResourceManager.GetObject("btnClose.Image");
            this.btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClose.Location = new Point(166, 325);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(95, 41);
            this.btnClose.TabIndex = 71;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.GradientInactiveCaption;
            base.ClientSize = new Size(304, 370);
            this.ControlBox = false;
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.btnok);
            base.Controls.Add(this.lblCaption);
            base.Controls.Add(this.grd);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            base.Name = "frmprintBill";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Select Head";
            base.Load += new EventHandler(this.frmprintBill_Load);
            this.Paint += new PaintEventHandler(this.frmprintBill_Paint);
            ((ISupportInitialize)this.grd).EndInit();
            base.ResumeLayout(false);
        }
    }
}
