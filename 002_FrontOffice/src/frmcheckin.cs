/*
 * Runs a hotel check-in form: it fills its combo boxes from lookup tables, reads the FO_Config row
 * for defaults and mandatory-field flags, and applies those defaults on load and again after a
 * clear. Load binds every list before setting any SelectedValue, because a value can only be
 * selected once the list holds the matching ID. clearfield then resets the selections, and the
 * configured defaults are applied on top. The form shares state with the rest of the program
 * through global.CFORM, global.dtaddrooms and global.dtadpaxes, which both Load and Clear reset.
 * Buttons and the form background are painted with gradients in colours supplied by
 * global.objmain.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace FrontOffice
{
    public partial class frmcheckin : System.Windows.Forms.Form
    {
        #region Designer
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cboNationality;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtRefNo;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtIDNo;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.MaskedTextBox mskdom;
        private System.Windows.Forms.MaskedTextBox mskdob;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cbocountry;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cboState;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbocity;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtAddressLine1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbocompanyName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtguestname;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboTitle;
        private System.Windows.Forms.TextBox txtRegNo;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtAboutCheckin;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox cboVisitPurpose;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox cboSettlement;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtAdvance;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtDiscper;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtDiscAmt;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.DateTimePicker dtpdeptime;
        private System.Windows.Forms.DateTimePicker dtparrtime;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.DateTimePicker dtpdepdate;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.DateTimePicker dtparrdate;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cboIdtype;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Button btnVisitHelp;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btncomphelp;
        private System.Windows.Forms.ComboBox cbosex;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Button btnguesthelp;
        private System.Windows.Forms.Button btnreshelp;
        private System.Windows.Forms.TextBox txtReservationNo;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtAddressLine2;
        private System.Windows.Forms.TextBox txtgstno;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txtage;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.PictureBox picid;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.PictureBox picPhoto;
        private System.Windows.Forms.GroupBox groupBox3;
        private Button btnguesthistory;
        private Button btnextrapaxinfo;
        private ComboBox cborefby;
        private Label label22;
        private ComboBox cborefname;
        private Label label2;
        private Button btntitle;
        private Button btncomph;
        private Button btnrefhelp;
        private TextBox txtGuestID;
        private TextBox txtchild;
        private TextBox txtadult;
        private ComboBox cbomealplan;
        private Label label27;
        private Label label26;
        private Label label25;
        private Label label23;
        private Label label6;
        private Label label3;
        private Button btnadd;
        private ComboBox cbotaxtemplate;
        private TextBox txtrate;
        private DataGridView grdrooms;
        private CheckBox chkinc;
        private DataGridViewTextBoxColumn gRoomNo;
        private DataGridViewTextBoxColumn MealPlan;
        private DataGridViewTextBoxColumn Adult;
        private DataGridViewTextBoxColumn Child;
        private DataGridViewTextBoxColumn Rate;
        private DataGridViewTextBoxColumn TaxTemp;
        private DataGridViewButtonColumn DeleteRoom;
        private Panel pnlguest;
        private Button commands;
        private TextBox txtsearch;
        private Label lblcap;
        private RadioButton optcompany;
        private RadioButton optphone;
        private RadioButton optname;
        private Button commandclose;
        private DataGridView grdguest;
        public ComboBox cboroomNo;
        private Button btncompnew;
        private DataGridViewTextBoxColumn GuestID;
        private DataGridViewTextBoxColumn GuestName;
        private DataGridViewTextBoxColumn Phone;
        private DataGridViewTextBoxColumn Company;
        private DataGridViewTextBoxColumn LastVisit;
        private DataGridViewTextBoxColumn Tariff;
        private DataGridViewTextBoxColumn GMealPlan;
        private Label label28;
        private ComboBox cboFolio;
        private ToolTip toolTip1;
        /// <summary>
        /// Read only by fetchguestcode, which acts only when this is true; nothing in this form
        /// sets it.
        /// </summary>
        private bool auroGuestCode = false;

        /// <summary>
        /// Each flag starts false and is set in Load from the FO_Config column of the same subject.
        /// A blank or null column leaves its flag false.
        /// </summary>
        private bool addressmandatory = false;
        private bool citymandatory = false;
        private bool statemandatory = false;
        private bool countrymandatory = false;
        private bool nationalitymandatory = false;
        private bool sexmandatory = false;
        private bool phonemandatory = false;
        private bool emailmandatory = false;
        private bool visitpurposemandatory = false;
        private bool idmandatory = false;
        private bool dobmandatory = false;
        private bool dommandatory = false;

        /// <summary>
        /// Set by the caller before the form loads; Load copies it into cboroomNo once the room
        /// list is bound, and Clear empties it.
        /// </summary>
        public string roomNo = "";

        /// <summary>
        /// These hold the raw FO_Config text. The nationality, country, state and tax template
        /// values are IDs that are later parsed with Convert.ToInt32, so they must be numeric text
        /// or the parse throws.
        /// </summary>
        string defaultnationality = "";
        string defaultcountry = "";
        string defaultstate = "";
        /// <summary>
        /// Load first fills this from checkin_Type and then, later in the same loop, from Ref_By.
        /// The Ref_By value is the one that ends up in cborefby.
        /// </summary>
        string defaultcheckintype = "";
        string defaulttitle = "";
        string defaultmealplan = "";
        string defaulttaxtemplate = "";
        /// <summary>
        /// Departure time as text; when it is not empty it is parsed with Convert.ToDateTime into
        /// dtpdeptime.
        /// </summary>
        string deptime = "";
        string defaultratetype = "";

        /// <summary>
        /// Room and extra-pax tables with the layout built by global; Clear empties their rows
        /// rather than replacing them.
        /// </summary>
        public DataTable dtadroom = @global.dtadrrom();
        public DataTable dtadpax = @global.dtadpax();
        /// <summary>
        /// Flags holding "n"; Clear sets both back to "n".
        /// </summary>
        public string existing = "n";
        string editmode = "n";
        #endregion
        #region constructor / destructure

        /// <summary>
        /// Only builds the controls; all data loading waits for the Load event.
        /// </summary>
        public frmcheckin()
        {
            InitializeComponent();

        }
        void bindRoomCombo()
        {

        }
        /// <summary>
        /// Narrows the city list to the selected state when state text is present, matching State
        /// against the state's ID (the ValueMember). Load calls this before bindStateCombo, so at
        /// that point the state text is empty and every city row is listed.
        /// </summary>
        void bindCityCombo()
        {
            DataSet ds = new DataSet();
            // Single quotes in the value are doubled so that they stay inside the SQL string
            // literal.
            if (cboState.Text != "")
                ds = global.GetDataset("select ID,City from POS_GEOGRAPHY where Flag='T' and State='" + cboState.SelectedValue.ToString().Replace("'", "''") + "' order by city", "Tbl");
            else
                ds = global.GetDataset("select ID,City from POS_GEOGRAPHY where Flag='T' order by city", "Tbl");

            cbocity.DataSource = ds.Tables[0];
            cbocity.DisplayMember = "City";
            cbocity.ValueMember = "ID";
            // Leaves no city selected, so a user or a default has to pick one.
            cbocity.SelectedIndex = -1;



        }
        /// <summary>
        /// States, countries, nationalities and cities all live in POS_GEOGRAPHY, told apart by
        /// Flag: 'S', 'C', 'N' and 'T' respectively.
        /// </summary>
        void bindStateCombo()
        {
            DataSet ds = new DataSet();
            ds = global.GetDataset("select ID,State from POS_GEOGRAPHY where Flag='S' order by state", "Tbl");
            cboState.DataSource = ds.Tables[0];
            cboState.DisplayMember = "State";
            cboState.ValueMember = "ID";
            cboState.SelectedIndex = -1;
        }
        void bindCountryCombo()
        {
            DataSet ds = new DataSet();
            ds = global.GetDataset("select ID,Country from POS_GEOGRAPHY where Flag='C' order by Country", "Tbl");
            cbocountry.DataSource = ds.Tables[0];
            cbocountry.DisplayMember = "Country";
            cbocountry.ValueMember = "ID";
            cbocountry.SelectedIndex = -1;
        }
        void bindNationalityCombo()
        {
            DataSet ds = new DataSet();
            ds = global.GetDataset("select ID,Nationality from POS_GEOGRAPHY where Flag='N' order by Nationality", "Tbl");
            cboNationality.DataSource = ds.Tables[0];
            cboNationality.DisplayMember = "Nationality";
            cboNationality.ValueMember = "ID";
            cboNationality.SelectedIndex = -1;
        }
        /// <summary>
        /// Lists active settlement modes except those whose Sett_Typ is 'S'. It clears Text instead
        /// of SelectedIndex, and clearfield later resets the index.
        /// </summary>
        void bindSettlementCombo()
        {
            DataSet ds = new DataSet();
            ds = global.GetDataset("select ID,SETT_DESC from POS_SETTLEMENT_MST where Status='A'  and Sett_Typ<>'S' order by SETT_DESC", "Tbl");
            cboSettlement.DataSource = ds.Tables[0];
            cboSettlement.DisplayMember = "SETT_DESC";
            cboSettlement.ValueMember = "ID";
            cboSettlement.Text = "";
        }



        /// <summary>
        /// Draws one vertical gradient bitmap the size of btnClose and shares that one bitmap among
        /// every button in panel1 and two other buttons. btnClose then gets its own red gradient
        /// and white text. Because that assignment comes after the loop, it wins even if btnClose
        /// is one of panel1's buttons.
        /// </summary>
        private void ColorButton()
        {
            Bitmap bmp = new Bitmap(btnClose.Width, btnClose.Height);
            using (Graphics g = System.Drawing.Graphics.FromImage(bmp))
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(0, 0, bmp.Width, bmp.Height), global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush, new Rectangle(0, 0, bmp.Width, bmp.Height));
                }
            }
            foreach (Button ctrl in panel1.Controls.OfType<Button>())
            {
                ctrl.BackgroundImage = bmp;
                ctrl.ForeColor = global.objmain.Get_btnForecolor();
            }
            btnguesthistory.BackgroundImage = bmp;
            btnguesthistory.ForeColor = global.objmain.Get_btnForecolor();
            btnextrapaxinfo.BackgroundImage = bmp;
            btnextrapaxinfo.ForeColor = global.objmain.Get_btnForecolor();
            // A second bitmap, so that btnClose's red look does not touch the shared one.
            Bitmap b = new Bitmap(btnClose.Width, btnClose.Height);
            using (Graphics g = System.Drawing.Graphics.FromImage(b))
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(0, 0, b.Width, b.Height), System.Drawing.Color.Red, System.Drawing.Color.DarkRed, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush, new Rectangle(0, 0, b.Width, b.Height));
                }
            }
            btnClose.BackgroundImage = b;
            btnClose.ForeColor = System.Drawing.Color.White;

        }
        /// <summary>
        /// Shows the registration number stored in FO_Config as a single scalar.
        /// </summary>
        void fillRegNo()
        {
            txtRegNo.Text = global.ExecuteScalar("Select Reg_No from FO_Config");

        }
        /// <summary>
        /// Reloads active companies, sets DisplayMember and ValueMember before DataSource so the
        /// binding uses them from the start, and blanks both address lines along with the
        /// selection.
        /// </summary>
        void bindcompanymaster()
        {

            DataSet ds = new DataSet();
            ds = global.GetDataset("Select ID,Name from FO_Company_Master where  Status='A' order by Name", "Tbl");
            cbocompanyName.DisplayMember = "Name";
            cbocompanyName.ValueMember = "ID";
            cbocompanyName.DataSource = ds.Tables[0];
            cbocompanyName.SelectedIndex = -1;
            cbocompanyName.Text = "";
            txtAddressLine1.Text = "";
            txtAddressLine2.Text = "";
        }
        /// <summary>
        /// Agents are bound with Code, not ID, as the value, so SelectedValue yields the agent
        /// code.
        /// </summary>
        void bindagentcombo()
        {
            DataSet ds = new DataSet();
            ds = global.GetDataset("Select Code,Name from FO_Agent_MST where  Status='A'", "Tbl");
            cborefname.DisplayMember = "Name";
            cborefname.ValueMember = "Code";
            cborefname.DataSource = ds.Tables[0];
            cborefname.SelectedIndex = -1;
        }
        /// <summary>
        /// Only active tax structures for the F module are offered; findtaxid looks names up under
        /// the same module.
        /// </summary>
        void bindtaxstructurecombo()
        {

            DataSet ds = new DataSet();
            ds = global.GetDataset("Select ID,TaxStruName from POS_TAXSTRU where Modules='F' and Status='A' ", "Tbl");
            cbotaxtemplate.DataSource = ds.Tables[0];
            cbotaxtemplate.DisplayMember = "TaxStruName";
            cbotaxtemplate.ValueMember = "ID";
            cbotaxtemplate.SelectedIndex = -1;
        }

        /// <summary>
        /// Adds to Items without clearing it, so each call appends the four plans again. Load calls
        /// it once.
        /// </summary>
        void bindmealplan()
        {
            cbomealplan.Items.Add("EP");
            cbomealplan.Items.Add("CP");
            cbomealplan.Items.Add("MAP");
            cbomealplan.Items.Add("AP");
        }
        void fillgridroom()
        {
        }
        /// <summary>
        /// Reads folios through Main.globalclass rather than global, with no status filter.
        /// </summary>
        void bindfolio()
        {
            DataSet ds = Main.globalclass.GetDataset("Select ID,Name from FO_Folio_Master", "tbl");
            cboFolio.DisplayMember = "Name";
            cboFolio.ValueMember = "ID";
            cboFolio.DataSource = ds.Tables[0];
            cboFolio.SelectedIndex = -1;
        }
        #endregion
        #region events


        /// <summary>
        /// The order matters: lookup lists are bound first, then the config row supplies defaults
        /// and flags, then clearfield wipes the selections, and finally the defaults are set again.
        /// Any exception shows its message and skips the rest of the setup.
        /// </summary>
        private void frmcheckin_Load(object sender, EventArgs e)
        {
            try
            {
                global.setFormLabel(this);
                global.CFORM = new global.cformclass();
                bindtitle();
                bindCityCombo();
                bindStateCombo();
                bindCountryCombo();
                bindSettlementCombo();
                bindcompanymaster();
                bindNationalityCombo();
                bindroomno();
                // The room chosen on frmStart or the room chart is the one offered.
                if (roomNo != "") cboroomNo.Text = roomNo;
                fillRegNo();
                ColorButton();
                bindtaxstructurecombo();
                bindfolio();

                // Gives the shared global tables fresh instances with the same layout as this
                // form's tables.
                global.dtaddrooms = @global.dtadrrom();
                global.dtadpaxes = @global.dtadpax();
                DataSet ds = new DataSet();
                // Every row of FO_Config is applied in turn, so with several rows the last one
                // wins. With none, every default stays empty and every flag stays false.
                ds = global.GetDataset("select * from FO_Config", "conf");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    defaultnationality = dr["Nationality"].ToString();
                    defaultcountry = dr["Country"].ToString();
                    defaultstate = dr["State"].ToString();
                    defaultcheckintype = dr["checkin_Type"].ToString();
                    defaulttitle = dr["Default_Title"].ToString();
                    defaultmealplan = dr["Default_MealPlan"].ToString();
                    defaulttaxtemplate = dr["Tax_Template"].ToString();
                    deptime = dr["Dep_Time"].ToString();
                    // A null column gives empty text and is skipped before Convert.ToBoolean,
                    // which would throw on DBNull. When the value is true, arrival date and time
                    // cannot be edited and keep the AppDate set below.
                    if (dr["Lock_ArrDep"].ToString() != "")
                    {
                        if (Convert.ToBoolean(dr["Lock_ArrDep"]) == true)
                        {

                            dtparrdate.Enabled = false;
                            dtparrtime.Enabled = false;

                        }
                    }
                    // Selects the configured folio by its numeric ID and copies its name into
                    // Text. An ID with no matching folio leaves the text empty.
                    if (dr["Def_Folio"].ToString() != "")
                    {
                        cboFolio.SelectedValue = Convert.ToInt32(dr["Def_Folio"]);
                        cboFolio.Text = cboFolio.SelectedItem == null ? "" : cboFolio.GetItemText(cboFolio.SelectedItem);
                    }
                    // The same guard as above is applied to each mandatory flag: empty text keeps
                    // false, and otherwise the column's boolean is used.
                    if (dr["Address_Mandatory"].ToString() != "")
                        addressmandatory = Convert.ToBoolean(dr["Address_Mandatory"]);
                    if (dr["City_Mandatory"].ToString() != "")
                        citymandatory = Convert.ToBoolean(dr["City_Mandatory"]);
                    if (dr["State_Mandatory"].ToString() != "")
                        statemandatory = Convert.ToBoolean(dr["State_Mandatory"]);
                    if (dr["Country_Mandatory"].ToString() != "")
                        countrymandatory = Convert.ToBoolean(dr["Country_Mandatory"]);
                    if (dr["Nationality_Mandatory"].ToString() != "")
                        nationalitymandatory = Convert.ToBoolean(dr["Nationality_Mandatory"]);
                    if (dr["Sex_Mandatory"].ToString() != "")
                        sexmandatory = Convert.ToBoolean(dr["Sex_Mandatory"]);
                    if (dr["Phone_Mandatory"].ToString() != "")
                        phonemandatory = Convert.ToBoolean(dr["Phone_Mandatory"]);
                    if (dr["Email_Mandatory"].ToString() != "")
                        emailmandatory = Convert.ToBoolean(dr["Email_Mandatory"]);
                    if (dr["VisitP_Mandatory"].ToString() != "")
                        visitpurposemandatory = Convert.ToBoolean(dr["VisitP_Mandatory"]);
                    if (dr["ID_Mandatory"].ToString() != "")
                        idmandatory = Convert.ToBoolean(dr["ID_Mandatory"]);
                    if (dr["DOB_Mandatory"].ToString() != "")
                        dobmandatory = Convert.ToBoolean(dr["DOB_Mandatory"]);
                    if (dr["DOM_Mandatory"].ToString() != "")
                        dommandatory = Convert.ToBoolean(dr["DOM_Mandatory"]);


                    defaultcheckintype = dr["Ref_By"].ToString();

                }
                cborefby.Text = defaultcheckintype;
                bindmealplan();
                bindvisitpurpose();
                // Arrival starts on the application date and departure one day later, giving a
                // one-night stay by default.
                dtparrdate.Value = global.AppDate;
                dtpdepdate.Value = Convert.ToDateTime(dtparrdate.Value).AddDays(1);
                if (deptime != "")
                    dtpdeptime.Value = Convert.ToDateTime(deptime);
                // This drops any selection made during binding; the title, nationality, country
                // and state defaults that follow are applied after it.
                clearfield();
                cboTitle.Text = defaulttitle;
                if (defaultnationality != "")
                {
                    // SelectedValue is matched against the ID column (ValueMember). The next line
                    // copies the matching display name into Text. The configured ID is given as a
                    // number, the ID column's type: Mono matches only a value of that type (a
                    // string finds no item and GetItemText(null) then throws), .NET converts it.
                    cboNationality.SelectedValue = Convert.ToInt32(defaultnationality);
                    cboNationality.Text = cboNationality.SelectedItem == null ? "" : cboNationality.GetItemText(cboNationality.SelectedItem);
                }
                if (defaultcountry != "")
                {
                    // Country and state defaults use the same ID selection and name copy as
                    // nationality.
                    cbocountry.SelectedValue = Convert.ToInt32(defaultcountry);
                    cbocountry.Text = cbocountry.SelectedItem == null ? "" : cbocountry.GetItemText(cbocountry.SelectedItem);
                }
                if (defaultstate != "")
                {
                    cboState.SelectedValue = Convert.ToInt32(defaultstate);
                    cboState.Text = cboState.SelectedItem == null ? "" : cboState.GetItemText(cboState.SelectedItem);
                }
                fillgridroom();
                fetchguestcode();
                // Blanks the C-form fields on the global.CFORM created at the start of Load.
                this.initcform();
                // The tax template default is applied after initcform and, like the others, falls
                // back to empty text when the ID has no match.
                if (defaulttaxtemplate != "")
                {
                    cbotaxtemplate.SelectedValue = Convert.ToInt32(defaulttaxtemplate);
                    cbotaxtemplate.Text = cbotaxtemplate.SelectedItem == null ? "" : cbotaxtemplate.GetItemText(cbotaxtemplate.SelectedItem);
                }
                // Plain text, since the meal plan list holds strings and has no value member.
                cbomealplan.Text = defaultmealplan;
                global.ResizeAllMdi(this);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message.ToString(), "Error");
            }
        }
        /// <summary>
        /// Only clears combo box selections. Text boxes, pictures and grids are left alone, and
        /// Clear handles those.
        /// </summary>
        void clearfield()
        {
            cboTitle.SelectedIndex = -1;
            cbocity.SelectedIndex = -1;
            cboNationality.SelectedIndex = -1;
            cboState.SelectedIndex = -1;
            cbocountry.SelectedIndex = -1;
            cboSettlement.SelectedIndex = -1;
            cbocompanyName.SelectedIndex = -1;
        }
        /// <summary>
        /// Fills the client area with a vertical gradient (90 degrees) from the form colours on
        /// every paint. Any drawing error is swallowed, so painting never shows a message.
        /// </summary>
        private void frmcheckin_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush linearGradientBrush1 = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90f))
                {
                    e.Graphics.FillRectangle(linearGradientBrush1, this.ClientRectangle);
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Titles come from POS_Online_Mst rows flagged TL, bound with ID as the value. Text is
        /// then emptied so that no title appears chosen.
        /// </summary>
        void bindtitle()
        {
            DataSet ds = new DataSet();
            ds = global.GetDataset("Select ID,Description from POS_Online_Mst where FLAG='TL'", "Tbl");
            cboTitle.DisplayMember = "Description";
            cboTitle.ValueMember = "ID";
            cboTitle.DataSource = ds.Tables[0];
            cboTitle.Text = "";


        }
        /// <summary>
        /// Opens the master editor for the TL flag and then rebinds, so titles added or edited
        /// there appear in the list.
        /// </summary>
        private void btnTitle_Click(object sender, EventArgs e)
        {
            global.objmain.showOnlineMaster("TL");
            bindtitle();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        /// <summary>
        /// Returns the form to a fresh check-in: new registration number, rebound rooms, empty
        /// fields and tables, a new CFORM, and the configured nationality, country, state, referral
        /// and title. Meal plan, tax template and the arrival and departure dates are not reset
        /// here.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            fillRegNo();
            bindroomno();
            picPhoto.Image = null;
            picid.Image = null;
            txtReservationNo.Text = "";
            txtGuestID.Text = "";

            global.CFORM = new global.cformclass();
            // The shared tables are emptied in place here, whereas Load replaces them with new
            // instances.
            global.dtaddrooms.Rows.Clear();
            global.dtadpaxes.Rows.Clear();
            existing = "n";
            editmode = "n";
            txtguestname.Text = "";
            txtAddressLine1.Text = "";
            txtAddressLine2.Text = "";
            txtPhone.Text = "";
            txtEmail.Text = "";
            mskdob.Text = "";
            mskdom.Text = "";
            txtIDNo.Text = "";
            txtRefNo.Text = "";
            txtDiscAmt.Text = "";
            txtDiscper.Text = "";
            txtAdvance.Text = "";
            txtAboutCheckin.Text = "";
            roomNo = "";
            // Resets the listed combo boxes together through the shared helper.
            Main.globalclass.ClearPick(cborefby, cboTitle, cbocity, cboNationality, cboState, cbocountry, cboSettlement, cbocompanyName, cboIdtype, cboVisitPurpose);
            grdrooms.Rows.Clear();
            dtadroom.Rows.Clear();
            dtadpax.Rows.Clear();
            // The same default IDs as in Load are reapplied. Unlike Load, this code is not inside
            // a try, so a non-numeric configured ID throws out of the click handler.
            if (defaultnationality != "")
            {
                cboNationality.SelectedValue = Convert.ToInt32(defaultnationality);
                cboNationality.Text = cboNationality.SelectedItem == null ? "" : cboNationality.GetItemText(cboNationality.SelectedItem);
            }
            if (defaultcountry != "")
            {
                cbocountry.SelectedValue = Convert.ToInt32(defaultcountry);
                cbocountry.Text = cbocountry.SelectedItem == null ? "" : cbocountry.GetItemText(cbocountry.SelectedItem);
            }
            if (defaultstate != "")
            {
                cboState.SelectedValue = Convert.ToInt32(defaultstate);
                cboState.Text = cboState.SelectedItem == null ? "" : cboState.GetItemText(cboState.SelectedItem);
            }
            cborefby.Text = defaultcheckintype;
            cboTitle.Text = defaulttitle;
            // Runs after the new cformclass above, so the fresh object starts with blank C-form
            // fields.
            this.initcform();

            if (deptime != "")
                dtpdeptime.Value = Convert.ToDateTime(deptime);

            fetchguestcode();
        }


        /// <summary>
        /// Called at the end of Load and Clear; it does anything only when auroGuestCode is true.
        /// </summary>
        void fetchguestcode()
        {
            if (auroGuestCode)
            {
            }
        }
        /// <summary>
        /// Enter moves focus to the next control in tab order, and nothing happens when
        /// GetNextControl finds none. Escape closes the form only after a Yes answer.
        /// </summary>
        private void frmcheckin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Control control = this.GetNextControl(this.ActiveControl, true);
                if (control != null)
                    control.Focus();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                DialogResult dlgresult = MessageBox.Show("Sure to Exit", "Exit", MessageBoxButtons.YesNo);
                if (dlgresult == DialogResult.Yes)
                    this.Close();

            }
        }

        /// <summary>
        /// Returns the ID of the F-module tax structure with the given name, or "" when none
        /// matches. With duplicate names the last row read wins. A null name is treated as empty.
        /// </summary>
        string findtaxid(string desc)
        {
            string Ret = "";
            DataSet ds = global.GetDataset("select ID from POS_TAXSTRU where TaxStruName='" + (desc ?? "").Replace("'", "''") + "' and Modules='F'", "tbl");
            foreach (DataRow item in ds.Tables[0].Rows)
            {
                Ret = item["ID"].ToString();

            }
            return Ret;
        }
        /// <summary>
        /// Sets every C-form text field on global.CFORM to empty, so a later save never sees
        /// leftover guest details. It must run after global.CFORM has been assigned.
        /// </summary>
        void initcform()
        {
            global.CFORM.nationality = "";
            global.CFORM.arrivedfrom = "";
            global.CFORM.preceedingto = "";
            global.CFORM.passportno = "";
            global.CFORM.stayduration = "";
            global.CFORM.passportno = "";
            global.CFORM.passport_issueplace = "";
            global.CFORM.p_issue_Date = "";
            global.CFORM.p_expiry_Date = "";
            global.CFORM.visa_type = "";
            global.CFORM.visa_reg_no = "";
            global.CFORM.v_issue_place = "";
            global.CFORM.v_issue_Date = "";
            global.CFORM.v_expiry_Date = "";
        }

        /// <summary>
        /// Looks up a company name by ID and returns "" when the ID is unknown or null. With
        /// several rows, the last one read is returned.
        /// </summary>
        string findcompname(string compcode)
        {
            string Ret = "";

            DataSet ds = global.GetDataset("select Name from FO_Company_Master where ID='" + (compcode ?? "").Replace("'", "''") + "' ", "comp");
            foreach (DataRow item in ds.Tables[0].Rows)
            {
                Ret = item["Name"].ToString();

            }
            return Ret;

        }

        /// <summary>
        /// Returns the city name for a city-flagged (T) geography ID, or "" if none. The column is
        /// read as "city", which DataRow matches without regard to case.
        /// </summary>
        string findcity(string compcode)
        {
            string Ret = "";

            DataSet ds = global.GetDataset("select City from POS_Geography where ID='" + (compcode ?? "").Replace("'", "''") + "' and Flag='T' ", "city");
            foreach (DataRow item in ds.Tables[0].Rows)
            {
                Ret = item["city"].ToString();

            }
            return Ret;

        }

        /// <summary>
        /// Returns the nationality name for an N-flagged geography ID, or "" if none. A null or
        /// empty ID matches nothing.
        /// </summary>
        string findnationality(string compcode)
        {
            string Ret = "";

            DataSet ds = global.GetDataset("select Nationality from POS_Geography where ID='" + (compcode ?? "").Replace("'", "''") + "' and Flag='N' ", "city");
            foreach (DataRow item in ds.Tables[0].Rows)
            {
                Ret = item["Nationality"].ToString();

            }
            return Ret;

        }
        #endregion
    }
}
