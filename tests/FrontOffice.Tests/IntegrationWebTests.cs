/*
 * Drives the front-office screens that call outside web services and checks what they sent through
 * a local HTTPS service script. The constructor starts that script with a new temporary record
 * folder and Dispose stops it, so every xUnit test gets its own empty request log. Requests reads
 * that log back as one string per request, in file-name order. Tests seed the database through
 * Desk helpers, act on forms inside Desk.Run, then compare request lines, headers, JSON fragments,
 * shown messages and the message log table. Menu, Rooms, SetupWhatsApp and CheckIn are the shared
 * seeding and UI steps.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FrontOffice.Tests
{
    /// <summary>Integrations (J128-J134, J137): aggregator menu, QR billing, menu push, WhatsApp setup and messages,
    /// AI item pictures, checked against
    /// the web-service stand-in stubs/webservices/https_services.py.</summary>
    public class IntegrationWebTests : IDisposable
    {
        /// <summary>
        /// Unique per test instance: a GUID in N format has no dashes. The folder is passed to the
        /// service script on start, and Requests reads every .req file found in it.
        /// </summary>
        readonly string record = Path.Combine(Path.GetTempPath(), "fo_web_" + Guid.NewGuid().ToString("N"));

        public IntegrationWebTests()
        {
            // A nonzero exit code from the start command fails construction, so no test runs
            // against a service that did not come up.
            Assert.Equal(0, Services("start \"" + record + "\""));
        }

        public void Dispose()
        {
            // The exit code is ignored here. xUnit calls Dispose after each test whether it passed
            // or failed, so the service is always stopped.
            Services("stop");
        }

        static int Services(string args)
        {
            // The arguments are appended to the bash command line as given, so callers quote paths
            // themselves, as the constructor does for record. UseShellExecute false starts bash
            // directly.
            var p = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(Desk.Root, "stubs", "webservices", "https_services.sh") + "\" " + args) { UseShellExecute = false });
            // Blocks until the script returns, so the service has finished starting or stopping
            // before the caller goes on.
            p.WaitForExit();
            return p.ExitCode;
        }

        // Every request the stand-in received, in order (request line, headers, body).
        string[] Requests() => Directory.GetFiles(record, "*.req").OrderBy(f => f).Select(f => Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(f))).ToArray();

        // Runs the UI thread until the condition holds (handlers that await the network); the condition
        // must not call Desk.Run.
        // WhatsApp setup as frmConfig opens it behind the password prompt.
        static void SetupWhatsApp(bool checkin, bool checkout, string dayEndNumbers)
        {
            // Ticks OTP authentication, sets the check-in and check-out flags and the day-end
            // numbers, and saves with btnok. J131 reads these back from FO_Config, where checkin
            // true and checkout false become Otp_Operation "1#0".
            Desk.Run(() =>
            {
                var f = new Main.frmOtpAuthenticationFO();
                f.Show();
                Desk.Get<CheckBox>(f, "chkOtpAuth").Checked = true;
                Desk.Get<CheckBox>(f, "chkCheckin").Checked = checkin;
                Desk.Get<CheckBox>(f, "chkCheckout").Checked = checkout;
                Desk.Get<TextBox>(f, "txtMobile").Text = dayEndNumbers;
                // This front-office number is the one J132 expects inside the check-in message.
                Desk.Get<TextBox>(f, "txtFOMobile").Text = "9000000009";
                Desk.Click(f, "btnok");
            });
        }

        // Outlet "Restaurant" (1) with group Food, category Starters and item Paneer Tikka (ID 5) at 250.
        static void Menu()
        {
            // The IDs chain together: category 3 points to group 1, item 5 to category 3, and the
            // rate row ties item 5 to outlet (POSID) 1 at 250 with TAXID 0. J129 later moves TAXID
            // to 1.
            Desk.Exec("insert into POS_POS_MST(ID,POS_DESC,POS_TYP) values(1,'Restaurant',0)");
            Desk.Exec("insert into POS_GROUP_MST(ID,GRP_DESC,ORD) values(1,'Food',1)");
            Desk.Exec("insert into POS_CAT_MST(ID,Cat_Desc,GRPID,Position) values(3,'Starters',1,1)");
            Desk.Exec("insert into POS_ITEM_MST(ID,Item_Desc,CATID,Position,Remark) values(5,'Paneer Tikka',3,1,'')");
            Desk.Exec("insert into POS_ITEM_RATE(Property_ID,POSID,ID,Item_Rate,Status,TAXID) values(1,1,5,250,1,0)");
        }

        [Fact]
        public void J128_Push_Menu_sends_the_outlet_menu_to_Swiggy_and_Zomato_through_the_aggregator()
        {
            // Each test starts from a fresh database because the seeding inserts fixed IDs.
            Desk.FreshDatabase();
            Menu();
            Desk.Run(() =>
            {
                var f = new Main.frmagglink();
                f.Show();
                Desk.Get<TextBox>(f, "txtMerchantID").Text = "M-77";
                // SelectedValue 1 picks the Restaurant outlet seeded by Menu.
                Desk.Get<ComboBox>(f, "cbozomatopos").SelectedValue = 1;
                Desk.Get<CheckBox>(f, "chkSwiggy").Checked = true;
                Desk.Get<CheckBox>(f, "chkZomato").Checked = true;
                Desk.Click(f, "btnZomatoMenu");
            });
            // The push handler awaits the network. The test therefore pumps until both success
            // messages appear instead of asserting straight after the click.
            Desk.WaitFor(() => Desk.Messages.Count == 2);

            // Strings are compared exactly, including the double space in the second message.
            Assert.Equal(new[] { "Menu: Swiggy Menu Pushed Successfully", "Menu: Zomato  Menu Pushed Successfully" }, Desk.Messages);
            // sent[0] is the first push and sent[1] the second, because Requests orders by file
            // name.
            string[] sent = Requests();
            Assert.StartsWith("POST /pos/v2/menu/directmenu", sent[0]);
            Assert.Contains("X-Wera-Api-Key: YOUR-API-KEY", sent[0]);
            Assert.Contains("\"merchant_id\":\"M-77\"", sent[0]);
            Assert.Contains("\"name\":\"Paneer Tikka\"", sent[0]);
            Assert.Contains("\"name\":\"Starters\"", sent[0]);
            Assert.StartsWith("POST /pos/v2/menu/directzomatomenu", sent[1]);
            Assert.Contains("Paneer Tikka", sent[1]);
            // The form writes a dated copy of the first JSON body to the startup folder, named
            // with today's date as ddMMyyyy. The first request must end with that copy, trimmed of
            // surrounding whitespace.
            string copy = File.ReadAllText(Path.Combine(Application.StartupPath, "swiggyjson" + DateTime.Now.ToString("ddMMyyyy") + ".txt")).Trim();
            Assert.EndsWith(copy, sent[0]);
        }

        [Fact]
        public void J128_Saved_aggregator_outlets_and_settlements_are_shown_again()
        {
            Desk.FreshDatabase();
            Menu();
            // ID 2 gives the settlement combos exactly one row to show.
            Desk.Exec("insert into POS_SETTLEMENT_MST(ID,Sett_Desc,Sett_Typ) values(2,'Zomato Pay','C')");
            string[] shown = null;
            Desk.Run(() =>
            {
                var f = new Main.frmagglink();
                f.Show();
                Desk.Get<TextBox>(f, "txtMerchantID").Text = "M-77";
                // With one outlet and one settlement seeded, index 0 selects Restaurant and Zomato
                // Pay.
                foreach (string c in new[] { "cbozomatopos", "cboswiggypos", "cbozomatosett", "cboswiggysett" })
                    Desk.Get<ComboBox>(f, c).SelectedIndex = 0;
                Desk.Click(f, "brnsave");
                f.Close();
                // A second instance reloads from the database. The texts asserted below therefore
                // prove the choices were stored, not just left on the first form.
                f = new Main.frmagglink();
                f.Show();
                shown = new[] { "cbozomatopos", "cboswiggypos", "cbozomatosett", "cboswiggysett" }.Select(c => Desk.Get<ComboBox>(f, c).Text).ToArray();
                f.Close();
            });
            Assert.Equal(new[] { "Restaurant", "Restaurant", "Zomato Pay", "Zomato Pay" }, shown);
        }

        [Fact]
        public void J129_QR_billing_pushes_items_and_taxes_to_the_QR_ordering_API()
        {
            Desk.FreshDatabase();
            Menu();
            // TAXID 1 matches TaxStruID 1, which the POS_TAXSTRUTRN row below uses for its single
            // CGST line at factor 2.5.
            Desk.Exec("update POS_ITEM_RATE set TAXID=1");
            Desk.Exec("insert into POS_TAXCODE(TaxName,TaxType,Status,PrnOrd,Is_Manual,UPD_DATE) values('CGST',0,'A',1,0,'2026/01/01')");
            Desk.Exec("insert into POS_TAXSTRU(TaxStruName,TaxType,Status,UPD_DATE,Modules) values('GST 5','E','A','2026/01/01','P')");
            Desk.Exec("insert into POS_TAXSTRUTRN(TaxStruID,TaxSrNo,TaxCodeID,Factor,TaxOn,TaxNo,Base) values(1,1,1,2.5,'Disc',0,0)");
            Desk.Run(() =>
            {
                var f = new Main.FrmQRBilling();
                f.Show();
                Desk.Get<CheckBox>(f, "chkActivate").Checked = true;
                // btnROK with activation ticked saves the QRA flag, which is read back below as
                // True.
                Desk.Click(f, "btnROK");
                Desk.Get<ComboBox>(f, "cbooutlet").SelectedValue = 1;
                Desk.Click(f, "btnpushmenu");
                f.Close();
            });

            Assert.Equal("True", Desk.Query("select QRA from POS_Config").Rows[0][0].ToString());
            string[] sent = Requests();
            // Cutting at " HTTP" drops the protocol version and leaves method and path. The four
            // pushes must arrive in this order: items, tax codes, structures, structure lines.
            Assert.Equal(new[] { "POST /api/itemsPost", "POST /api/taxcode", "POST /api/taxstru", "POST /api/taxstrutrn" }, sent.Select(r => r.Substring(0, r.IndexOf(" HTTP"))));
            Assert.All(sent, r => Assert.Contains("Authorization: YOUR_API_KEY", r));
            Assert.Contains("\"Item_Name\":\"Paneer Tikka\"", sent[0]);
            Assert.Contains("\"Rate\":250.0", sent[0]);
            Assert.Contains("\"taxName\":\"CGST\"", sent[1]);
            Assert.Contains("\"TaxStruName\":\"GST 5\"", sent[2]);
            // Each push shows the service's JSON reply with nothing before the colon, one message
            // per request.
            Assert.Equal(new[] { ": {\"received\": 1}", ": {\"received\": 1}", ": {\"received\": 1}", ": {\"received\": 1}" }, Desk.Messages);
        }

        [Fact]
        public void J130_Push_Menu_sends_the_outlet_items_to_the_QR_menu_host()
        {
            Desk.FreshDatabase();
            Menu();
            Desk.Run(() =>
            {
                var f = new Main.frmpushmenu();
                f.Show();
                // Unlike J128, this test has no WaitFor: the requests are asserted straight after
                // Desk.Run returns.
                Desk.Click(f, "btnROK");
                f.Close();
            });

            string[] sent = Requests();
            // There are two SetItem calls, matching the item and outlet push messages below.
            Assert.Equal(2, sent.Length);
            Assert.All(sent, r => Assert.StartsWith("POST /api/SetItem", r));
            // categoryname comes from the group (Food) and subcategoryname from the category
            // (Starters).
            Assert.Contains("\"itemid\":5,\"categoryname\":\"Food\",\"subcategoryname\":\"Starters\",\"itemname\":\"Paneer Tikka\"", sent[0]);
            Assert.Contains("\"rate\":250.0", sent[0]);
            Assert.Equal(new[] { ": Item Push Response: saved 1", ": Outlet Push Response: saved 1" }, Desk.Messages);
        }

        [Fact]
        public void J131_WhatsApp_setup_is_kept_encrypted_as_the_senders_read_it_and_the_password_prompt_refuses_a_wrong_password()
        {
            Desk.FreshDatabase();
            Desk.Run(() =>
            {
                // The flag is static and shared, so it is cleared first. The assertion below then
                // proves the wrong password left it false.
                Main.globalclass.IsPasswordok = false;
                var input = new Main.frminput();
                input.Show();
                Desk.Get<TextBox>(input, "txtPassword").Text = "guess";
                Desk.Click(input, "btnok");
                input.Close();
            });
            Assert.False(Main.globalclass.IsPasswordok);
            Assert.Equal(new[] { "Password: Invalid Password" }, Desk.Messages);

            // Check-in is on and check-out is off. Both day-end numbers are passed in one
            // comma-separated string.
            SetupWhatsApp(true, false, "9811111111,9822222222");
            var row = Desk.Query("select Otp_Auth,Otp_Mobile,Otp_Operation,FO_Mobile from FO_Config").Rows[0];
            var objm = new Main.objmain();
            Assert.True(Convert.ToBoolean(row["Otp_Auth"]));
            // The stored value reads back only through Decrypt_Password. NotEqual confirms the raw
            // column does not hold the plain text.
            Assert.Equal("9811111111,9822222222", objm.Decrypt_Password(row["Otp_Mobile"].ToString()));
            Assert.NotEqual("9811111111,9822222222", row["Otp_Mobile"].ToString());
            // The two flags are stored as 1 or 0, separated by #, in check-in then check-out
            // order.
            Assert.Equal("1#0", objm.Decrypt_Password(row["Otp_Operation"].ToString()));
            Assert.Equal("9000000009", row["FO_Mobile"].ToString());
        }

        // Room 101 (Deluxe, EP 2000, tax "Room GST 12"), and the settlement mode Cash.
        static void Rooms()
        {
            // Builds one tax structure for module F with a factor 12 line and a template for
            // amounts 0 to 7500, so the EP rate of 2000 falls inside it. The insert-select
            // statements take the ID of the only structure and room type present, which is why
            // Rooms needs a fresh database.
            Desk.Exec("insert into POS_TAXSTRU(TaxStruName,TaxType,Status,Modules) values('Room GST 12','E','A','F')");
            Desk.Exec("insert into POS_TAXSTRUTRN(TaxStruID,TaxSrNo,TaxCodeID,Factor) select ID,1,1,12 from POS_TAXSTRU");
            Desk.Exec("insert into FO_TAX_TEMPLATE(From_Amount,To_Amount,TAXID) select 0,7500,ID from POS_TAXSTRU");
            Desk.Exec("insert into FO_Room_Type_MST(Room_Type,Status,TotalRooms) values('Deluxe','A',1)");
            Desk.Exec("insert into FO_Room_Mst(RoomNo,Room_Type,Remark,Status,UPD_Date,Room_Status,Property_ID,Floor) select '101',ID,'','A','2026/01/01','V',1,1 from FO_Room_Type_MST");
            Desk.Exec("insert into FO_Room_Rate(Property_ID,Room_No,EP_Single,EP_Double,CP_Single,CP_Double,MAP_Single,Map_Double,AP_Single,AP_Double) values(1,'101',2000,2500,0,0,0,0,0,0)");
            Desk.Exec("insert into POS_SETTLEMENT_MST(Sett_Desc,Sett_Typ,Status) values('Cash','C','A')");
        }

        // Transaction > Check In: Ravi Kumar with the given phone into room 101, without printing.
        static void CheckIn(frmmdifo mdi, string phone)
        {
            Desk.Run(() =>
            {
                // Opens a new check-in child window and takes the newest one.
                Desk.Click(mdi, "mnuCheckin");
                var f = mdi.MdiChildren.OfType<frmcheckin>().Last();
                var room = Desk.Get<ComboBox>(f, "cboroomNo");
                // Focus and Pump move the focus the way a user would, so the form's focus-change
                // handlers run before the values are used.
                Desk.Get<TextBox>(f, "txtguestname").Focus(); Desk.Pump();
                room.Focus(); Desk.Pump();
                room.Text = "101";
                Desk.Get<ComboBox>(f, "cbomealplan").Text = "EP";
                Desk.Get<TextBox>(f, "txtadult").Text = "1";
                Desk.Get<TextBox>(f, "txtadult").Focus(); Desk.Pump();
                Desk.Get<TextBox>(f, "txtrate").Focus(); Desk.Pump();
                Desk.Click(f, "btnadd");
                Desk.Get<TextBox>(f, "txtguestname").Text = "Ravi Kumar";
                Desk.Get<TextBox>(f, "txtPhone").Text = phone;
                // Queued before btnok, "No" answers the next prompt raised by the save.
                Desk.Answers.Enqueue("No");
                Desk.Click(f, "btnok");
                f.Close();
            });
        }

        /// <summary>
        /// Each log row is joined with |, as Flag|Process|RESPONSE|NUM, for example
        /// W|P|accepted|919800000001.
        /// </summary>
        static string[] Log() => Desk.Query("select Flag,Process,RESPONSE,NUM from POS_WHATSAPPSMS_LOG").Rows.Cast<System.Data.DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();

        [Fact]
        public void J132_Checkin_sends_the_guest_the_checkin_template_and_logs_it()
        {
            Desk.FreshDatabase();
            Rooms();
            // Only check-in is enabled, so only one request is expected.
            SetupWhatsApp(true, false, "");
            var mdi = Desk.OpenDesk();
            CheckIn(mdi, "9800000001");

            // Single fails if check-in sent anything other than exactly one request.
            string message = Requests().Single();
            Assert.StartsWith("POST /v20.0/", message);
            // The first line of the request carries the path, which must end in /messages.
            Assert.Contains("/messages HTTP/1.1", message.Split('\n')[0]);
            Assert.Contains("Authorization: Bearer ", message);
            // The 10-digit phone is sent with 91 in front: 9800000001 becomes 919800000001.
            Assert.Contains("\"to\":\"919800000001\"", message);
            Assert.Contains("\"name\":\"check_in\"", message);
            Assert.Contains("Ravi Kumar", message);
            Assert.Contains("9000000009", message);
            Assert.Equal(new[] { "W|P|accepted|919800000001" }, Log());
        }

        [Fact]
        public void J133_Checkout_uploads_the_bill_PDF_and_sends_it_to_the_guest()
        {
            Desk.FreshDatabase();
            Rooms();
            SetupWhatsApp(false, true, "");
            var mdi = Desk.OpenDesk();
            CheckIn(mdi, "9800000002");
            // With only check-out enabled, check-in must send nothing.
            Assert.Empty(Requests());
            // Registered before checkout opens these forms. The bill form's OK is posted with
            // BeginInvoke so it runs after the form has finished showing, and the report viewer is
            // closed as soon as it appears.
            Desk.When<frmprintBill>(f => f.BeginInvoke((Action)(() => { Desk.Click(f, "btnok"); f.Close(); })));
            Desk.When<Main.frmreportViewer>(v => v.Close());
            Desk.Run(() =>
            {
                Desk.Click(mdi, "mnucheckout");
                var f = mdi.MdiChildren.OfType<frmcheckout>().Single();
                var room = Desk.Get<ComboBox>(f, "cboroomNo");
                room.SelectedIndex = room.FindStringExact("101");
                var sett = Desk.Get<ComboBox>(f, "cbosettlement");
                sett.SelectedIndex = sett.FindStringExact("Cash");
                Desk.Click(f, "btnok");
                // btnok may already have disposed the form, so Close runs only while it is still
                // open.
                if (!f.IsDisposed) f.Close();
            });
            // The upload and the message leave asynchronously, so the test waits until both are
            // recorded.
            Desk.WaitFor(() => Requests().Length == 2);

            string[] sent = Requests();
            Assert.StartsWith("POST /v20.0/YOUR_PHONE_NUMBER_ID_DEFAULT/media", sent[0]);
            Assert.Contains("filename=11fobill.pdf", sent[0]);
            Assert.Contains("Content-Type: application/pdf", sent[0]);
            string pdf = Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(Path.Combine(Application.StartupPath, "DOC", "fobill.PDF")));
            Assert.StartsWith("%PDF", pdf);
            // The whole saved bill PDF must appear inside the upload body. Code page 28591 maps
            // each byte to one char, so both sides compare byte for byte.
            Assert.Contains(pdf, sent[0]);
            Assert.StartsWith("POST /v20.0/YOUR_PHONE_NUMBER_ID_DEFAULT/messages", sent[1]);
            Assert.Contains("\"to\":\"919800000002\"", sent[1]);
            Assert.Contains("\"name\":\"checkout\"", sent[1]);
            // The message points to the media ID returned by the upload.
            Assert.Contains("\"id\":\"media-1\"", sent[1]);
            // Unlike check-in, NUM here is logged without the 91 prefix.
            Assert.Equal(new[] { "W|P|accepted|9800000002" }, Log());
        }

        [Fact]
        public void J134_Day_end_sends_the_summary_to_each_configured_number()
        {
            Desk.FreshDatabase();
            Rooms();
            SetupWhatsApp(false, false, "9811111111,9822222222");
            var mdi = Desk.OpenDesk();
            Desk.When<frmchangedate>(f =>
            {
                // The program exits after the date moves; the open forms refuse that close.
                foreach (Form open in Application.OpenForms)
                    open.FormClosing += (s, e) => e.Cancel = e.CloseReason == CloseReason.ApplicationExitCall;
                // "Yes" answers the confirmation raised by btnnext.
                Desk.Answers.Enqueue("Yes");
                Desk.Click(f, "btnnext");
                f.Close();
            });
            Desk.Run(() => Desk.Click(mdi, "mnuchangedate"));

            // No WaitFor here: both sends are finished by the time Desk.Run returns.
            string[] sent = Requests();
            Assert.Equal(2, sent.Length);
            // Day-end numbers are sent as stored, without a prefix, one request per number in list
            // order.
            Assert.Contains("\"to\":\"9811111111\"", sent[0]);
            Assert.Contains("\"to\":\"9822222222\"", sent[1]);
            Assert.All(sent, r => Assert.Contains("\"name\":\"day_end_fo\"", r));
            Assert.Equal(new[] { "W|P|accepted|9811111111", "W|P|accepted|9822222222" }, Log());
            // The cancel handlers kept the window open through the exit, so it is closed
            // explicitly here.
            Desk.Run(() => mdi.Close());
        }

        [Fact]
        public void J137_Get_Item_Images_asks_the_picture_service_for_each_item_and_saves_a_PNG()
        {
            Desk.FreshDatabase();
            // Item 7 is the only item, so exactly one picture is requested.
            Desk.Exec("insert into POS_ITEM_MST(ID,Item_Desc) values(7,'Masala Dosa')");
            string png = Path.Combine(Application.StartupPath, "Images", "7.png");
            // Deleting any earlier file makes the assertions below prove the image was written by
            // this run.
            if (File.Exists(png)) File.Delete(png);
            Desk.Run(() =>
            {
                var f = new Main.frmEditorConfig();
                f.Show();
                // Item height 40 becomes the height of the saved image, checked at the end.
                Desk.Get<TextBox>(f, "txtItemHeight").Text = "40";
                Desk.Click(f, "btngetItemImage");
            });
            Desk.WaitFor(() => Desk.Messages.Contains("Done: Process Completed"));

            Assert.Equal(new[] { "Done: Process Completed" }, Desk.Messages);
            string ask = Requests().First();
            Assert.StartsWith("POST /api/v2/generate/async", ask);
            Assert.Contains("apikey: YOUR_AI_HORDE_API_KEY", ask);
            Assert.Contains("\"prompt\":\"Masala Dosa\"", ask);
            byte[] bytes = File.ReadAllBytes(png);
            // These four bytes are the start of the PNG signature.
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, bytes.Take(4));
            // The image decoded from the saved bytes must be 40 pixels high, the value typed into
            // txtItemHeight.
            Assert.Equal(40, System.Drawing.Image.FromStream(new MemoryStream(bytes)).Height);
        }
    }
}
