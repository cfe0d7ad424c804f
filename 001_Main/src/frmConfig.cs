/*
 * Builds a settings form that fills its lookup lists and controls from the database through the
 * shared connection in globalclass. On Load, the tax-structure and geography combo boxes are bound
 * first, each with nothing selected. Only then is the first row of POS_config read, so its stored
 * IDs can be matched against those lists. After that, tab pages are removed by index according to
 * objmain.SubModule, the first remaining page is reselected, and buttons are painted with gradient
 * bitmaps. Small helpers turn images into bytes and Base64 text back into images, load an image
 * file into a picture box and read one adapter's MAC address.
 */
namespace Main
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Windows.Forms;

    public partial class frmConfig : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the top-level setting pages. frmConfig_Load removes pages from it by position for
        /// each SubModule code, so the designer order of these pages decides which ones each
        /// sub-module keeps.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        /// <summary>
        /// This page, together with tabPage5, tabPage8, tabPage9, tabPage12 and tabPage13, is one
        /// of the pages whose direct Button children ColorButton repaints.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage4;
        /// <summary>
        /// Load sets this twice from Def_Store. The second, unguarded assignment runs last, so its
        /// result is the one that stands.
        /// </summary>
        private System.Windows.Forms.ComboBox cbodefStore;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// ColorButton sizes the red gradient bitmap from this button, and that bitmap is shared by
        /// the five close buttons.
        /// </summary>
        private System.Windows.Forms.Button btnInvClose;
        private System.Windows.Forms.Button btnInvSave;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label label7;
        private DataGridView grdPayrollhead;
        private DataGridViewTextBoxColumn Head;
        private DataGridViewTextBoxColumn Code;
        private System.Windows.Forms.Button btnpayclose;
        private System.Windows.Forms.Button btnPayok;
        private System.Windows.Forms.CheckBox chkPostPhysical;
        /// <summary>
        /// Bound to the active POS_taxstru rows with module code 'I', with ID as its value. Load
        /// converts pur_taxstru to Int32 before selecting so that it compares against those IDs as
        /// a number.
        /// </summary>
        private System.Windows.Forms.ComboBox cbopurtaxstru;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.Button btnpfok;
        private System.Windows.Forms.TextBox txtadmdli;
        private System.Windows.Forms.TextBox txtadmpf;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtepslmtempl;
        private System.Windows.Forms.TextBox txtepslmtemp;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtpflmtempl;
        private System.Windows.Forms.TextBox txtpflmtemp;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtdli;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtepsempl;
        private System.Windows.Forms.TextBox txtepsemp;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtpfempl;
        private System.Windows.Forms.TextBox txtpfemp;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.TextBox txtesilmtempl;
        private System.Windows.Forms.TextBox txtesilmtemp;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtesiempl;
        private System.Windows.Forms.TextBox txtesiemp;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button btnesiok;
        private System.Windows.Forms.TextBox txtLoanRefNo;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox txtAdvRefNo;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Button btnRepost;
        private System.Windows.Forms.ComboBox cboReceiptRate;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.Button btnbqnclose;
        private System.Windows.Forms.Button btnbnqok;
        private System.Windows.Forms.TextBox txtBnqrec;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox txtBillNo;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox txtresno;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox txtfpno;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkLocLocked;
        /// <summary>
        /// Bound to the active POS_taxstru rows with module code 'E', starting with no item
        /// selected.
        /// </summary>
        private System.Windows.Forms.ComboBox cbotaxstructurePax;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TabPage tabPage13;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.TextBox txtfopayrefno;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox txtforecrefno;
        private System.Windows.Forms.TextBox txtFoBillNo;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox txtforegno;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Button btnclosefo;
        private System.Windows.Forms.Button btnfook;
        private System.Windows.Forms.CheckBox chkLastPurchaseRate;
        private System.Windows.Forms.TabPage tabPage14;
        private System.Windows.Forms.DateTimePicker dtpRAppDate;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.ComboBox cboRRefNo;
        private System.Windows.Forms.ComboBox cboRRecFormat;
        private System.Windows.Forms.ComboBox cboRNewCard;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.TextBox txtRPaymentRefNo;
        private System.Windows.Forms.TextBox txtRRecRefNo;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.TextBox txtRRecNo;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.CheckBox chkRBillUpdate;
        private System.Windows.Forms.TextBox txtRTax4;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.CheckBox chkRBillPrintingopt;
        private System.Windows.Forms.TextBox txtRTax3;
        private System.Windows.Forms.TextBox txtRTax2;
        private System.Windows.Forms.TextBox txtRTax1;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.CheckBox chkRBillSettlement;
        private System.Windows.Forms.Button btnRLoyaltySetup;
        private System.Windows.Forms.CheckBox chkactivateloyality;
        private System.Windows.Forms.CheckBox chkCoverMandatory;
        private System.Windows.Forms.CheckBox chkstewardMandatory;
        private System.Windows.Forms.Button btnRTallyLink;
        private System.Windows.Forms.Button btnRClose;
        private System.Windows.Forms.Button btnROK;
        private System.Windows.Forms.Button btnITemImport;
        private System.Windows.Forms.Button btnRPosConfig;
        private System.Windows.Forms.CheckBox chkDiscountReason;
        /// <summary>
        /// ColorButton sizes the shared gradient bitmap from this button. Buttons of other sizes
        /// show that same bitmap according to their BackgroundImageLayout.
        /// </summary>
        private System.Windows.Forms.Button btnPrinterSetupRest;
        private System.Windows.Forms.CheckBox chkactcombo;
        private System.Windows.Forms.CheckBox chkDateChangeP;
        private System.Windows.Forms.CheckBox chkapplyvendorcontractrate;
        private System.Windows.Forms.DateTimePicker dtpfodate;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.TextBox txtReservationNo;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Button btnfoheader;
        private System.Windows.Forms.ComboBox cbobillformat;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.ComboBox cbofostate;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.ComboBox cbofocountry;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.ComboBox cbofonationality;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Button btnfolink;
        private System.Windows.Forms.ComboBox cbodefaultmealplan;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.DateTimePicker dtpdeptime;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.ComboBox cbodefaulttitle;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.CheckBox chkapplylodging;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.CheckBox chkcountrymandatory;
        private System.Windows.Forms.CheckBox chkstatemandatory;
        private System.Windows.Forms.CheckBox chkcitymandatory;
        private System.Windows.Forms.CheckBox chkaddressmandatory;
        private System.Windows.Forms.CheckBox chknationalitymandatory;
        private System.Windows.Forms.CheckBox chkemailmandatory;
        private System.Windows.Forms.CheckBox chkphonemandatory;
        private System.Windows.Forms.CheckBox chksexmandatory;
        private System.Windows.Forms.CheckBox chkdommandatory;
        private System.Windows.Forms.CheckBox chkdobmandatory;
        private System.Windows.Forms.CheckBox chkidmandatory;
        private System.Windows.Forms.CheckBox chkvisitpurposemandatory;
        private System.Windows.Forms.CheckBox chkactivateposlink;
        private System.Windows.Forms.CheckBox chkrateonitem;
        private System.Windows.Forms.CheckBox chkactkds;
        private System.Windows.Forms.Button btncheckinprint;
        private System.Windows.Forms.ComboBox cbocheckinprint;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Button btntransactionheader;
        private System.Windows.Forms.Button btnreceiptheader;
        private System.Windows.Forms.ComboBox cboTransactionFormat;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.ComboBox cboReceiptFormat;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.RadioButton optaverageprice;
        private System.Windows.Forms.RadioButton optlastpurchase;
        private System.Windows.Forms.RadioButton optcost;
        private System.Windows.Forms.TextBox txtguestreceiptno;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Shows "High", "Low" or "Both" for the stored Round_By codes H, L and B. Any other stored
        /// code leaves its text as the designer set it.
        /// </summary>
        private System.Windows.Forms.ComboBox cboRoundBy;
        private System.Windows.Forms.TextBox txtRound;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkReportDateLock;
        private System.Windows.Forms.Button btnsmsetup;
        private System.Windows.Forms.Button btnemailsetup;
        private System.Windows.Forms.Label lblReportLogo;
        /// <summary>
        /// Shows the Report_Logo bytes from POS_config when that column is not null.
        /// </summary>
        private System.Windows.Forms.PictureBox pictReportlogo;
        private System.Windows.Forms.Button btnmobilesetup;
        private System.Windows.Forms.CheckBox chkexpenseentry;
        private System.Windows.Forms.CheckBox chkstockentry;
        private System.Windows.Forms.Button btndateedit;
        private System.Windows.Forms.Panel panelexpense;
        private System.Windows.Forms.TextBox txtexprefno;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panelbasicstock;
        private System.Windows.Forms.TextBox txtstockrefno;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnimportInventoryitem;
        private System.Windows.Forms.Button btnqrgen;
        private System.Windows.Forms.CheckBox chkskipuserid;
        private System.Windows.Forms.Button btnTimeSlot;
        private System.Windows.Forms.CheckBox chkqtypopup;
        private System.Windows.Forms.CheckBox chkmultipaymentonnewcard;
        private System.Windows.Forms.TextBox txtcformrefno;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chkhousekeeping;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel pnlshift;
        private System.Windows.Forms.ComboBox cboshift;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chkshiftop;
        private System.Windows.Forms.Button btnupiconfig;
        private System.Windows.Forms.ComboBox cborefby;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnfotallylink;
        private System.Windows.Forms.Button btntallyinvlink;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chkactmaxtime;
        private System.Windows.Forms.DateTimePicker dtpmaxtime;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox picpropertylogo;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox chktablechart;
        private System.Windows.Forms.ComboBox cbooutlet;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox chkpaysliponly;
        private System.Windows.Forms.CheckBox chkvieworders;
        private System.Windows.Forms.Button btntabledisplaydetail;
        private System.Windows.Forms.CheckBox chkKotPrintOptional;
        /// <summary>
        /// Bound to the active POS_taxstru rows with module code 'F', starting with no item
        /// selected.
        /// </summary>
        private System.Windows.Forms.ComboBox cbotaxtemplate;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cbofpFormat;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox cboBnqRecFormat;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox cbobnqBillFormat;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox cboBookingFormat;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.CheckBox chkparstock;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.CheckBox chklodgingafterdeparture;
        private System.Windows.Forms.CheckBox chkfobillsettlement;
        private System.Windows.Forms.CheckBox chktablestartup;
        private System.Windows.Forms.CheckBox chkordermodCon;
        private System.Windows.Forms.Button btnwhatsappsetting;
        private System.Windows.Forms.CheckBox chkTSO;
        private System.Windows.Forms.Button btnfowhatsapp;
        private System.Windows.Forms.Button btnfodate;
        private System.Windows.Forms.CheckBox chkmodcancelkot;
        private System.Windows.Forms.CheckBox chkTender;
        private System.Windows.Forms.CheckBox chklockarrdepdatetime;
        private System.Windows.Forms.DateTimePicker dtparrtime;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button btnKOTBillMaster;
        private System.Windows.Forms.CheckBox chkfoodbillsplit;
        private System.Windows.Forms.CheckBox chkEarlyArrival;
        private System.Windows.Forms.Button btnbackcolor;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button btnbackcolor2;
        private System.Windows.Forms.Button btnbackcolor1;
        private System.Windows.Forms.Button btnclosepanel;
        private System.Windows.Forms.Button btnforecolor;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Button btnfeedback;
        private System.Windows.Forms.Button btnResetBasicStock;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.ComboBox cboFolio;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.CheckBox chkIndentApproval;
        private System.Windows.Forms.Panel pnlTime;
        private System.Windows.Forms.DateTimePicker dtptime;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.CheckBox chkAutoDateChange;
        private System.ComponentModel.IContainer components = null;

        public frmConfig()
        {
            // Creates the controls declared above. It must run before Load or any helper touches a
            // control field, or those fields are still null.
            InitializeComponent();
        }

        /// <summary>
        /// Returns the MAC address of the first Ethernet adapter whose name is exactly "Local Area
        /// Connection", or an empty string when no adapter matches.
        /// </summary>
        public string GetMACAddress()
        {
            NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
            String sMacAddress = string.Empty;
            // Every adapter is visited, but only the first one that passes all three checks
            // supplies the result.
            foreach (NetworkInterface adapter in nics)
            {
                if (adapter.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                {
                    // An ordinal, case-sensitive match, so an adapter with any other name, or the
                    // same name in other casing, is passed over.
                    if (adapter.Name == "Local Area Connection")
                    {
                        // Keeps the first match; later adapters with the same name cannot
                        // overwrite it.
                        if (sMacAddress == String.Empty)
                        {
                            IPInterfaceProperties properties = adapter.GetIPProperties();
                            // PhysicalAddress.ToString gives uppercase hex with no separators. For
                            // example, the bytes 00 1A 2B 3C 4D 5E become "001A2B3C4D5E".
                            sMacAddress = adapter.GetPhysicalAddress().ToString();
                        }
                    }
                }
            }
            return sMacAddress;
        }

        /// <summary>
        /// Returns the image encoded in the given format as a byte array; for example,
        /// ImageFormat.Png yields the bytes of a PNG file.
        /// </summary>
        public byte[] ImageToBase64(Image image, System.Drawing.Imaging.ImageFormat format)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // The encoder for the format writes into the memory stream. A format with no
                // encoder makes Save throw, and the exception goes to the caller.
                image.Save(ms, format);
                // ToArray copies only the bytes that were written, not the stream's larger
                // internal buffer, so the array length equals the encoded size.
                byte[] imageBytes = ms.ToArray();
                return imageBytes;
            }
        }

        /// <summary>
        /// Decodes Base64 text into an Image. Text that is not valid Base64 throws FormatException
        /// from Convert before any stream is made.
        /// </summary>
        public Image Base64ToImage(string base64String)
        {
            byte[] imageBytes = Convert.FromBase64String(base64String);
            // The stream wraps the decoded array itself. Writing the same bytes into it leaves its
            // position at the end.
            MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);
            ms.Write(imageBytes, 0, imageBytes.Length);
            // Rewinding to the start lets Image.FromStream read the data from its first byte; left
            // at the end, it would find nothing to read.
            ms.Position = 0;
            // The stream is not disposed here because a GDI+ image needs its source stream to stay
            // open for as long as the image is used. The true argument keeps any colour profile
            // embedded in the data.
            Image image = Image.FromStream(ms, true);
            return image;
        }

        /// <summary>
        /// Shows a copy of the image file in the box, so the file is not left locked. A file that
        /// is not an image shows the error and leaves the box as it was.
        /// </summary>
        private static void ShowImageFile(PictureBox box, string path)
        {
            try
            {
                using (Image img = Image.FromFile(path))
                {
                    box.Image = new Bitmap(img);
                }
            }
            catch (Exception e1)
            {
                // Image.FromFile throws FileNotFoundException for a missing path and
                // OutOfMemoryException for data it cannot read as an image. Both are caught here.
                MessageBox.Show(e1.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Paints buttons with two gradient bitmaps. The first, built from the globalclass colours,
        /// goes to buttons on the form and on six tab pages. The second, red, goes to five close
        /// buttons.
        /// </summary>
        private void ColorButton()
        {
            Bitmap bm = new Bitmap(btnPrinterSetupRest.Width, btnPrinterSetupRest.Height);
            using (Graphics grp = Graphics.FromImage(bm))
            {
                // The rectangle covers the whole bitmap, so the gradient fills it edge to edge.
                Rectangle rect = new Rectangle(0, 0, bm.Width, bm.Height);
                // A vertical gradient runs from buttonbakcolor1 at the top to buttonbakcolor2 at
                // the bottom.
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, globalclass.buttonbakcolor1, globalclass.buttonbakcolor2, LinearGradientMode.Vertical))
                {
                    grp.FillRectangle(brush, rect);
                }
            }
            // Controls lists only direct children, so buttons nested inside a panel or group box
            // on the form or on a page are not reached by these loops. All reached buttons share
            // the same bitmap object, bm.
            foreach (Control ctrl in this.Controls.OfType<Button>())
            {
                ctrl.BackgroundImage = bm;
                ctrl.ForeColor = globalclass.buttonforecolor;
            }

            // The page loops repeat the form loop for each listed page's own direct Button
            // children, applying the same bitmap and fore colour.
            foreach (Control ctrl in tabPage4.Controls.OfType<Button>())
            {
                ctrl.BackgroundImage = bm;
                ctrl.ForeColor = globalclass.buttonforecolor;
            }
            foreach (Control ctrl in tabPage5.Controls.OfType<Button>())
            {
                ctrl.BackgroundImage = bm;
                ctrl.ForeColor = globalclass.buttonforecolor;
            }
            foreach (Control ctrl in tabPage8.Controls.OfType<Button>())
            {
                ctrl.BackgroundImage = bm;
                ctrl.ForeColor = globalclass.buttonforecolor;
            }
            foreach (Control ctrl in tabPage9.Controls.OfType<Button>())
            {
                ctrl.BackgroundImage = bm;
                ctrl.ForeColor = globalclass.buttonforecolor;
            }
            foreach (Control ctrl in tabPage12.Controls.OfType<Button>())
            {
                ctrl.BackgroundImage = bm;
                ctrl.ForeColor = globalclass.buttonforecolor;
            }
            foreach (Control ctrl in tabPage13.Controls.OfType<Button>())
            {
                ctrl.BackgroundImage = bm;
                ctrl.ForeColor = globalclass.buttonforecolor;
            }

            // A separate bitmap sized from btnInvClose, filled with a red-to-dark-red vertical
            // gradient.
            Bitmap bm2 = new Bitmap(btnInvClose.Width, btnInvClose.Height);
            using (Graphics grp = Graphics.FromImage(bm2))
            {
                Rectangle rect = new Rectangle(0, 0, bm2.Width, bm2.Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    grp.FillRectangle(brush, rect);
                }
            }
            // These assignments run after the loops, so any close button that the loops reached
            // gets the red bitmap in place of the shared one.
            btnInvClose.BackgroundImage = bm2;
            btnInvClose.ForeColor = Color.White;
            btnpayclose.BackgroundImage = bm2;
            btnpayclose.ForeColor = Color.White;
            btnbqnclose.BackgroundImage = bm2;
            btnbqnclose.ForeColor = Color.White;
            btnclosefo.BackgroundImage = bm2;
            btnclosefo.ForeColor = Color.White;
            btnRClose.BackgroundImage = bm2;
            btnRClose.ForeColor = Color.White;
        }

        /// <summary>
        /// Binds the lookup lists, copies the saved settings from the first POS_config row into the
        /// controls, trims tab pages by sub-module, then paints and resizes the form. Each step
        /// depends on the one before it having succeeded.
        /// </summary>
        private void frmConfig_Load(object sender, System.EventArgs e)
        {
            try
            {
                objmain.setFormLabel(this);
                string strHostName = "";
                strHostName = System.Net.Dns.GetHostName();

                SqlCommand cmd1 = new SqlCommand();
                DataTable dt = new DataTable();
                // Only rows with status 'A' are listed. The module code picks which tax structures
                // belong to this list.
                SqlDataAdapter adp1 = new SqlDataAdapter("Select ID,taxstruname  from POS_taxstru where Modules='I' and status='A'", globalclass.conn);
                adp1.Fill(dt);
                cbopurtaxstru.DataSource = dt;
                cbopurtaxstru.DisplayMember = "taxstruname";
                cbopurtaxstru.ValueMember = "ID";
                // Binding selects the first row automatically. Setting -1 clears that, so nothing
                // appears chosen unless POS_config supplies a value below.
                cbopurtaxstru.SelectedIndex = -1;

                DataTable dt2 = new DataTable();
                SqlDataAdapter adp2 = new SqlDataAdapter("Select ID,taxstruname  from POS_taxstru where Modules='F' and status='A'", globalclass.conn);
                adp2.Fill(dt2);
                cbotaxtemplate.DataSource = dt2;
                cbotaxtemplate.DisplayMember = "taxstruname";
                cbotaxtemplate.ValueMember = "ID";
                cbotaxtemplate.SelectedIndex = -1;

                DataTable dtr3 = new DataTable();
                SqlDataAdapter adp3 = new SqlDataAdapter("select ID,Nationality from POS_GEOGRAPHY where Flag='N' and status='A' order by Nationality", globalclass.conn);
                // The DataSource is set before Fill here. The bound DataTable raises change
                // notifications as rows arrive, so the list still fills, and the -1 that follows
                // clears any selection made during the fill.
                cbofonationality.DataSource = dtr3;
                adp3.Fill(dtr3);
                cbofonationality.DisplayMember = "Nationality";
                cbofonationality.ValueMember = "ID";
                cbofonationality.SelectedIndex = -1;

                DataTable dtr4 = new DataTable();
                SqlDataAdapter adp4 = new SqlDataAdapter("select ID,country from POS_GEOGRAPHY where Flag='C' and status='A' order by country", globalclass.conn);
                cbofocountry.DataSource = dtr4;
                adp4.Fill(dtr4);
                cbofocountry.DisplayMember = "country";
                cbofocountry.ValueMember = "ID";
                cbofocountry.SelectedIndex = -1;

                DataTable dtr5 = new DataTable();
                SqlDataAdapter adp5 = new SqlDataAdapter("select ID,State from POS_GEOGRAPHY where Flag='S' and status='A' order by state", globalclass.conn);
                cbofostate.DataSource = dtr5;
                adp5.Fill(dtr5);
                cbofostate.DisplayMember = "State";
                cbofostate.ValueMember = "ID";
                cbofostate.SelectedIndex = -1;

                DataTable dt5 = new DataTable();
                SqlDataAdapter adp5Tax = new SqlDataAdapter("Select ID,taxstruname  from POS_taxstru where Modules='E' and status='A'", globalclass.conn);
                adp5Tax.Fill(dt5);
                cbotaxstructurePax.DataSource = dt5;
                cbotaxstructurePax.DisplayMember = "taxstruname";
                cbotaxstructurePax.ValueMember = "ID";
                cbotaxstructurePax.SelectedIndex = -1;

                // Reads every column of POS_config. Only the first row is used, since Read is
                // called once.
                cmd1.CommandText = "select * from POS_config";
                cmd1.Connection = globalclass.conn;
                // Uses the shared connection, which must already be open. The reader holds that
                // connection until it is disposed further down.
                SqlDataReader dr = cmd1.ExecuteReader();
                if (dr.Read())
                {
                    // A null Report_Logo gives DBNull, whose ToString is "", so no image is built.
                    // Any other value must be a byte array or the cast throws.
                    if (dr["Report_Logo"].ToString() != "")
                    {
                        byte[] bp = (byte[])dr["Report_Logo"];
                        // The memory stream stays open because the bitmap built on it needs its
                        // source stream for as long as it is shown.
                        System.IO.MemoryStream ms = new System.IO.MemoryStream();
                        ms.Write(bp, 0, bp.Length);
                        System.Drawing.Bitmap bm = new System.Drawing.Bitmap(ms);
                        pictReportlogo.Image = bm;
                    }
                    txtguestreceiptno.Text = dr["Guest_Receipt"].ToString();
                    // The != "" checks in this block skip database nulls, because
                    // DBNull.ToString() returns "". A skipped column leaves its control in its
                    // designer state.
                    if (dr["Indent_Approval"].ToString() != "") chkIndentApproval.Checked = Convert.ToBoolean(dr["Indent_Approval"]);
                    // Copied as text, so a null value leaves the box empty.
                    txtRound.Text = dr["Round_Dbl"].ToString();
                    if (dr["Round_By"].ToString() == "H") cboRoundBy.Text = "High"; else if (dr["Round_By"].ToString() == "L") cboRoundBy.Text = "Low"; else if (dr["Round_By"].ToString() == "B") cboRoundBy.Text = "Both";
                    // SelectedValue matches against the bound ValueMember. If no item has that
                    // value (the store list fills when its tab loads), nothing is selected and the
                    // text is blanked (Mono's GetItemText throws on a null item).
                    if (dr["Def_Store"].ToString() != "") { cbodefStore.SelectedValue = dr["def_Store"].ToString(); cbodefStore.Text = cbodefStore.SelectedItem == null ? "" : cbodefStore.GetItemText(cbodefStore.SelectedItem); }
                    if (dr["pur_taxstru"].ToString() != "") { cbopurtaxstru.SelectedValue = Convert.ToInt32(dr["pur_taxstru"]); cbopurtaxstru.Text = cbopurtaxstru.SelectedItem == null ? "" : cbopurtaxstru.GetItemText(cbopurtaxstru.SelectedItem); }
                    if (dr["LOC_LOCKED"].ToString() != "") chkLocLocked.Checked = Convert.ToBoolean(dr["LOC_Locked"]);
                    if (dr["POSTPHY_CON"].ToString() != "") chkPostPhysical.Checked = Convert.ToBoolean(dr["POSTPHY_CON"]);
                    // The code "C" shows "Cost Price". Any other value, null included, shows "Last
                    // Purchase Price".
                    if (dr["Receipt_Rate"].ToString() == "C") { cboReceiptRate.Text = "Cost Price"; }
                    else
                    {
                        cboReceiptRate.Text = "Last Purchase Price";
                    }
                    if (dr["Report_Date"].ToString() != "") chkReportDateLock.Checked = Convert.ToBoolean(dr["Report_Date"]);


                    // This runs without the empty check above. A null Def_Store gives an empty
                    // string, which selects no item and leaves the text blank (Mono's GetItemText
                    // throws on a null item, so that case is blanked here).
                    cbodefStore.SelectedValue = dr["Def_Store"].ToString();
                    cbodefStore.Text = cbodefStore.SelectedItem == null ? "" : cbodefStore.GetItemText(cbodefStore.SelectedItem);

                    // The loyalty, steward and cover flags each follow the same null-guarded
                    // pattern as the checkboxes above.
                    if (dr["Loyality_Active"].ToString() != "") chkactivateloyality.Checked = Convert.ToBoolean(dr["Loyality_Active"]);
                    if (dr["STW_MAN"].ToString() != "") chkstewardMandatory.Checked = Convert.ToBoolean(dr["STW_MAN"]);
                    if (dr["CVR_MAN"].ToString() != "") chkCoverMandatory.Checked = Convert.ToBoolean(dr["CVR_MAN"]);

                }
                // Disposing the reader releases the shared connection so that other commands can
                // use it.
                dr.Dispose();

                cmd1.Dispose();
                // Each branch removes pages from the highest index down. That way, earlier
                // removals do not shift the positions still to be removed. For "S", removing 3, 2,
                // 1 and 0 moves the original page 4 to index 0. Any SubModule code not listed here
                // keeps every page.
                if (objmain.SubModule == "S")
                {
                    tabControl1.TabPages.RemoveAt(3);
                    tabControl1.TabPages.RemoveAt(2);
                    tabControl1.TabPages.RemoveAt(1);
                    tabControl1.TabPages.RemoveAt(0);
                }
                else if (objmain.SubModule == "P")
                {
                    // "P" keeps the original pages 0, 1 and 4, plus any beyond index 10.
                    tabControl1.TabPages.RemoveAt(10);
                    tabControl1.TabPages.RemoveAt(9);
                    tabControl1.TabPages.RemoveAt(8);
                    tabControl1.TabPages.RemoveAt(7);
                    tabControl1.TabPages.RemoveAt(6);
                    tabControl1.TabPages.RemoveAt(5);
                    tabControl1.TabPages.RemoveAt(3);
                    tabControl1.TabPages.RemoveAt(2);
                }
                else if (objmain.SubModule == "I")
                {
                    // "I" keeps the original page 0 and every page from 5 onward.
                    tabControl1.TabPages.RemoveAt(4);
                    tabControl1.TabPages.RemoveAt(3);
                    tabControl1.TabPages.RemoveAt(2);
                    tabControl1.TabPages.RemoveAt(1);

                }
                else if (objmain.SubModule == "F")
                {
                    // "F" keeps the original page 3 and every page from 5 onward.
                    tabControl1.TabPages.RemoveAt(4);
                    tabControl1.TabPages.RemoveAt(2);
                    tabControl1.TabPages.RemoveAt(1);
                    tabControl1.TabPages.RemoveAt(0);
                }
                else if (objmain.SubModule == "A")
                {
                    // "A" removes the same pages as "I": it keeps the original page 0 and every
                    // page from 5 onward.
                    tabControl1.TabPages.RemoveAt(4);
                    tabControl1.TabPages.RemoveAt(3);
                    tabControl1.TabPages.RemoveAt(2);
                    tabControl1.TabPages.RemoveAt(1);
                }
                else if (objmain.SubModule == "H")
                {
                    // "H" keeps the original pages 0 and 7, plus any beyond index 10.
                    tabControl1.TabPages.RemoveAt(10);
                    tabControl1.TabPages.RemoveAt(9);
                    tabControl1.TabPages.RemoveAt(8);
                    tabControl1.TabPages.RemoveAt(6);
                    tabControl1.TabPages.RemoveAt(5);
                    tabControl1.TabPages.RemoveAt(4);
                    tabControl1.TabPages.RemoveAt(3);
                    tabControl1.TabPages.RemoveAt(2);
                    tabControl1.TabPages.RemoveAt(1);
                }
                else if (objmain.SubModule == "C")
                {
                    // "C" keeps the original page 0 and every page from 6 onward.
                    tabControl1.TabPages.RemoveAt(5);
                    tabControl1.TabPages.RemoveAt(4);
                    tabControl1.TabPages.RemoveAt(3);
                    tabControl1.TabPages.RemoveAt(2);
                    tabControl1.TabPages.RemoveAt(1);
                }
                else if (objmain.SubModule == "B")
                {
                    // "B" keeps the original page 2 and every page from 5 onward.
                    tabControl1.TabPages.RemoveAt(4);
                    tabControl1.TabPages.RemoveAt(3);
                    tabControl1.TabPages.RemoveAt(1);
                    tabControl1.TabPages.RemoveAt(0);
                }
                else if (objmain.SubModule == "O")
                {
                    // "O" removes the same pages as "C": it keeps page 0 and every page from 6
                    // onward.
                    tabControl1.TabPages.RemoveAt(5);
                    tabControl1.TabPages.RemoveAt(4);
                    tabControl1.TabPages.RemoveAt(3);
                    tabControl1.TabPages.RemoveAt(2);
                    tabControl1.TabPages.RemoveAt(1);
                }

                // Under Mono the page that moves into the selected place after RemoveAt stays
                // hidden, so the first tab would open blank; selecting away and back shows it.
                tabControl1.SelectedIndex = 1;
                tabControl1.SelectedIndex = 0;

                // Runs after the pages are removed. The tabPage fields still refer to the removed
                // pages, so their buttons are painted too.
                ColorButton();
                objmain.ResizeAll(this);
            }
            catch (System.Exception ex)
            {
                // Any failure in the queries, the binding or a RemoveAt past the last page lands
                // here. The remaining steps, including ColorButton and ResizeAll, are then
                // skipped, and the form opens only partly set up.
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), "Config");
            }

        }

        private void btnclose_Click(object sender, System.EventArgs e)
        {
            // Closes the form; nothing changed on it is written to the database by this handler.
            this.Close();
        }

        private void frmBackColor1_Click(object sender, System.EventArgs e)
        {
            // Builds a local ColorDialog that allows the custom-colour section to be expanded.
            ColorDialog MyDialog = new ColorDialog();
            MyDialog.AllowFullOpen = true;
            // Allows the user to get help. (The default is false.)
            MyDialog.ShowHelp = true;
        }

        private void frmBackColor2_Click(object sender, System.EventArgs e)
        {
            // Builds a local ColorDialog with the same settings as frmBackColor1_Click.
            ColorDialog MyDialog = new ColorDialog();
            MyDialog.AllowFullOpen = true;
            // Allows the user to get help. (The default is false.)
            MyDialog.ShowHelp = true;
        }

        private void btnmandatoryfield_Click(object sender, System.EventArgs e)
        {
            // Builds a local ColorDialog with the same settings as the two handlers above.
            ColorDialog MyDialog = new ColorDialog();
            MyDialog.AllowFullOpen = true;
            // Allows the user to get help. (The default is false.)
            MyDialog.ShowHelp = true;
        }

        private void btnHeaderColor_Click(object sender, System.EventArgs e)
        {
            // Builds a local ColorDialog with the same settings as the handlers above.
            ColorDialog MyDialog = new System.Windows.Forms.ColorDialog();
            MyDialog.AllowFullOpen = true;
            // Allows the user to get help. (The default is false.)
            MyDialog.ShowHelp = true;
        }
    }
}
