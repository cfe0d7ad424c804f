/*
 * Configures the ledger links, SMS and e-mail from the Configuration screen, then checks what they
 * save and produce. InConfig opens frmConfig either from the desk menu or through Desk.Host for
 * another sub-module, and Press shows the tab that holds a button before clicking it. The link
 * helpers fill a link screen, save it and can write its master XML into a fresh temp folder.
 * Exports are read back with LINQ to XML and matched by ledger name. The SMS and mail tests start
 * a local process on two free ports, which records what it receives as files that Received
 * returns.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml.Linq;
using Main;
using Xunit;

namespace FrontOffice.Tests
{
    /// <summary>Tally links and exports, SMS and e-mail (J123-J127, J135, J136), from frmmdifo and frmConfig.</summary>
    public class IntegrationTallyMailTests
    {
        static string Temp()
        {
            // Each call makes a new GUID-named folder, so any XML read later can only have come
            // from this test.
            string d = Path.Combine(Path.GetTempPath(), "fo-tally-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(d);
            return d;
        }

        // Opens Configuration from the desk's menu (another module's program: through the example host with its
        // sub-module) and runs the action inside it.
        static void InConfig(frmmdifo mdi, Action<frmConfig> action, string sub = "F")
        {
            // The handler runs the action and then closes frmConfig, so the menu click or host
            // call returns once the action is done.
            Desk.When<frmConfig>(cfg => { action(cfg); cfg.Close(); });
            // Front office opens Configuration from its own menu, while any other sub-module goes
            // through Desk.Host. The finally block puts the shared SubModule back to "F" even when
            // the host call throws.
            if (sub == "F") Desk.Run(() => Desk.Click(mdi, "mnuconfigsetting"));
            else try { Desk.Host("ShowConfig", "admin", sub); } finally { Main.objmain.SubModule = "F"; }
        }

        // Clicks a button of frmConfig after bringing up the tab page it sits on.
        static void Press(frmConfig cfg, string button)
        {
            // Walks up the parents from the button to its TabPage and selects that page in its
            // TabControl, so the button is clicked with its page shown.
            Control page = Desk.Get<Button>(cfg, button);
            while (!(page is TabPage)) page = page.Parent;
            ((TabControl)page.Parent).SelectedTab = (TabPage)page;
            Desk.Click(cfg, button);
        }

        // Saves the FO Tally link (ledger names copied from the descriptions) for the given folder.
        static void LinkFoTally(frmmdifo mdi, string path, bool generate, bool billWise = false)
        {
            InConfig(mdi, cfg =>
            {
                Desk.When<frmTallyLinkFO>(f =>
                {
                    Desk.Get<ComboBox>(f, "cboledgeron").Text = "Head";
                    Desk.Get<TextBox>(f, "txtpath").Text = path;
                    // billWise chooses optBill over optpayment. generate also writes the master
                    // file after the save.
                    Desk.Get<RadioButton>(f, billWise ? "optBill" : "optpayment").Checked = true;
                    Desk.Get<CheckBox>(f, "chkTallyLink").Checked = true;
                    Desk.Get<CheckBox>(f, "chkcopydescription").Checked = true;
                    Desk.Click(f, "btnSalesOk");
                    if (generate) Desk.Click(f, "btngentallymaster");
                    f.Close();
                });
                Press(cfg, "btnfotallylink");
            });
        }

        static void FoMasters()
        {
            // One settlement, one tax and one transaction head are seeded. With description
            // copying on, they become the CASH, CGST and ROOM RENT ledgers that the tests look
            // for.
            Desk.Exec("insert into POS_Settlement_Mst (Sett_Desc, Sett_Typ) values ('CASH', 'C')");
            Desk.Exec("insert into POS_TaxCode (TaxName) values ('CGST')");
            Desk.Exec("insert into FO_Transaction_Head_Mst (Code, Name) values ('RENT', 'ROOM RENT')");
        }

        [Fact]
        public void J123_FoTallyLink_saves_ledgers_and_writes_FOMaster_xml()
        {
            Desk.FreshDatabase();
            FoMasters();
            // A mapping saved under another op stays.
            Desk.Exec("insert into FO_Tally_Link_TRN (Code, Ledger, Flag, OP) values ('HALL', 'HALL RENT', 'I', 'B')");
            string path = Temp();
            LinkFoTally(Desk.OpenDesk(), path, true);

            Assert.Contains("Data Save: Process Completed", Desk.Messages);
            Assert.Contains("Tally XML: Tally XML File Generated", Desk.Messages);
            Assert.Equal("ROOM RENT", Desk.Query("select Ledger from FO_Tally_Link_TRN where Code='RENT' and Flag='I'").Rows[0][0]);
            Assert.Equal("HALL RENT", Desk.Query("select Ledger from FO_Tally_Link_TRN where OP='B'").Rows[0][0]);
            // The ledger names are the NAME attributes of every LEDGER element in FOMaster.xml.
            var ledgers = XDocument.Load(Path.Combine(path, "FOMaster.xml")).Descendants("LEDGER").Select(l => (string)l.Attribute("NAME")).ToList();
            Assert.Contains("CASH", ledgers);
            Assert.Contains("ROOM RENT", ledgers);
            Assert.Contains("CGST", ledgers);
        }

        [Fact]
        public void J124_TallyPosting_exports_the_days_receipts_as_a_sales_voucher()
        {
            Desk.FreshDatabase();
            FoMasters();
            string day = Convert.ToDateTime(Desk.Query("select App_Date from FO_Config").Rows[0][0]).ToString("yyyy-MM-dd");
            // Bill B1: rent 1000 plus tax 180 gives a total of 1180, settled by a single receipt
            // of 1180 in pay mode 1.
            Desk.Exec("insert into FO_Bill_MST (Bill_No, Reg_No, DT, Amount, Total, Status) values ('B1', 'G1', '" + day + "', 1000, 1180, 'P')");
            Desk.Exec("insert into FO_Bill_TRN (TRN_REFNO, DT, REG_NO, TRN_TYPE, Amount, Bill_No) values ('T1', '" + day + "', 'G1', 'RENT', 1000, 'B1')");
            Desk.Exec("insert into FO_Bill_Tax (Bill_No, DT, TAXCODE, TAXAMT) values ('B1', '" + day + "', 1, 180)");
            Desk.Exec("insert into FO_REC_TRN (Ref_No, DT, Bill_No, Pay_Mode, Amount) values ('R1', '" + day + "', 'B1', 1, 1180)");
            string path = Temp();
            LinkFoTally(Desk.OpenDesk(), path, false);

            // A new desk is opened after the link is saved, and the test checks that its posting
            // menu item is Available before clicking it.
            var mdi = Desk.OpenDesk();
            Desk.When<frmTallyDataPosting>(f => { Desk.Click(f, "btnok"); f.Close(); });
            Desk.Run(() =>
            {
                Assert.True(Desk.Get<ToolStripMenuItem>(mdi, "tooltallyposting").Available);
                Desk.Click(mdi, "tooltallyposting");
            });

            Assert.Contains(Desk.Messages, m => m.Contains("Voucher File Exported"));
            var voucher = XDocument.Load(Path.Combine(path, "Voucher.xml")).Descendants("VOUCHER").Single();
            Assert.Equal("SALES", (string)voucher.Attribute("VCHTYPE"));
            // Voucher lines are keyed by ledger name. The cash side is negative and the rest
            // positive, so −1180 + 1000 + 180 = 0.
            var lines = voucher.Descendants("ALLLEDGERENTRIES.LIST").ToDictionary(l => (string)l.Element("LEDGERNAME"), l => (double)l.Element("AMOUNT"));
            Assert.Equal(-1180, lines["CASH"]);
            Assert.Equal(1000, lines["ROOM RENT"]);
            Assert.Equal(180, lines["CGST"]);
        }

        [Fact]
        public void J124_TallyPosting_bill_wise_exports_a_checked_out_bill_with_its_settlements()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            Stay.GuestInHouse();
            // The print-bill screen raised by check-out is closed as soon as it appears, so
            // CheckOut can finish.
            Desk.When<frmprintBill>(f => f.Close());
            Stay.CheckOut(mdi);
            string path = Temp();
            LinkFoTally(mdi, path, false, true);

            mdi = Desk.OpenDesk();
            // From the day before: the bill is posted once and the file closed once.
            Desk.When<frmTallyDataPosting>(f =>
            {
                var from = Desk.Get<DateTimePicker>(f, "dateTimePicker1");
                from.Value = from.Value.AddDays(-1);
                Desk.Click(f, "btnok");
                f.Close();
            });
            Desk.Run(() => Desk.Click(mdi, "tooltallyposting"));

            Assert.Contains(Desk.Messages, m => m.Contains("Voucher File Exported"));
            // Advance 500 and settlement 1068, both cash, against room rent 900, restaurant 500 and GST 84 + 84.
            var voucher = XDocument.Load(Path.Combine(path, "Voucher.xml")).Descendants("VOUCHER").Single();
            var lines = voucher.Descendants("ALLLEDGERENTRIES.LIST").ToDictionary(l => (string)l.Element("LEDGERNAME"), l => (double)l.Element("AMOUNT"));
            // Cash is −(500 + 1068) = −1568, against 900 + 500 + 84 + 84 = 1568.
            Assert.Equal(new[] { -1568.0, 900, 500, 84, 84 }, new[] { "Cash", "Room Rent", "Restaurant", "CGST", "SGST" }.Select(l => lines[l]));
        }

        // Fills and saves a Tally link screen (ledger names copied from the descriptions), then writes its master file.
        static void SaveLink(Form f, string ledgerOn, string path)
        {
            // ledgerOn chooses what the ledgers are built from. Unlike LinkFoTally, this helper
            // always writes the master file.
            Desk.Get<ComboBox>(f, "cboledgeron").Text = ledgerOn;
            Desk.Get<TextBox>(f, "txtpath").Text = path;
            Desk.Get<CheckBox>(f, "chkTallyLink").Checked = true;
            Desk.Get<CheckBox>(f, "chkcopydescription").Checked = true;
            Desk.Click(f, "btnSalesOk");
            Desk.Click(f, "btngentallymaster");
            f.Close();
        }

        /// <summary>
        /// Returns the NAME attribute of each LEDGER element in the file, in document order.
        /// </summary>
        static string[] Ledgers(string file) => XDocument.Load(file).Descendants("LEDGER").Select(l => (string)l.Attribute("NAME")).ToArray();

        [Fact]
        public void J125_PosTallyLink_saves_ledgers_and_writes_Master_xml()
        {
            Desk.FreshDatabase();
            Desk.Exec("insert into POS_Settlement_Mst (Sett_Desc, Sett_Typ) values ('CARD', 'C')");
            Desk.Exec("insert into POS_Item_Mst (Item_Desc) values ('MASALA DOSA')");
            // As in J123, an op 'B' mapping is seeded to check that saving the op 'S' link keeps
            // it.
            Desk.Exec("insert into POS_Tally_Link_TRN (Code, Ledger, Flag, OP) values ('9', 'HALL RENT', 'I', 'B')");
            string path = Temp();
            InConfig(Desk.OpenDesk(), cfg =>
            {
                Desk.When<frmTallyLink>(f => SaveLink(f, "Item", path));
                Press(cfg, "btnRTallyLink");
            }, "S");

            Assert.Contains("Tally XML: Tally XML File Generated", Desk.Messages);
            // Because descriptions are copied, the item's ledger equals its description.
            Assert.Equal("MASALA DOSA", Desk.Query("select Ledger from POS_Tally_Link_TRN where OP='S' and Flag='I'").Rows[0][0]);
            Assert.Equal("HALL RENT", Desk.Query("select Ledger from POS_Tally_Link_TRN where OP='B'").Rows[0][0]);
            Assert.Contains("MASALA DOSA", Ledgers(Path.Combine(path, "Master.xml")));
            Assert.Contains("CARD", Ledgers(Path.Combine(path, "Master.xml")));
        }

        [Fact]
        public void J126_InventoryTallyLink_saves_ledgers_and_writes_InvMaster_xml()
        {
            Desk.FreshDatabase();
            Desk.Exec("insert into POS_Vendor_Mst (Name) values ('FRESH FARMS')");
            Desk.Exec("insert into POS_Inv_Cat_Mst (Cat_Desc) values ('VEGETABLES')");
            string path = Temp();
            InConfig(Desk.OpenDesk(), cfg =>
            {
                Desk.When<frmTallyLinkMms>(f => SaveLink(f, "Category", path));
                Press(cfg, "btntallyinvlink");
            }, "I");

            Assert.Contains("Tally XML: Tally XML File Generated", Desk.Messages);
            // Saving the inventory link also sets InvTally_Link in POS_Config, which reads back as
            // the string "True".
            Assert.Equal("True", Desk.Query("select InvTally_Link from POS_Config").Rows[0][0].ToString());
            Assert.Contains("VEGETABLES", Ledgers(Path.Combine(path, "InvMaster.xml")));
            Assert.Contains("FRESH FARMS", Ledgers(Path.Combine(path, "InvMaster.xml")));
        }

        [Fact]
        public void J127_FoLink_maps_an_outlets_groups_to_front_office_heads()
        {
            Desk.FreshDatabase();
            Desk.Exec("insert into POS_POS_Mst (POS_DESC) values ('RESTAURANT')");
            Desk.Exec("insert into POS_Group_Mst (GRP_DESC) values ('FOOD')");
            Desk.Exec("insert into FO_Transaction_Head_Mst (Code, Name) values ('FNB', 'FOOD AND BEVERAGE')");
            InConfig(Desk.OpenDesk(), cfg =>
            {
                Desk.When<frmfolink>(f =>
                {
                    Desk.Get<CheckBox>(f, "chkactivatefo").Checked = true;
                    // Selecting the first outlet fills the grid with its groups. The head is
                    // chosen by name in column 1 but is stored by its code.
                    Desk.Get<ComboBox>(f, "cbooutlet").SelectedIndex = 0;
                    Desk.Get<DataGridView>(f, "grd").Rows[0].Cells[1].Value = "FOOD AND BEVERAGE";
                    Desk.Click(f, "btnok");
                    f.Close();
                });
                Press(cfg, "btnfolink");
            });

            Assert.Contains("Save: Data Saved", Desk.Messages);
            var link = Desk.Query("select Group_Code, Head, POSID from POS_FO_LINK where Flag='G'").Rows.Cast<System.Data.DataRow>()
                .Select(r => r[0] + "/" + r[1] + "/" + r[2]).ToArray();
            // "1/FNB/1" is group code, head code and outlet ID. It holds the first group and
            // outlet IDs of a fresh database and the head's code, not its name.
            Assert.Equal(new[] { "1/FNB/1" }, link);
            Assert.Equal("True", Desk.Query("select FO_Link from POS_Config").Rows[0][0].ToString());
        }

        /// <summary>The SMS / SMTP stand-in (stubs/webservices/sms_smtp.py) on free ports, recording into a temp folder.</summary>
        sealed class Services : IDisposable
        {
            /// <summary>
            /// Both ports are chosen before the process starts and are passed on its command line,
            /// together with the record folder and a certificate folder.
            /// </summary>
            public readonly int HttpPort = FreePort(), SmtpPort = FreePort();
            public readonly string Record = Temp();
            readonly Process process;

            public Services()
            {
                string certs = Path.Combine(Path.GetTempPath(), "fo-sms-smtp-certs");
                var si = new ProcessStartInfo("python3", string.Join(" ", "stubs/webservices/sms_smtp.py", Record, HttpPort, SmtpPort, certs))
                { WorkingDirectory = Desk.Root, UseShellExecute = false, RedirectStandardOutput = true };
                process = Process.Start(si);
                // Reading the first output line blocks until the process prints "ready", so no
                // test reaches the ports before they listen.
                Assert.Equal("ready", process.StandardOutput.ReadLine());
                // Mono trusts the stand-in's STARTTLS certificate as it would a real mail server's.
                Process.Start(new ProcessStartInfo("cert-sync", "--quiet --user " + Path.Combine(certs, "smtp.crt")) { UseShellExecute = false }).WaitForExit();
            }

            static int FreePort()
            {
                // Port 0 lets the system assign an unused port. The listener is stopped at once so
                // the process can bind that port.
                var l = new TcpListener(IPAddress.Loopback, 0);
                l.Start();
                int port = ((IPEndPoint)l.LocalEndpoint).Port;
                l.Stop();
                return port;
            }

            /// <summary>
            /// Returns the contents of the recorded files with the given extension, ordered by file
            /// name.
            /// </summary>
            public string[] Received(string ext) => Directory.GetFiles(Record, "*." + ext).OrderBy(f => f).Select(File.ReadAllText).ToArray();

            public void Dispose()
            {
                // The process is killed only if it is still running, and it is disposed in either
                // case.
                if (!process.HasExited) process.Kill();
                process.Dispose();
            }
        }

        [Fact]
        public void J135_SMS_setting_from_Configuration_and_sending_GETs_the_gateway_url()
        {
            Desk.FreshDatabase();
            using (var svc = new Services())
            {
                var mdi = Desk.OpenDesk();
                InConfig(mdi, cfg =>
                {
                    Desk.When<frmSMSSetting>(f =>
                    {
                        // Sending replaces #MOBILE# with the number as typed and #MSG# with the
                        // message, its spaces encoded as %20, as the recorded request shows.
                        Desk.Get<TextBox>(f, "txtsmsurl").Text = "http://127.0.0.1:" + svc.HttpPort + "/api/send?user=hotel&to=#MOBILE#&text=#MSG#";
                        Desk.Click(f, "btnok");
                    });
                    Press(cfg, "btnsmsetup");
                });
                // Sending is Main's screen of the other modules' programs, opened here as the example host does.
                System.Drawing.Size size = default;
                Desk.When<frmSendSMSWhatsapp>(f =>
                {
                    // The size is captured to check that the screen opens larger than 300 by 200
                    // pixels.
                    size = f.Size;
                    Desk.Get<TextBox>(f, "txtmobile").Text = "9876543210";
                    Desk.Get<TextBox>(f, "txtmessage").Text = "Room 101 is ready";
                    Desk.Click(f, "btnsend");
                    f.Close();
                });
                Desk.Host("ShowSendWhatsApp");

                Assert.True(size.Width > 300 && size.Height > 200, size.ToString());
                // The recording must hold exactly this one request.
                Assert.Equal(new[] { "/api/send?user=hotel&to=9876543210&text=Room%20101%20is%20ready" }, svc.Received("sms"));
                Assert.Contains("SMS: Message Submitted Successfully, ID 1", Desk.Messages);
            }
        }

        [Fact]
        public void J136_Test_Email_sends_through_the_SMTP_account_of_Email_Setting()
        {
            Desk.FreshDatabase();
            using (var svc = new Services())
            {
                var mdi = Desk.OpenDesk();
                InConfig(mdi, cfg =>
                {
                    Desk.When<frmEmailSetting>(f =>
                    {
                        // The stand-in's certificate names localhost (Mono's TLS does not match an IP address against it).
                        Desk.Get<TextBox>(f, "txtsmtp").Text = "localhost";
                        Desk.Get<TextBox>(f, "txtport").Text = svc.SmtpPort.ToString();
                        Desk.Get<TextBox>(f, "txtemail").Text = "desk@hotel.example";
                        Desk.Get<TextBox>(f, "txtpassword").Text = "secret";
                        Desk.Click(f, "btnok");
                    });
                    Press(cfg, "btnemailsetup");
                    // This second handler is registered only after the first Press has returned,
                    // so it serves the second opening of the setting screen, which sends the test
                    // mail through frmSendEmail.
                    Desk.When<frmEmailSetting>(f =>
                    {
                        Desk.When<frmSendEmail>(s =>
                        {
                            Desk.Get<TextBox>(s, "txtto").Text = "guest@example.org";
                            Desk.Get<TextBox>(s, "txtsubject").Text = "Test mail";
                            Desk.Get<TextBox>(s, "txtbody").Text = "Hello from the front office";
                            Desk.Click(s, "btnsend");
                            s.Close();
                        });
                        Desk.Click(f, "btnTestEmail");
                        f.Close();
                    });
                    Press(cfg, "btnemailsetup");
                });

                Assert.Contains("Email: Email Sent", Desk.Messages);
                string mail = svc.Received("eml").Single();
                // The recording begins with the login, sender and recipient lines in that order,
                // which shows the account saved above was the one used.
                Assert.StartsWith("AUTH desk@hotel.example\r\nMAIL FROM desk@hotel.example\r\nRCPT TO guest@example.org\r\n", mail);
                Assert.Contains("Subject: Test mail", mail);
            }
        }
    }
}
