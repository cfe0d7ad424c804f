/*
 * Moves ticked charge rows or receipt rows from one checked-in room's registration to another's,
 * on two tabs that each have a From room, a To room, a grid and Save/Clear/Close buttons. Load
 * fills all four room lists with the same checked-in-room query and paints the buttons. Picking a
 * From room looks up that guest's registration number and loads its charges or receipts into the
 * tab's grid; picking a To room only records the target registration number. Save looks up the To
 * room again, then, for each ticked row, updates that row's registration number and writes an
 * operation log entry. After that it clears the tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Data.SqlClient;

namespace FrontOffice
{
    /// <summary>
    /// Dialog-style form with no control box; the only way out is either tab's Close button.
    /// </summary>
    public class frmTransferTransaction : Form
    {
        private TabControl tabControl1;
        private TabPage tooltransaction;
        private Panel panel2;
        private ComboBox cbotto;
        private Label label2;
        private DataGridView grdtrn;
        private Panel panel1;
        private ComboBox cbotfrom;
        private Label label1;
        private TabPage toolreceipt;
        private Panel panel3;
        private Button btnok;
        private Button btnClear;
        private Button btnClose;
        private Label lblCaption;
        private Label lbltrntoguest;
        private Label lbltrnfromguest;
        /// <summary>
        /// fromgrno and togrno hold the charges tab's registration numbers; fromgrnor and togrnor
        /// hold the receipt tab's, so each tab's Save uses only the rooms picked on that tab.
        /// </summary>
        string fromgrno = "", togrno = "";
        string fromgrnor = "", togrnor = "";

        private Label label3;
        private Panel panel4;
        private Button btnsaver;
        private Button btnclearr;
        private Button btncloser;
        private Panel panel5;
        private Label lblrectoguest;
        private ComboBox cborto;
        private Label label4;
        private DataGridView grdr;
        private Panel panel6;
        private Label lblrecfromguest;
        private ComboBox cborfrom;
        private Label label5;
        private DataGridViewCheckBoxColumn SelectT;
        private DataGridViewTextBoxColumn DateT;
        private DataGridViewTextBoxColumn RefNoT;
        private DataGridViewTextBoxColumn Amountt;
        private DataGridViewTextBoxColumn HeadT;
        private DataGridViewCheckBoxColumn Selectr;
        private DataGridViewTextBoxColumn Dater;
        private DataGridViewTextBoxColumn RefNoR;
        private DataGridViewTextBoxColumn Amountr;
        private DataGridViewTextBoxColumn PayMode;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates the controls and wires their handlers; no data is read until the Load event
        /// fires.
        /// </summary>
        public frmTransferTransaction()
        {
            InitializeComponent();
        }

        #region Other Procedures

        /// <summary>
        /// Close button on the charges tab; btncloser_Click does the same for the receipt tab.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btncloser_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Adds the room number of every FO_Checkin_Detail row with Status 'I' and SN '1' to the
        /// charges tab's From list. Items are appended without clearing, so calling this again
        /// would list each room twice; it runs only once, from Load. The other three fill methods
        /// run the same query separately for their own list.
        /// </summary>
        void fillcheckinroomsfromt()
        {
            string strsql = "select Room_No from FO_Checkin_Detail where Status='I' and SN='1'";
            DataSet ds = global.GetDataset(strsql, "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                cbotfrom.Items.Add(dr["Room_No"].ToString());
            }
        }
        /// <summary>
        /// Same query as fillcheckinroomsfromt, filling the charges tab's To list.
        /// </summary>
        void fillcheckinroomstot()
        {
            string strsql = "select Room_No from FO_Checkin_Detail where Status='I' and SN='1'";
            DataSet ds = global.GetDataset(strsql, "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                cbotto.Items.Add(dr["Room_No"].ToString());
            }
        }
        /// <summary>
        /// Same query, filling the receipt tab's From list.
        /// </summary>
        void fillcheckinroomsfromr()
        {
            string strsql = "select Room_No from FO_Checkin_Detail where Status='I' and SN='1'";
            DataSet ds = global.GetDataset(strsql, "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                cborfrom.Items.Add(dr["Room_No"].ToString());
            }
        }
        /// <summary>
        /// Same query, filling the receipt tab's To list.
        /// </summary>
        void fillcheckinroomstor()
        {
            string strsql = "select Room_No from FO_Checkin_Detail where Status='I' and SN='1'";
            DataSet ds = global.GetDataset(strsql, "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                cborto.Items.Add(dr["Room_No"].ToString());
            }
        }
        /// <summary>
        /// Paints one vertical gradient bitmap, sized from btnClose, and shares it as the
        /// background of every button on both button panels. It then paints a red gradient and
        /// gives it to the two Close buttons.
        /// </summary>
        void ColorButton()
        {
            Bitmap result = new Bitmap(btnClose.Width, btnClose.Height);
            using (Graphics g = Graphics.FromImage((Image)result))
            {
                Rectangle rex = new Rectangle(0, 0, result.Width, result.Height);
                using (LinearGradientBrush brus = new LinearGradientBrush(rex, global.objmain.Get_btnbackcolor1()
                          , global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brus, rex);
                }
            }
            // btnClose and btncloser sit in panel3 and panel4, so these loops give them the common
            // gradient first. The red image set at the end must come after the loops, or the loops
            // would overwrite it.
            foreach (Control button in panel3.Controls.OfType<Button>())
            {
                button.BackgroundImage = (Image)result;
                button.ForeColor = global.objmain.Get_btnForecolor();
            }
            foreach (Control button in panel4.Controls.OfType<Button>())
            {
                button.BackgroundImage = (Image)result;
                button.ForeColor = global.objmain.Get_btnForecolor();
            }
            Bitmap result1 = new Bitmap(btnClose.Width, btnClose.Height);
            using (Graphics g = Graphics.FromImage((Image)result1))
            {
                Rectangle rex = new Rectangle(0, 0, result1.Width, result1.Height);
                using (LinearGradientBrush brus = new LinearGradientBrush(rex, Color.Red
                          , Color.DarkRed, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brus, rex);
                }
            }
            btnClose.BackgroundImage = (Image)result1;
            btnClose.ForeColor = Color.White;
            btncloser.BackgroundImage = (Image)result1;
            btncloser.ForeColor = Color.White;
        }
        #endregion Other Procedures


        /// <summary>
        /// The room lists are filled before any selection can raise the SelectedIndexChanged
        /// handlers.
        /// </summary>
        private void frmTransferTransaction_Load(object sender, EventArgs e)
        {
            fillcheckinroomsfromt();
            fillcheckinroomstot();
            fillcheckinroomsfromr();
            fillcheckinroomstor();
            ColorButton();
        }

        /// <summary>
        /// Loads the charges of registration fromgrno. It joins FO_Bill_trn to
        /// FO_Transaction_head_Mst on TRN_Type = Code to get each charge's head name. The grid is
        /// emptied first, so only the current From room's rows remain.
        /// </summary>
        private void filltransactiongrid()
        {
            // Single quotes are doubled so the value stays inside the SQL literal, e.g. O'Neil
            // becomes O''Neil.
            DataSet ds = global.GetDataset("Select * from FO_Bill_trn a,FO_Transaction_head_Mst b where a.TRN_Type=b.Code and REG_No='" + fromgrno.Replace("'", "''") + "'", "tbl");
            grdtrn.Rows.Clear();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Cell order must match the grid's columns: btnok_Click reads the tick from
                // Cells[0] and the reference number from Cells[2]. The tick starts as the string
                // "False", and the amount goes through double, e.g. 1500.50 shows as 1500.5.
                grdtrn.Rows.Add(new string[] { false.ToString(), Convert.ToDateTime(dr["dt"]).ToString("dd/MM/yyyy")
                    , dr["TRN_RefNo"].ToString(), Convert.ToDouble(dr["Amount"]).ToString(), dr["Name"].ToString() });


            }
        }

        /// <summary>
        /// Finds the checked-in guest in the chosen From room and loads that registration's
        /// charges. Clear sets SelectedIndex to -1, which raises this handler; the empty-text check
        /// stops a lookup in that case.
        /// </summary>
        private void cbotfrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbotfrom.Text != "")
            {
                DataSet ds = global.GetDataset("select a.GuestID,b.GuestName,a.Meal_Plan,a.GR_No,a.Room_No,c.Name as company,tariff,EXTRA_BED,ADULT,MINOR,"
                    + "TAX_STRU,Disc,x.Arrival_Date,x.Exp_Dep from FO_Checkin x left outer join FO_Checkin_Detail a on x.GR_No=a.GR_No and x.Property_ID=a.Property_ID "
                    + "left outer join FO_Company_Master c on  a.CompID=c.id ,POS_Guest b "
                    + " where a.GuestID=b.ID "
                    + " and a.Room_No='" + cbotfrom.Text.Replace("'", "''") + "' and b.flag='F' and a.Status='I'", "tbl");
                if (ds != null)
                {
                    // If several rows match, each pass overwrites the label and fromgrno and
                    // reloads the grid, so the last row decides.
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        lbltrnfromguest.Text = dr["GuestName"].ToString();
                        fromgrno = dr["GR_No"].ToString();
                        filltransactiongrid();
                    }
                }
            }
        }

        /// <summary>
        /// Records the registration number of the guest in the chosen To room and shows the guest's
        /// name; no grid is loaded for this side.
        /// </summary>
        private void cbotto_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbotto.Text != "")
            {
                DataSet ds = global.GetDataset("select a.GuestID,b.GuestName,a.Meal_Plan,a.GR_No,a.Room_No,c.Name as company,tariff,EXTRA_BED,ADULT,MINOR,"
                    + "TAX_STRU,Disc,x.Arrival_Date,x.Exp_Dep from FO_Checkin x left outer join FO_Checkin_Detail a on x.GR_No=a.GR_No and x.Property_ID=a.Property_ID "
                    + "left outer join FO_Company_Master c on  a.CompID=c.id ,POS_Guest b "
                    + " where a.GuestID=b.ID "
                    + " and a.Room_No='" + cbotto.Text.Replace("'", "''") + "' and b.flag='F' and a.Status='I'", "tbl");
                // togrno is reset before the lookup so that a room with no checked-in guest leaves
                // it empty, which btnok_Click tests.
                togrno = "";
                if (ds != null)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        lbltrntoguest.Text = dr["GuestName"].ToString();
                        togrno = dr["GR_No"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Loads the receipts of registration fromgrnor. It joins FO_Rec_trn to POS_SETTLEMENT_MST
        /// on PAY_MODE = ID to show the payment mode. Cell order matters as in filltransactiongrid:
        /// btnsaver_Click reads Cells[0] and Cells[2].
        /// </summary>
        void fillreceiptgrid()
        {
            DataSet ds = global.GetDataset("Select * from FO_Rec_trn a,POS_SETTLEMENT_MST b where a.PAY_MODE=b.ID and GR_No='" + fromgrnor.Replace("'", "''") + "'", "tbl");
            grdr.Rows.Clear();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                grdr.Rows.Add(new string[] { false.ToString(), Convert.ToDateTime(dr["dt"]).ToString("dd/MM/yyyy")
                    , dr["Ref_No"].ToString(), Convert.ToDouble(dr["Amount"]).ToString(), dr["SETT_DESC"].ToString() });


            }
        }
        /// <summary>
        /// Receipt-tab counterpart of cbotfrom_SelectedIndexChanged: shows the guest, sets
        /// fromgrnor and reloads grdr for each matching row.
        /// </summary>
        private void cborfrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cborfrom.Text != "")
            {
                DataSet ds = global.GetDataset("select a.GuestID,b.GuestName,a.Meal_Plan,a.GR_No,a.Room_No,c.Name as company,tariff,EXTRA_BED,ADULT,MINOR,"
                    + "TAX_STRU,Disc,x.Arrival_Date,x.Exp_Dep from FO_Checkin x left outer join FO_Checkin_Detail a on x.GR_No=a.GR_No and x.Property_ID=a.Property_ID "
                    + "left outer join FO_Company_Master c on  a.CompID=c.ID ,POS_Guest b "
                    + " where a.GuestID=b.ID "
                    + " and a.Room_No='" + cborfrom.Text.Replace("'", "''") + "' and b.flag='F' and a.Status='I'", "tbl");
                if (ds != null)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        lblrecfromguest.Text = dr["GuestName"].ToString();
                        fromgrnor = dr["GR_No"].ToString();
                        fillreceiptgrid();
                    }
                }
            }
        }

        /// <summary>
        /// Receipt-tab counterpart of cbotto_SelectedIndexChanged. togrnor is reset first, so a
        /// room with no match leaves it empty.
        /// </summary>
        private void cborto_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cborto.Text != "")
            {
                DataSet ds = global.GetDataset("select a.GuestID,b.GuestName,a.Meal_Plan,a.GR_No,a.Room_No,c.Name as company,tariff,EXTRA_BED,ADULT,MINOR,"
                    + "TAX_STRU,Disc,x.Arrival_Date,x.Exp_Dep from FO_Checkin x left outer join FO_Checkin_Detail a on x.GR_No=a.GR_No and x.Property_ID=a.Property_ID "
                    + "left outer join FO_Company_Master c on  a.CompID=c.id ,POS_Guest b "
                    + " where a.GuestID=b.ID "
                    + " and a.Room_No='" + cborto.Text.Replace("'", "''") + "' and b.flag='F' and a.Status='I'", "tbl");
                togrnor = "";
                if (ds != null)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        lblrectoguest.Text = dr["GuestName"].ToString();
                        togrnor = dr["GR_No"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Saves the charge transfer. Both room boxes must be non-blank, and the To room must
        /// resolve to a registration number; otherwise a message is shown and nothing is written.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            if (cbotfrom.Text == "")
            {
                MessageBox.Show("From Room No Can't be Blank", "From Room");
            }
            else if (cbotto.Text == "")
            {
                MessageBox.Show("To Room No Can't be Blank", "To Room");
            }
            else
            {
                // The To lookup is run again here because typing into the combo box does not raise
                // SelectedIndexChanged, so togrno could belong to an earlier room.
                cbotto_SelectedIndexChanged(this, EventArgs.Empty);
                if (togrno == "")
                {
                    MessageBox.Show("To Room No Not Found", "To Room");
                    return;
                }
                for (int i = 0; i <= grdtrn.Rows.Count - 1; i++)
                {
                    // The checkbox cell's formatted value is a bool, or the "False" string set
                    // when the row was loaded; Convert.ToBoolean accepts both.
                    if (Convert.ToBoolean(grdtrn.Rows[i].Cells[0].FormattedValue))
                    {
                        SqlCommand cmd = new SqlCommand();
                        // The row moves only if it still has the From registration, its reference
                        // number and the From room. A row whose room no longer matches is left
                        // unchanged, and ExecuteNonQuery simply reports zero rows.
                        cmd.CommandText = "Update FO_Bill_Trn Set Reg_No=@togrno, Room_No=@toroom where Reg_No=@fromgrno  and TRN_refNo=@refno and Room_No=@fromroom";
                        cmd.Parameters.AddWithValue("@togrno", togrno);
                        cmd.Parameters.AddWithValue("@toroom", cbotto.Text);
                        cmd.Parameters.AddWithValue("@fromgrno", fromgrno);
                        cmd.Parameters.AddWithValue("@refno", grdtrn.Rows[i].Cells[2].FormattedValue?.ToString() ?? "");
                        cmd.Parameters.AddWithValue("@fromroom", cbotfrom.Text);
                        cmd.Connection = global.conn;
                        cmd.ExecuteNonQuery();

                        // Parameters are cleared because the same command object is reused and the
                        // log insert adds its own @fromroom, @toroom and @refno.
                        cmd.Parameters.Clear();
                        // SQL builds the remark from the two room texts, e.g. rooms 101 and 205
                        // give "101 To 205"; the IP address, time (yyyy/MM/dd HH:mm text), user id
                        // and reference number are added as parameters.
                        cmd.CommandText = "Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values("
                    + "@ipadd,@dt,@uid,"
                    + "'Transfer Transaction',@fromroom +' To ' +@toroom,@refno,'Transfer')";
                        cmd.Parameters.AddWithValue("@ipadd", global.objmain.Get_IPADD().ToString());
                        cmd.Parameters.AddWithValue("@dt", DateTime.Now.ToString("yyyy/MM/dd HH:mm"));
                        cmd.Parameters.AddWithValue("@uid", global.objmain.GetUID().ToString());
                        cmd.Parameters.AddWithValue("@fromroom", cbotfrom.Text);
                        cmd.Parameters.AddWithValue("@toroom", cbotto.Text);
                        cmd.Parameters.AddWithValue("@refno", grdtrn.Rows[i].Cells[2].FormattedValue.ToString());
                        cmd.Connection = global.conn;
                        cmd.ExecuteNonQuery();
                    }

                }
                // The tab is reset after the loop rather than reloaded, so the user picks a room
                // again to see the new state.
                btnClear_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Clears the charges tab's room choices, guest names and grid. The registration-number
        /// fields are not touched; the next selection or Save sets them.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            cbotfrom.SelectedIndex = -1;
            lbltrnfromguest.Text = "";
            lbltrntoguest.Text = "";
            cbotto.SelectedIndex = -1;
            grdtrn.Rows.Clear();
        }

        /// <summary>
        /// Clears the receipt tab the same way btnClear_Click clears the charges tab.
        /// </summary>
        private void btnclearr_Click(object sender, EventArgs e)
        {
            cborfrom.SelectedIndex = -1;
            lblrecfromguest.Text = "";
            lblrectoguest.Text = "";
            cborto.SelectedIndex = -1;
            grdr.Rows.Clear();
        }

        /// <summary>
        /// Saves the receipt transfer with the same checks and refreshed To lookup as btnok_Click,
        /// using fromgrnor and togrnor.
        /// </summary>
        private void btnsaver_Click(object sender, EventArgs e)
        {
            if (cborfrom.Text == "")
            {
                MessageBox.Show("From Room No Can't be Blank", "From Room");
            }
            else if (cborto.Text == "")
            {
                MessageBox.Show("To Room No Can't be Blank", "To Room");
            }
            else
            {
                cborto_SelectedIndexChanged(this, EventArgs.Empty);
                if (togrnor == "")
                {
                    MessageBox.Show("To Room No Not Found", "To Room");
                    return;
                }
                for (int i = 0; i <= grdr.Rows.Count - 1; i++)
                {
                    if (Convert.ToBoolean(grdr.Rows[i].Cells[0].FormattedValue))
                    {
                        SqlCommand cmd = new SqlCommand();
                        // Unlike the charge update, this matches only on registration and
                        // reference number and changes only GR_No; the room is not stored on the
                        // receipt row.
                        cmd.CommandText = "Update FO_REC_Trn Set GR_No=@togrno where GR_No=@fromgrno and Ref_No=@refno";
                        cmd.Parameters.AddWithValue("@togrno", togrnor);
                        cmd.Parameters.AddWithValue("@fromgrno", fromgrnor);
                        cmd.Parameters.AddWithValue("@refno", grdr.Rows[i].Cells[2].FormattedValue.ToString());
                        cmd.Connection = global.conn;
                        cmd.ExecuteNonQuery();

                        cmd.Parameters.Clear();
                        // Logged as 'Transfer Receipt', with the same From To remark format as the
                        // charge transfer.
                        cmd.CommandText = "Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values("
                    + "@ipadd,@dt,@uid,"
                    + "'Transfer Receipt',@fromroom +' To ' +@toroom,@refno,'Transfer')";
                        cmd.Parameters.AddWithValue("@ipadd", global.objmain.Get_IPADD().ToString());
                        cmd.Parameters.AddWithValue("@dt", DateTime.Now.ToString("yyyy/MM/dd HH:mm"));
                        cmd.Parameters.AddWithValue("@uid", global.objmain.GetUID().ToString());
                        cmd.Parameters.AddWithValue("@fromroom", cborfrom.Text);
                        cmd.Parameters.AddWithValue("@toroom", cborto.Text);
                        cmd.Parameters.AddWithValue("@refno", grdr.Rows[i].Cells[2].FormattedValue.ToString());
                        cmd.Connection = global.conn;
                        cmd.ExecuteNonQuery();
                    }
                }
                // Resets the receipt tab after all ticked rows are written.
                btnclearr_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Fills the form with a vertical gradient in the theme colours. The brush constructor
        /// throws when the client area has zero width or height, as when the form is minimized. The
        /// empty catch then leaves the area unpainted.
        /// </summary>
        private void frmTransferTransaction_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle,
                       global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90.0f))
                {

                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Paints the charges tab page with the same gradient. The brush spans the form's client
        /// rectangle, not the page's, so the shading follows the form's size.
        /// </summary>
        private void tooltransaction_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle,
                       global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90.0f))
                {

                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Paints the receipt tab page the same way as tooltransaction_Paint.
        /// </summary>
        private void toolreceipt_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle,
                       global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90.0f))
                {

                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {

            }
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not from the finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires every Load, Paint, Click and SelectedIndexChanged handler
        /// in this class. The grid column order set here is what the Cells[0] and Cells[2] reads in
        /// the Save handlers rely on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTransferTransaction));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tooltransaction = new System.Windows.Forms.TabPage();
            this.lblCaption = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnok = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbltrntoguest = new System.Windows.Forms.Label();
            this.cbotto = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.grdtrn = new System.Windows.Forms.DataGridView();
            this.SelectT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DateT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefNoT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amountt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HeadT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbltrnfromguest = new System.Windows.Forms.Label();
            this.cbotfrom = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolreceipt = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnsaver = new System.Windows.Forms.Button();
            this.btnclearr = new System.Windows.Forms.Button();
            this.btncloser = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblrectoguest = new System.Windows.Forms.Label();
            this.cborto = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.grdr = new System.Windows.Forms.DataGridView();
            this.Selectr = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Dater = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefNoR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amountr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PayMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblrecfromguest = new System.Windows.Forms.Label();
            this.cborfrom = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tooltransaction.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdtrn)).BeginInit();
            this.panel1.SuspendLayout();
            this.toolreceipt.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdr)).BeginInit();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tooltransaction);
            this.tabControl1.Controls.Add(this.toolreceipt);
            this.tabControl1.Location = new System.Drawing.Point(4, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(553, 521);
            this.tabControl1.TabIndex = 0;
            // 
            // tooltransaction
            // 
            this.tooltransaction.Controls.Add(this.lblCaption);
            this.tooltransaction.Controls.Add(this.panel3);
            this.tooltransaction.Controls.Add(this.panel2);
            this.tooltransaction.Controls.Add(this.grdtrn);
            this.tooltransaction.Controls.Add(this.panel1);
            this.tooltransaction.Location = new System.Drawing.Point(4, 25);
            this.tooltransaction.Name = "tooltransaction";
            this.tooltransaction.Padding = new System.Windows.Forms.Padding(3);
            this.tooltransaction.Size = new System.Drawing.Size(545, 492);
            this.tooltransaction.TabIndex = 0;
            this.tooltransaction.Text = "Transfer Transaction";
            this.tooltransaction.UseVisualStyleBackColor = true;
            this.tooltransaction.Paint += new System.Windows.Forms.PaintEventHandler(this.tooltransaction_Paint);
            // 
            // lblCaption
            // 
            this.lblCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption.Font = new System.Drawing.Font("Engravers MT", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.Location = new System.Drawing.Point(2, 6);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(536, 18);
            this.lblCaption.TabIndex = 99;
            this.lblCaption.Text = "Transfer Transaction";
            this.lblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.btnok);
            this.panel3.Controls.Add(this.btnClear);
            this.panel3.Controls.Add(this.btnClose);
            this.panel3.Location = new System.Drawing.Point(85, 431);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(374, 50);
            this.panel3.TabIndex = 98;
            // 
            // btnok
            // 
            this.btnok.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnok.Image = ((System.Drawing.Image)(resources.GetObject("btnok.Image")));
            this.btnok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnok.Location = new System.Drawing.Point(3, 2);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(122, 44);
            this.btnok.TabIndex = 7;
            this.btnok.Text = "Save";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(125, 1);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(122, 44);
            this.btnClear.TabIndex = 8;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(247, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(122, 44);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lbltrntoguest);
            this.panel2.Controls.Add(this.cbotto);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(4, 368);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(536, 45);
            this.panel2.TabIndex = 2;
            // 
            // lbltrntoguest
            // 
            this.lbltrntoguest.ForeColor = System.Drawing.Color.Black;
            this.lbltrntoguest.Location = new System.Drawing.Point(229, 14);
            this.lbltrntoguest.Name = "lbltrntoguest";
            this.lbltrntoguest.Size = new System.Drawing.Size(301, 22);
            this.lbltrntoguest.TabIndex = 3;
            // 
            // cbotto
            // 
            this.cbotto.FormattingEnabled = true;
            this.cbotto.Location = new System.Drawing.Point(95, 13);
            this.cbotto.Name = "cbotto";
            this.cbotto.Size = new System.Drawing.Size(125, 24);
            this.cbotto.TabIndex = 1;
            this.cbotto.SelectedIndexChanged += new System.EventHandler(this.cbotto_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "To Room";
            // 
            // grdtrn
            // 
            this.grdtrn.AllowUserToAddRows = false;
            this.grdtrn.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(243)))));
            this.grdtrn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdtrn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SelectT,
            this.DateT,
            this.RefNoT,
            this.Amountt,
            this.HeadT});
            this.grdtrn.Location = new System.Drawing.Point(3, 88);
            this.grdtrn.Name = "grdtrn";
            this.grdtrn.Size = new System.Drawing.Size(536, 273);
            this.grdtrn.TabIndex = 1;
            // 
            // SelectT
            // 
            this.SelectT.HeaderText = "Select";
            this.SelectT.Name = "SelectT";
            this.SelectT.Width = 50;
            // 
            // DateT
            // 
            this.DateT.HeaderText = "Date";
            this.DateT.Name = "DateT";
            this.DateT.ReadOnly = true;
            this.DateT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DateT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // RefNoT
            // 
            this.RefNoT.HeaderText = "Ref. No.";
            this.RefNoT.Name = "RefNoT";
            this.RefNoT.ReadOnly = true;
            this.RefNoT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.RefNoT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.RefNoT.Width = 150;
            // 
            // Amountt
            // 
            this.Amountt.HeaderText = "Amount";
            this.Amountt.Name = "Amountt";
            this.Amountt.ReadOnly = true;
            this.Amountt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Amountt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Amountt.Width = 80;
            // 
            // HeadT
            // 
            this.HeadT.HeaderText = "Head";
            this.HeadT.Name = "HeadT";
            this.HeadT.ReadOnly = true;
            this.HeadT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.HeadT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.HeadT.Width = 200;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbltrnfromguest);
            this.panel1.Controls.Add(this.cbotfrom);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(4, 37);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(536, 45);
            this.panel1.TabIndex = 0;
            // 
            // lbltrnfromguest
            // 
            this.lbltrnfromguest.ForeColor = System.Drawing.Color.Black;
            this.lbltrnfromguest.Location = new System.Drawing.Point(227, 14);
            this.lbltrnfromguest.Name = "lbltrnfromguest";
            this.lbltrnfromguest.Size = new System.Drawing.Size(301, 22);
            this.lbltrnfromguest.TabIndex = 2;
            // 
            // cbotfrom
            // 
            this.cbotfrom.FormattingEnabled = true;
            this.cbotfrom.Location = new System.Drawing.Point(95, 13);
            this.cbotfrom.Name = "cbotfrom";
            this.cbotfrom.Size = new System.Drawing.Size(125, 24);
            this.cbotfrom.TabIndex = 1;
            this.cbotfrom.SelectedIndexChanged += new System.EventHandler(this.cbotfrom_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "From Room";
            // 
            // toolreceipt
            // 
            this.toolreceipt.Controls.Add(this.label3);
            this.toolreceipt.Controls.Add(this.panel4);
            this.toolreceipt.Controls.Add(this.panel5);
            this.toolreceipt.Controls.Add(this.grdr);
            this.toolreceipt.Controls.Add(this.panel6);
            this.toolreceipt.Location = new System.Drawing.Point(4, 25);
            this.toolreceipt.Name = "toolreceipt";
            this.toolreceipt.Padding = new System.Windows.Forms.Padding(3);
            this.toolreceipt.Size = new System.Drawing.Size(545, 492);
            this.toolreceipt.TabIndex = 1;
            this.toolreceipt.Text = "Transfer Receipt";
            this.toolreceipt.UseVisualStyleBackColor = true;
            this.toolreceipt.Paint += new System.Windows.Forms.PaintEventHandler(this.toolreceipt_Paint);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Engravers MT", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(3, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(536, 18);
            this.label3.TabIndex = 104;
            this.label3.Text = "Transfer Receipt";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.btnsaver);
            this.panel4.Controls.Add(this.btnclearr);
            this.panel4.Controls.Add(this.btncloser);
            this.panel4.Location = new System.Drawing.Point(86, 434);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(374, 50);
            this.panel4.TabIndex = 103;
            // 
            // btnsaver
            // 
            this.btnsaver.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsaver.Image = ((System.Drawing.Image)(resources.GetObject("btnsaver.Image")));
            this.btnsaver.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnsaver.Location = new System.Drawing.Point(3, 2);
            this.btnsaver.Name = "btnsaver";
            this.btnsaver.Size = new System.Drawing.Size(122, 44);
            this.btnsaver.TabIndex = 7;
            this.btnsaver.Text = "Save";
            this.btnsaver.UseVisualStyleBackColor = true;
            this.btnsaver.Click += new System.EventHandler(this.btnsaver_Click);
            // 
            // btnclearr
            // 
            this.btnclearr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclearr.Image = ((System.Drawing.Image)(resources.GetObject("btnclearr.Image")));
            this.btnclearr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnclearr.Location = new System.Drawing.Point(125, 1);
            this.btnclearr.Name = "btnclearr";
            this.btnclearr.Size = new System.Drawing.Size(122, 44);
            this.btnclearr.TabIndex = 8;
            this.btnclearr.Text = "Clear";
            this.btnclearr.UseVisualStyleBackColor = true;
            this.btnclearr.Click += new System.EventHandler(this.btnclearr_Click);
            // 
            // btncloser
            // 
            this.btncloser.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btncloser.Image = ((System.Drawing.Image)(resources.GetObject("btncloser.Image")));
            this.btncloser.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btncloser.Location = new System.Drawing.Point(247, 1);
            this.btncloser.Name = "btncloser";
            this.btncloser.Size = new System.Drawing.Size(122, 44);
            this.btncloser.TabIndex = 9;
            this.btncloser.Text = "Close";
            this.btncloser.UseVisualStyleBackColor = true;
            this.btncloser.Click += new System.EventHandler(this.btncloser_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblrectoguest);
            this.panel5.Controls.Add(this.cborto);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Location = new System.Drawing.Point(5, 371);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(536, 45);
            this.panel5.TabIndex = 102;
            // 
            // lblrectoguest
            // 
            this.lblrectoguest.ForeColor = System.Drawing.Color.Black;
            this.lblrectoguest.Location = new System.Drawing.Point(229, 13);
            this.lblrectoguest.Name = "lblrectoguest";
            this.lblrectoguest.Size = new System.Drawing.Size(301, 22);
            this.lblrectoguest.TabIndex = 5;
            // 
            // cborto
            // 
            this.cborto.FormattingEnabled = true;
            this.cborto.Location = new System.Drawing.Point(95, 13);
            this.cborto.Name = "cborto";
            this.cborto.Size = new System.Drawing.Size(125, 24);
            this.cborto.TabIndex = 1;
            this.cborto.SelectedIndexChanged += new System.EventHandler(this.cborto_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "To Room";
            // 
            // grdr
            // 
            this.grdr.AllowUserToAddRows = false;
            this.grdr.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grdr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Selectr,
            this.Dater,
            this.RefNoR,
            this.Amountr,
            this.PayMode});
            this.grdr.Location = new System.Drawing.Point(4, 91);
            this.grdr.Name = "grdr";
            this.grdr.Size = new System.Drawing.Size(536, 273);
            this.grdr.TabIndex = 101;
            // 
            // Selectr
            // 
            this.Selectr.HeaderText = "Select";
            this.Selectr.Name = "Selectr";
            this.Selectr.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Selectr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Selectr.Width = 70;
            // 
            // Dater
            // 
            this.Dater.HeaderText = "Date";
            this.Dater.Name = "Dater";
            this.Dater.Width = 92;
            // 
            // RefNoR
            // 
            this.RefNoR.HeaderText = "Ref. No";
            this.RefNoR.Name = "RefNoR";
            this.RefNoR.Width = 150;
            // 
            // Amountr
            // 
            this.Amountr.HeaderText = "Amount";
            this.Amountr.Name = "Amountr";
            // 
            // PayMode
            // 
            this.PayMode.HeaderText = "Pay Mode";
            this.PayMode.Name = "PayMode";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lblrecfromguest);
            this.panel6.Controls.Add(this.cborfrom);
            this.panel6.Controls.Add(this.label5);
            this.panel6.Location = new System.Drawing.Point(5, 40);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(536, 45);
            this.panel6.TabIndex = 100;
            // 
            // lblrecfromguest
            // 
            this.lblrecfromguest.ForeColor = System.Drawing.Color.Black;
            this.lblrecfromguest.Location = new System.Drawing.Point(228, 13);
            this.lblrecfromguest.Name = "lblrecfromguest";
            this.lblrecfromguest.Size = new System.Drawing.Size(301, 22);
            this.lblrecfromguest.TabIndex = 4;
            // 
            // cborfrom
            // 
            this.cborfrom.FormattingEnabled = true;
            this.cborfrom.Location = new System.Drawing.Point(95, 13);
            this.cborfrom.Name = "cborfrom";
            this.cborfrom.Size = new System.Drawing.Size(125, 24);
            this.cborfrom.TabIndex = 1;
            this.cborfrom.SelectedIndexChanged += new System.EventHandler(this.cborfrom_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "From Room";
            // 
            // frmTransferTransaction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(561, 528);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmTransferTransaction";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transfer Transaction / Receipt";
            this.Load += new System.EventHandler(this.frmTransferTransaction_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmTransferTransaction_Paint);
            this.tabControl1.ResumeLayout(false);
            this.tooltransaction.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdtrn)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolreceipt.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdr)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
