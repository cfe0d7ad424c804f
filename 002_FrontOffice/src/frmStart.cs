/*
 * Runs the front-office start screen: a dashboard form that lists in-house guests and today's
 * arrivals, shows six room counters and a grid of clickable room buttons, and opens the other
 * front-office forms. All data comes from SQL text passed to @global.GetDataset. @global.AppDate
 * is read from FO_Config by createGroup and serves as the business date for every date filter and
 * for the departure colour test, so createGroup must run before fillcheckinguest. fillcheckinguest
 * rebuilds everything: first the room buttons through createGroupcolor, then both grids and the
 * counters. It runs on Load, on every activation and from Refresh. A room button's BackColor is
 * both what the user sees and the room's state, which btngrp_Click reads back.
 */
namespace FrontOffice {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// The form is a borderless, maximized MDI child with no control box. Its only lifecycle work
    /// happens in Load and Activated; everything else is event handlers.
    /// </summary>
    public class frmStart : Form {
        /// <summary>
        /// Set to true only at the very end of a Load that did not throw.
        /// </summary>
        bool flag = false;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private DataGridView grdcheckin;
        private TabPage tabPage2;
        private DataGridView grdres;
        private GroupBox groupBox1;
        private Panel panel6;
        private Label lbltotalrooms;
        private Label label6;
        private Panel panel5;
        private Label lblvacantrooms;
        private Label label5;
        private Panel panel4;
        private Label lblblockrooms;
        private Label label4;
        private Panel panel3;
        private Label lbloccrooms;
        private Label label3;
        private Panel panel2;
        private Label lblexpecteddepartures;
        private Label label2;
        private Panel panel1;
        private Label lblexpectedarrivals;
        private Label label1;
        private ToolStrip toolmain;
        private ToolStripButton toolreservation;
        private ToolStripButton toolcheckin;
        private ToolStripButton toolcheckout;
        private ToolStripButton toolreceipt;
        private ToolStripButton toolprint;
        private ToolStripButton toolexit;
        private DataGridViewTextBoxColumn RegNo;
        private DataGridViewTextBoxColumn RoomNo;
        private DataGridViewTextBoxColumn GuestName;
        private DataGridViewTextBoxColumn Company;
        private DataGridViewTextBoxColumn Tariff;
        private DataGridViewTextBoxColumn MealPlan;
        private DataGridViewTextBoxColumn ArrivalDate;
        private DataGridViewTextBoxColumn ExpDeparture;
        private Button btninhouseguest;
        private Button btnreceiptentry;
        private Button btnreservation;
        private Button btncheckout;
        private Button btncheckin;
        private Button btnreservationchart;
        private Button btnrefresh;
        private Button btnroomchart;
        private Panel pnlroom;
        /// <summary>
        /// These four pairs must stay distinct colours, because btngrp_Click tells a room's state
        /// apart by comparing a button's BackColor against the back colours with ==. If two back
        /// colours were made equal, the first matching branch in btngrp_Click would win for both
        /// states.
        /// </summary>
        private Color vacantbackcolor = Color.FromArgb(192, 255, 192);
        private Color vacantforecolor = Color.Black;
        private Color occbackcolor = Color.FromArgb(255, 192, 192);
        private Color occforecolor = Color.Black;
        private Color expbackcolor = Color.FromArgb(255, 128, 0);
        private Color expforecolor = Color.White;
        private Color blockbackcolor = Color.FromArgb(255, 255, 192);
        private Color blockforecolor = Color.Black;
        private ToolStripButton toolsettlement;
        private DataGridViewTextBoxColumn ResNo;
        private DataGridViewTextBoxColumn GuestNameR;
        private DataGridViewTextBoxColumn CompanyR;
        private DataGridViewTextBoxColumn FromDate;
        private DataGridViewTextBoxColumn ToDate;
        private DataGridViewTextBoxColumn RoomType;
        private DataGridViewTextBoxColumn RTariff;
        private DataGridViewTextBoxColumn Adult;
        private DataGridViewTextBoxColumn Rooms;
        private DataGridViewTextBoxColumn Status;
        private DataGridViewTextBoxColumn Advance;
        private System.ComponentModel.IContainer components = null;
        public frmStart() {
            InitializeComponent();
        }
        /// <summary>
        /// Handles clicks on the room buttons built by createGroupcolor. Tag holds the room number,
        /// and BackColor is the state. A vacant room opens check-in with the room preset. Occupied
        /// and departing rooms open the room explorer on that room. A blocked room only shows a
        /// message. Because createGroupcolor paints the block colour last, a blocked room that is
        /// also occupied lands in the blocked branch.
        /// </summary>
        private void btngrp_Click(object sender, System.EventArgs e) {
            Button s = sender as Button;
            if (s.BackColor == vacantbackcolor) {
                frmcheckin c = new frmcheckin();
                c.roomNo = s.Tag.ToString();
                c.MdiParent = this.MdiParent;
                c.Show();
            } else if ((s.BackColor == occbackcolor) || (s.BackColor == expbackcolor)) {
                frmRoomExplorer c = new frmRoomExplorer();
                c.MdiParent = this.MdiParent;
                c.Show();
                // The room number is written into the explorer's combo after Show, so the form
                // exists and is visible when its text is set.
                c.cboRoomNo.Text = s.Tag.ToString();
            } else if (s.BackColor == blockbackcolor) {
                MessageBox.Show("Room Blocked", "Blocked Room");
            }
        }
        /// <summary>
        /// Loads the business date. Each FO_Config row overwrites AppDate, so with several rows the
        /// last one wins, and with no rows AppDate keeps its previous value. Any failure, including
        /// a bad App_Date value, is shown in a message box instead of being thrown to the caller.
        /// </summary>
        public void createGroup() {
            try {
                DataSet ds = new DataSet();
                ds = @global.GetDataset("select * from FO_Config", "Tbl");
                if (ds != null) {
                    foreach (DataRow dr in ds.Tables[0].Rows) {
                        @global.AppDate = System.Convert.ToDateTime(dr["App_Date"]);
                    }
                }
                ds.Tables.Clear();
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
        /// <summary>
        /// Returns the name of the in-house guest (status 'I') in a room, and through dep that
        /// guest's expected departure as yyyy/MM/dd. That format matches the AppDate string
        /// createGroupcolor compares it with. If several rows match, the last row's values win.
        /// With no match, both outputs are empty strings, so the departure test in the caller is
        /// false.
        /// </summary>
        private string findguestname(string roomno, out string dep) {
            string n = "";
            dep = "";
            // Single quotes in the room number are doubled so the value stays inside the SQL
            // string literal.
            DataSet dss = @global.GetDataset("select GuestName,EXP_DEP from FO_Checkin_Detail a,POS_Guest b,FO_Checkin c where a.GR_No=c.GR_No and a.Property_ID=c.Property_ID and a.GuestID=b.GuestID and b.Flag='F' and a.Room_No='" + (roomno ?? "").Replace("'", "''") + "' and a.status='I'", "tbl");
            foreach (DataRow dr in dss.Tables[0].Rows) {
                n = dr["GuestName"].ToString();
                dep = System.Convert.ToDateTime(dr["EXP_DEP"]).ToString("yyyy/MM/dd");
            }
            return n;
        }
        /// <summary>
        /// The old buttons are disposed from a ToList copy, because disposing a child removes it
        /// from pnlroom.Controls while the list is being walked. Buttons are then laid out row by
        /// row in RoomNo order.
        /// </summary>
        public void createGroupcolor() {
            try {
                // One button per room of FO_Room_Mst in pnlroom, coloured by the room's state on
                // the application date; a block outranks occupancy.
                foreach (Button o in pnlroom.Controls.OfType<Button>().ToList()) o.Dispose();
                DataSet ds = @global.GetDataset("select RoomNo,Room_Status from FO_Room_Mst order by RoomNo", "tbl");
                // Buttons are 80x50 on an 84x54 pitch, leaving a 4-pixel gap. Column count uses
                // the client width less 20. For a 1024-pixel panel, that gives (1024-20)/84 = 11
                // columns. Math.Max keeps at least one column when the panel is narrower than 104
                // pixels, which also avoids a division by zero below.
                int cols = Math.Max(1, (pnlroom.ClientSize.Width - 20) / 84), i = 0;
                foreach (DataRow dr in ds.Tables[0].Rows) {
                    Button b = new Button();
                    b.Tag = dr["RoomNo"].ToString();
                    b.Text = b.Tag.ToString();
                    b.Size = new Size(80, 50);
                    // Index i maps to column i % cols and row i / cols. With 11 columns, i = 13
                    // goes to column 2, row 1, at (2+168, 2+54) = (170, 56).
                    b.Location = new Point(2 + (i % cols) * 84, 2 + (i / cols) * 54);
                    b.BackColor = vacantbackcolor;
                    b.ForeColor = vacantforecolor;
                    // Only status 'O' changes the default vacant look. The guest name is appended
                    // on a second line of the button text.
                    if (dr["Room_Status"].ToString() == "O") {
                        string dep;
                        b.Text = b.Tag + "\n" + findguestname(b.Tag.ToString(), out dep);
                        // Both sides are yyyy/MM/dd strings, so a guest due out on the business
                        // date gets the departure colours, and any other guest gets the occupied
                        // ones.
                        bool leaving = dep == @global.AppDate.ToString("yyyy/MM/dd");
                        b.BackColor = leaving ? expbackcolor : occbackcolor;
                        b.ForeColor = leaving ? expforecolor : occforecolor;
                    }
                    // The block check runs last so that a block on the business date overrides
                    // both the vacant and the occupied colours.
                    if (findblockedroom(b.Tag.ToString())) {
                        b.BackColor = blockbackcolor;
                        b.ForeColor = blockforecolor;
                    }
                    b.Click += btngrp_Click;
                    pnlroom.Controls.Add(b);
                    i++;
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
        private void ColorButton() {
            Bitmap bmp = new Bitmap(btncheckin.Width, btncheckin.Height);
            using (Graphics G = Graphics.FromImage(bmp))
            {

                Rectangle r = new Rectangle(0, 0, bmp.Width, bmp.Height);

                using (LinearGradientBrush brush = new LinearGradientBrush(r, @global.objmain.Get_btnbackcolor1(), @global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                    G.FillRectangle(brush, r);
            }
            foreach (Button c in groupBox1.Controls.OfType<Button>())
            {
                c.BackgroundImage = bmp;
                c.ForeColor = @global.objmain.Get_buttonforecolor();
            }
        }
        /// <summary>
        /// Load order matters. Labels are set first, then the POS link flag, then createGroup fixes
        /// AppDate before anything filters on it. After that, the buttons are coloured, the MDI
        /// layout is resized, and the screen is filled. Only then is the business date checked
        /// against the clock.
        /// </summary>
        private void frmStart_Load(object sender, System.EventArgs e) {
            try {
                @global.setFormLabel(this);
                DataSet dsconfig = @global.GetDataset("Select * from FO_Config", "tbl");
                if (dsconfig != null)
                    foreach (DataRow dr in dsconfig.Tables[0].Rows) {
                        // An empty Pos_Link value leaves @global.poslink untouched. When there are
                        // several config rows, the last non-empty one wins.
                        if (!string.IsNullOrEmpty(dr["pos_link"].ToString())) @global.poslink = System.Convert.ToBoolean(dr["Pos_Link"]);
                    }
                createGroup();
                ColorButton();
                @global.ResizeAllMdi(this);
                // Under Mono the child's first Activated comes before Load, i.e. before AppDate is
                // read, so the grids, counters and room buttons are filled again here.
                fillcheckinguest();
                // Only the date parts are compared, as yyyy/MM/dd strings. A mismatch shows a
                // modal notice but does not stop the form from loading.
                if (@global.AppDate.ToString("yyyy/MM/dd") != System.DateTime.Now.ToString("yyyy/MM/dd")) {
                    frmDialogok f = new frmDialogok();
                    f.lblcaption.Text = "Date Mismatch";
                    f.lblmsg.Text = "System Date and Front Office Date are Not Same";
                    f.ShowDialog();
                }
                flag = true;
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
        /// <summary>
        /// Visually merges repeated values by painting a cell's text transparent when it equals the
        /// same column in the anchor row, dcurrent. Columns in idx are checked in order. At the
        /// first difference, the anchor moves to the current row and the remaining columns are not
        /// checked. Example with idx {0,1}: rows (A,101) and (A,102). Column 0 matches, so the
        /// second A is hidden. Column 1 differs, so the second row becomes the anchor. When every
        /// column matches, the anchor stays put, so a run of identical rows is compared against its
        /// first row.
        /// </summary>
        private void MergeGridviewCells(DataGridView DGV, int[] idx) {
            DataGridViewRow dcurrent = null;
            foreach (DataGridViewRow drow in DGV.Rows) {
                if (dcurrent != null) {
                    string currentvalue = string.Empty;
                    string value = string.Empty;
                    foreach (int x in idx) {
                        DataGridViewCell cell = dcurrent.Cells[x];
                        DataGridViewCell nextcell = drow.Cells[x];
                        currentvalue = cell != null && cell.Value != null ? cell.Value.ToString() : string.Empty;
                        value = nextcell != null && nextcell.Value != null ? nextcell.Value.ToString() : string.Empty;
                        if (currentvalue == value) {
                            nextcell.Style.ForeColor = Color.Transparent;
                        }
                        else {
                            dcurrent = drow;
                            break;
                        }
                    }
                }
                else {
                    dcurrent = drow;
                }
            }
        }
        /// <summary>
        /// Returns true when at least one FO_Block_Room row for the room has a date range that
        /// includes AppDate. Both ends are inclusive, and the dates are sent as yyyy/MM/dd text.
        /// </summary>
        private bool findblockedroom(string roomno) {
            bool w = false;
            DataSet ds = @global.GetDataset("select * from FO_Block_Room where Room_No='" + (roomno ?? "").Replace("'", "''") + "' and From_Date<='" + @global.AppDate.ToString("yyyy/MM/dd") + "' and To_Date>='" + @global.AppDate.ToString("yyyy/MM/dd") + "'", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows) {
                w = true;
            }
            return w;
        }
        /// <summary>
        /// An empty company id skips the query and returns an empty name. When several rows match,
        /// the last name read wins.
        /// </summary>
        private string findcompany(string compid) {
            string cname = "";
            if (compid != "") {
                DataSet ds = @global.GetDataset("select Name from fo_company_master where ID='" + (compid ?? "").Replace("'", "''") + "'", "tbl");
                foreach (DataRow dr in ds.Tables[0].Rows)
                    cname = dr["Name"].ToString();
            }
            return cname;
        }
        /// <summary>
        /// Totals the receipts for a reservation, leaving out rows with status 'C'. When nothing
        /// matches, SQL SUM yields NULL, which reads back as an empty string, so the result stays
        /// "0". Otherwise it is formatted with two decimals; for example, 1500 becomes "1500.00".
        /// </summary>
        private string findadvance(string resno) {
            string adv = "0";
            DataSet ds = @global.GetDataset("Select sum(Amount) from FO_REC_TRN WHERE Status<>'C' and RES_NO='" + (resno ?? "").Replace("'", "''") + "'", "TBL");
            foreach (DataRow dr in ds.Tables[0].Rows) {
                if (!string.IsNullOrEmpty(dr[0].ToString())) adv = System.Convert.ToDouble(dr[0]).ToString("0.00");
            }
            return adv;
        }
        /// <summary>
        /// createGroupcolor is called before this method's own try block, but it catches its own
        /// errors. Everything after it is one try: the in-house grid, the reservation grid, the
        /// arrivals and departures counters, and the room counters. An exception anywhere except
        /// the inner reservation block stops the rest and shows a message.
        /// </summary>
        public void fillcheckinguest() {
            createGroupcolor();
            try {
                grdcheckin.Rows.Clear();
                // In-house stays are the detail rows with status 'I' whose guest has Flag 'F'.
                // They are ordered by registration number, then SN, then room, so rows of one
                // registration sit together.
                DataSet dschk = @global.GetDataset("select GuestName,EXP_DEP,Arr_Date,EXP_Date,Meal_Plan,Room_No,Tariff,a.GR_NO,a.COMPID from FO_Checkin_Detail a,POS_Guest b,FO_Checkin c where a.GR_No=c.GR_No and a.Property_ID=c.Property_ID and a.GuestID=b.ID and b.Flag='F'  and a.status='I' order by GR_No,SN,Room_No", "tbl");
                foreach (DataRow dr in dschk.Tables[0].Rows)
                    grdcheckin.Rows.Add(new string[]{dr["GR_NO"].ToString(),dr["room_No"].ToString(),dr["GuestName"].ToString(),findcompany(dr["COMPID"].ToString()),System.Convert.ToDouble(dr["Tariff"]).ToString("0.00"),dr["Meal_Plan"].ToString(),System.Convert.ToDateTime(dr["Arr_Date"]).ToString("dd/MMM/yyyy"),System.Convert.ToDateTime(dr["EXP_Date"]).ToString("dd/MMM/yyyy")});
                grdres.Rows.Clear();
                int ex = 0;
                // The reservation part is skipped while AppDate still renders as the DateTime
                // default, which is what it holds before createGroup has set it.
                if (@global.AppDate.ToString() != "01/01/0001 00:00:00")
                    try {
                        // Lists the reservation detail lines arriving on the business date. The
                        // company is outer-joined so reservations without a company still appear,
                        // with an empty Name.
                        DataSet dsarr = @global.GetDataset("select A.RES_NO,c.GuestName,d.Name,b.Arrival_Date,b.Departure_Date,e.Room_Type,a.Adult,a.Tot_Rooms,b.Status,a.Tariff from FO_Reservation_Detail a,  pos_Guest c,FO_Room_Type_MST e,FO_Reservation b left outer join FO_Company_Master d on b.Company=d.ID where a.Room_Type=e.ID and b.GuestID=c.ID and a.RES_No=b.Res_No and a.DT=b.DT and b.Arrival_Date='" + @global.AppDate.ToString("yyyy/MM/dd") + "'", "tbl");
                        foreach (DataRow dr in dsarr.Tables[0].Rows) {
                            string st = "";
                            // Maps the status codes O, T, C and A to display words. Any other code
                            // shows an empty status cell.
                            if (dr["Status"].ToString() == "O") st = "Confirmed"; else if (dr["Status"].ToString() == "T") st = "Tentative"; else if (dr["Status"].ToString() == "C") st = "Cancelled"; else if (dr["Status"].ToString() == "A") st = "Arrived";
                            // Only confirmed lines feed Expected Arrivals, counted in rooms rather
                            // than reservations. Lines of 2 and 1 rooms with status O plus a
                            // tentative line of 3 rooms give 3.
                            if (dr["Status"].ToString() == "O") ex = ex + System.Convert.ToInt32(dr["Tot_Rooms"]);
                            string adv = findadvance(dr["RES_NO"].ToString());
                            grdres.Rows.Add(new string[]{dr["RES_NO"].ToString(),dr["GuestName"].ToString(),dr["Name"].ToString(),System.Convert.ToDateTime(dr["Arrival_Date"]).ToString("dd/MM/yyyy"),System.Convert.ToDateTime(dr["Departure_Date"]).ToString("dd/MM/yyyy"),dr["Room_Type"].ToString(),System.Convert.ToDouble(dr["Tariff"]).ToString("0.00"),dr["Adult"].ToString(),dr["Tot_Rooms"].ToString(),st,adv});
                        }
                    }
                    catch {
                    }
                int depart = 0;
                int res = 0;
                lblexpectedarrivals.Text = ex.ToString();
                // Counts in-house check-in details whose header expects departure on AppDate. An
                // empty result leaves depart at 0.
                DataSet dsdep = @global.GetDataset("Select count(*) from FO_Checkin_Detail a,FO_Checkin b where a.GR_No=b.GR_No and b.Status='I' and b.Exp_Dep='" + @global.AppDate.ToString("yyyy/MM/dd") + "'", "tbl");
                foreach (DataRow dr in dsdep.Tables[0].Rows) {
                    if (!string.IsNullOrEmpty(dr[0].ToString())) depart = System.Convert.ToInt32(dr[0]);
                }
                lblexpecteddepartures.Text = depart.ToString();
                int sroom = 0;
                int vroom = 0;
                int total = 0;
                int block = 0;
                // Room counts grouped by status. Only 'O' and 'V' are read, so Total Rooms is
                // occupied plus vacant. For example, O=12, V=30 and some other status with 3 rooms
                // gives 42, not 45.
                DataSet dsroom = @global.GetDataset("select count(*),Room_Status from FO_Room_Mst group by Room_Status", "tbl");
                foreach (DataRow dr in dsroom.Tables[0].Rows) {
                    if (dr["Room_Status"].ToString() == "O") {
                        lbloccrooms.Text = dr[0].ToString();
                        res = res + System.Convert.ToInt32(dr[0]);
                        sroom = System.Convert.ToInt32(dr[0]);
                    }
                    else if (dr["Room_Status"].ToString() == "V") {
                        lblvacantrooms.Text = dr[0].ToString();
                        res = res + System.Convert.ToInt32(dr[0]);
                        vroom = System.Convert.ToInt32(dr[0]);
                    }
                }
                // Blocked rooms are counted by calling findblockedroom once per room, which means
                // one query per room in FO_Room_Mst.
                DataSet dsrtype = @global.GetDataset("Select * from FO_Room_Mst", "tbl");
                foreach (DataRow dr in dsrtype.Tables[0].Rows) {
                    if (findblockedroom(dr["RoomNo"].ToString())) block++;
                }
                lblblockrooms.Text = block.ToString();
                // The labels are rewritten from the local counters. A status missing from the
                // grouped result therefore shows 0, instead of the value a previous refresh left
                // on the label.
                lblvacantrooms.Text = vroom.ToString();
                lbloccrooms.Text = sroom.ToString();
                lbltotalrooms.Text = res.ToString();
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
        /// <summary>
        /// The gradient rectangle is the form's client area, not the panel's. The panel only shows
        /// the slice clipped to its own bounds. Any drawing error there is ignored, and the 5-pixel
        /// outset border is still drawn on all four sides.
        /// </summary>
        private void panel2_Paint(object sender, PaintEventArgs e) {
            try {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, Color.White, Color.Silver, 90F))
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
            }
            catch {
            }
            ControlPaint.DrawBorder(e.Graphics, panel2.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }
        private void panel1_Paint(object sender, PaintEventArgs e) {
            try {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, Color.White, Color.Silver, 90F))
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
            }
            catch {
            }
            ControlPaint.DrawBorder(e.Graphics, panel1.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }
        /// <summary>
        /// Every activation moves the form to the top of the MDI area and requeries all data.
        /// Switching back from another child form therefore always shows fresh counts.
        /// </summary>
        private void frmStart_Activated(object sender, System.EventArgs e) {
            this.Top = 0;
            fillcheckinguest();
        }
        private void frmStart_Enter(object sender, System.EventArgs e) {
        }
        /// <summary>
        /// Rebuilds only the room buttons. The grids and counters are left as they are.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e) {
            createGroupcolor();
        }
        /// <summary>
        /// Compares a cell of grdcheckin with the cell directly above it in the same column. The
        /// row must be at least 1 for the row above to exist. If either value is null, the result
        /// is false.
        /// </summary>
        private bool IsTheSameCellValue(int column, int row) {
            DataGridViewCell cell1 = grdcheckin[column, row];
            DataGridViewCell cell2 = grdcheckin[column, row - 1];
            if (cell1.Value == null || cell2.Value == null) {
                return false;
            }
            return cell1.Value.ToString() == cell2.Value.ToString();
        }
        private void grdcheckin_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
        }
        /// <summary>
        /// Opens the room explorer on the room in column 1 (RoomNo) of the clicked row. Rows whose
        /// room cell is blank do nothing.
        /// </summary>
        private void grdcheckin_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            if (grdcheckin.Rows[e.RowIndex].Cells[1].FormattedValue.ToString() != "") {
                frmRoomExplorer frmrocs = new frmRoomExplorer();
                frmrocs.MdiParent = this.MdiParent;
                frmrocs.Show();
                frmrocs.cboRoomNo.Text = grdcheckin.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
            }

        }
        /// <summary>
        /// Closes the shared connection, then looks up the MDI parent by its form name "frmmdifo"
        /// in Application.OpenForms and closes it.
        /// </summary>
        private void toolexit_Click(object sender, System.EventArgs e) {
            @global.ConnectionClose();
            frmmdifo f1 = (frmmdifo)System.Windows.Forms.Application.OpenForms["frmmdifo"];
            f1.Close();
        }
        private void toolreservation_Click(object sender, System.EventArgs e) {
            frmReservation frmres = new frmReservation();
            frmres.MdiParent = this.MdiParent;
            frmres.Show();
        }
        private void toolcheckin_Click(object sender, System.EventArgs e) {
            // When GetUserAdmin returns "VELRITOR", the rights check is skipped. Otherwise the
            // user needs the "CI" right, and a refusal returns before any form is created. The
            // check-in button, receipt and checkout handlers below follow the same pattern with
            // their own right codes.
            if (@global.objmain.GetUserAdmin() == "VELRITOR") {
            } else {
                if (!@global.objmain.Get_UserRight(@global.objmain.GetUID(), "CI", "F", "AD")) {
                    MessageBox.Show("Not Authorized", "Permission");
                    return;
                }
            }
            frmcheckin checkin = new frmcheckin();
            checkin.MdiParent = this.MdiParent;
            checkin.Show();
        }
        private void toolcheckout_Click(object sender, System.EventArgs e) {
            if (@global.objmain.GetUserAdmin() == "VELRITOR") {
            } else {
                if (!@global.objmain.Get_UserRight(@global.objmain.GetUID(), "CO", "F", "AD")) {
                    MessageBox.Show("Not Authorized", "Permission");
                    return;
                }
            }
            frmcheckout checkout = new frmcheckout();
            checkout.MdiParent = this.MdiParent;
            checkout.Show();
        }
        private void toolreceipt_Click(object sender, System.EventArgs e) {
            if (@global.objmain.GetUserAdmin() == "VELRITOR") {
            } else {
                if (!@global.objmain.Get_UserRight(@global.objmain.GetUID(), "RE", "F", "AD")) {
                    MessageBox.Show("Not Authorized", "Permission");
                    return;
                }
            }
            frmReceiptPayment res = new frmReceiptPayment();
            res.Text = "Receipt Entry";
            // The receipt/payment form is opened with its second tab removed, so it works as
            // receipt entry only. It is modal and not parented to the MDI window. This needs at
            // least two tab pages on that form.
            res.tabControl1.TabPages.RemoveAt(1);
            res.ShowDialog();
        }
        /// <summary>
        /// Bill reprint opens as a modal dialog, not as an MDI child.
        /// </summary>
        private void toolprint_Click(object sender, System.EventArgs e) {
            frmbillreprint resp = new frmbillreprint();
            resp.ShowDialog();
        }
        /// <summary>
        /// Paints the same white-to-silver vertical gradient as the counter panels over the form's
        /// client area, ignoring drawing errors.
        /// </summary>
        private void frmStart_Paint(object sender, PaintEventArgs e) {
            try {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, Color.White, Color.Silver, 90F))
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
            }
            catch {
            }
        }
        private void groupBox1_Paint(object sender, PaintEventArgs e) {
            ControlPaint.DrawBorder(e.Graphics, groupBox1.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }
        private void panel3_Paint(object sender, PaintEventArgs e) {
            try {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, Color.White, Color.Silver, 90F))
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
            }
            catch {
            }
            ControlPaint.DrawBorder(e.Graphics, panel3.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }
        private void panel4_Paint(object sender, PaintEventArgs e) {
            try {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, Color.White, Color.Silver, 90F))
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
            }
            catch {
            }
            ControlPaint.DrawBorder(e.Graphics, panel4.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }
        private void panel5_Paint(object sender, PaintEventArgs e) {
            try {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, Color.White, Color.Silver, 90F))
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
            }
            catch {
            }
            ControlPaint.DrawBorder(e.Graphics, panel5.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }
        private void panel6_Paint(object sender, PaintEventArgs e) {
            try {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, Color.White, Color.Silver, 90F))
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
            }
            catch {
            }
            ControlPaint.DrawBorder(e.Graphics, panel6.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }
        private void groupBox1_Enter(object sender, System.EventArgs e) {
        }
        private void grdres_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
        }
        private void frmStart_Deactivate(object sender, System.EventArgs e) {
        }
        /// <summary>
        /// Unlike the toolbar and button handlers, these set no MdiParent, so the forms open as
        /// separate top-level windows.
        /// </summary>
        private void mnuReservation_Click(object sender, System.EventArgs e) {
            frmReservation frmres = new frmReservation();
            frmres.Show();
        }
        private void mnuCheckin_Click(object sender, System.EventArgs e) {
            frmcheckin checkin = new frmcheckin();
            checkin.Show();
        }
        /// <summary>
        /// The room chart gets the MDI parent through its frmmain field and runs modally.
        /// </summary>
        private void btnroomchart_Click(object sender, System.EventArgs e) {
            frmRoomChart frmsummary = new frmRoomChart();
            frmsummary.frmmain = this.MdiParent;
            frmsummary.ShowDialog();
        }
        /// <summary>
        /// Refresh goes through the same full rebuild as Load and Activated.
        /// </summary>
        private void btnrefresh_Click(object sender, System.EventArgs e) {
            fillcheckinguest();
        }
        private void toolmain_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
        }
        private void btncheckin_Click(object sender, System.EventArgs e) {
            if (@global.objmain.GetUserAdmin() == "VELRITOR") {
            } else {
                if (!@global.objmain.Get_UserRight(@global.objmain.GetUID(), "CI", "F", "AD")) {
                    MessageBox.Show("Not Authorized", "Permission");
                    return;
                }
            }
            frmcheckin checkin = new frmcheckin();
            checkin.MdiParent = this.MdiParent;
            checkin.Show();
        }
        private void btncheckout_Click(object sender, System.EventArgs e) {
            if (@global.objmain.GetUserAdmin() == "VELRITOR") {
            } else {
                if (!@global.objmain.Get_UserRight(@global.objmain.GetUID(), "CO", "F", "AD")) {
                    MessageBox.Show("Not Authorized", "Permission");
                    return;
                }
            }
            frmcheckout checkout = new frmcheckout();
            checkout.MdiParent = this.MdiParent;
            checkout.Show();
        }
        private void btnreservation_Click(object sender, System.EventArgs e) {
            frmReservation frmres = new frmReservation();
            frmres.MdiParent = this.MdiParent;
            frmres.Show();
        }
        private void btnreceiptentry_Click(object sender, System.EventArgs e) {
            if (@global.objmain.GetUserAdmin() == "VELRITOR") {
            } else {
                if (!@global.objmain.Get_UserRight(@global.objmain.GetUID(), "RE", "F", "AD")) {
                    MessageBox.Show("Not Authorized", "Permission");
                    return;
                }
            }
            frmReceiptPayment res = new frmReceiptPayment();
            res.Text = "Receipt Entry";
            res.tabControl1.TabPages.RemoveAt(1);
            res.ShowDialog();
        }
        /// <summary>
        /// Occupancy chart and in-house detail open as MDI children with no rights check.
        /// </summary>
        private void btnreservationchart_Click(object sender, System.EventArgs e) {
            frmReservationExplorerOccupancy frmrocs = new frmReservationExplorerOccupancy();
            frmrocs.MdiParent = this.MdiParent;
            frmrocs.Show();
        }
        private void btninhouseguest_Click(object sender, System.EventArgs e) {
            frmRoomExplorer frmrocs = new frmRoomExplorer();
            frmrocs.MdiParent = this.MdiParent;
            frmrocs.Show();
        }
        /// <summary>
        /// The RowIndex test skips the column header row (index -1). A blank room cell does
        /// nothing.
        /// </summary>
        private void grdcheckin_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex >= 0 && grdcheckin.Rows[e.RowIndex].Cells[1].FormattedValue.ToString() != "") {
                frmRoomExplorer frmrocs = new frmRoomExplorer();
                frmrocs.MdiParent = this.MdiParent;
                frmrocs.Show();
                frmrocs.cboRoomNo.Text = grdcheckin.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
            }

        }
        private void grdcheckin_CellContentClick(object sender, DataGridViewCellEventArgs e) {


        }
        private void btncheckin_Paint(object sender, PaintEventArgs e) {
            ControlPaint.DrawBorder(e.Graphics, btncheckin.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }
        private void btncheckout_Paint(object sender, PaintEventArgs e) {
            ControlPaint.DrawBorder(e.Graphics, btncheckout.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }
        private void btnreservation_Paint(object sender, PaintEventArgs e) {
            ControlPaint.DrawBorder(e.Graphics, btnreservation.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }
        private void btnreceiptentry_Paint(object sender, PaintEventArgs e) {
            ControlPaint.DrawBorder(e.Graphics, btnreceiptentry.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }
        private void btnreservationchart_Paint(object sender, PaintEventArgs e) {
            ControlPaint.DrawBorder(e.Graphics, btnreservationchart.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }
        private void btnroomchart_Paint(object sender, PaintEventArgs e) {
            ControlPaint.DrawBorder(e.Graphics, btnroomchart.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }
        private void btninhouseguest_Paint(object sender, PaintEventArgs e) {
            ControlPaint.DrawBorder(e.Graphics, btninhouseguest.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }
        private void btnrefresh_Paint(object sender, PaintEventArgs e) {
            ControlPaint.DrawBorder(e.Graphics, btnrefresh.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }
        private void toolexit_Paint(object sender, PaintEventArgs e) {
        }
        private void toolmain_Paint(object sender, PaintEventArgs e) {
            ControlPaint.DrawBorder(e.Graphics, toolmain.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }
        /// <summary>
        /// Bill settlement opens modally with no rights check.
        /// </summary>
        private void toolsettlement_Click(object sender, System.EventArgs e) {
            frmBillSettlement resp = new frmBillSettlement();
            resp.ShowDialog();
        }
        private void btncheckin_Enter(object sender, System.EventArgs e) {
            @global.ColorButtonfocus(btncheckin);
        }
        private void btncheckin_Leave(object sender, System.EventArgs e) {
            @global.ColorButtonleave(btncheckin);
        }
        private void btncheckout_Enter(object sender, EventArgs e) {
            @global.ColorButtonfocus(btncheckout);
        }
        private void btncheckout_Leave(object sender, EventArgs e) {
            @global.ColorButtonleave(btncheckout);
        }
        private void btnreservation_Enter(object sender, EventArgs e) {
            @global.ColorButtonfocus(btnreservation);
        }
        private void btnreservation_Leave(object sender, EventArgs e) {
            @global.ColorButtonleave(btnreservation);
        }
        private void btnreceiptentry_Enter(object sender, EventArgs e) {
            @global.ColorButtonfocus(btnreceiptentry);
        }
        private void btnreceiptentry_Leave(object sender, EventArgs e) {
            @global.ColorButtonleave(btnreceiptentry);
        }
        private void btnreservationchart_Enter(object sender, EventArgs e) {
            @global.ColorButtonfocus(btnreservationchart);
        }
        private void btnreservationchart_Leave(object sender, EventArgs e) {
            @global.ColorButtonleave(btnreservationchart);
        }
        private void btnroomchart_Enter(object sender, EventArgs e) {
            @global.ColorButtonfocus(btnroomchart);
        }
        private void btnroomchart_Leave(object sender, EventArgs e) {
            @global.ColorButtonleave(btnroomchart);
        }
        private void btninhouseguest_Enter(object sender, EventArgs e) {
            @global.ColorButtonfocus(btninhouseguest);
        }
        private void btninhouseguest_Leave(object sender, EventArgs e) {
            @global.ColorButtonleave(btninhouseguest);
        }
        private void btnrefresh_Enter(object sender, EventArgs e) {
            @global.ColorButtonfocus(btnrefresh);
        }
        private void btnrefresh_Leave(object sender, EventArgs e) {
            @global.ColorButtonleave(btnrefresh);
        }
        /// <summary>
        /// Disposes the designer component container when present, then the form and its child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the fixed 1024x768 layout. The toolbar sits across the top, the tab control with
        /// both grids is on the left, the group box holding the counters and buttons is on the
        /// right at x=795, and the scrolling room panel runs along the bottom from y=578. Column
        /// order in both grids must match the string arrays added in fillcheckinguest. grdcheckin
        /// sends both CellContentDoubleClick and CellDoubleClick to the same handler.
        /// </summary>
        private void InitializeComponent() {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmStart));
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            grdcheckin = new DataGridView();
            RegNo = new DataGridViewTextBoxColumn();
            RoomNo = new DataGridViewTextBoxColumn();
            GuestName = new DataGridViewTextBoxColumn();
            Company = new DataGridViewTextBoxColumn();
            Tariff = new DataGridViewTextBoxColumn();
            MealPlan = new DataGridViewTextBoxColumn();
            ArrivalDate = new DataGridViewTextBoxColumn();
            ExpDeparture = new DataGridViewTextBoxColumn();
            tabPage2 = new TabPage();
            grdres = new DataGridView();
            groupBox1 = new GroupBox();
            btninhouseguest = new Button();
            btnreceiptentry = new Button();
            btnreservation = new Button();
            btncheckout = new Button();
            btncheckin = new Button();
            btnreservationchart = new Button();
            btnrefresh = new Button();
            btnroomchart = new Button();
            pnlroom = new Panel();
            panel6 = new Panel();
            lbltotalrooms = new Label();
            label6 = new Label();
            panel5 = new Panel();
            lblvacantrooms = new Label();
            label5 = new Label();
            panel4 = new Panel();
            lblblockrooms = new Label();
            label4 = new Label();
            panel3 = new Panel();
            lbloccrooms = new Label();
            label3 = new Label();
            panel2 = new Panel();
            lblexpecteddepartures = new Label();
            label2 = new Label();
            panel1 = new Panel();
            lblexpectedarrivals = new Label();
            label1 = new Label();
            toolmain = new ToolStrip();
            toolexit = new ToolStripButton();
            toolreservation = new ToolStripButton();
            toolcheckin = new ToolStripButton();
            toolcheckout = new ToolStripButton();
            toolreceipt = new ToolStripButton();
            toolsettlement = new ToolStripButton();
            toolprint = new ToolStripButton();
            ResNo = new DataGridViewTextBoxColumn();
            GuestNameR = new DataGridViewTextBoxColumn();
            CompanyR = new DataGridViewTextBoxColumn();
            FromDate = new DataGridViewTextBoxColumn();
            ToDate = new DataGridViewTextBoxColumn();
            RoomType = new DataGridViewTextBoxColumn();
            RTariff = new DataGridViewTextBoxColumn();
            Adult = new DataGridViewTextBoxColumn();
            Rooms = new DataGridViewTextBoxColumn();
            Status = new DataGridViewTextBoxColumn();
            Advance = new DataGridViewTextBoxColumn();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            ((ISupportInitialize)(grdcheckin)).BeginInit();
            tabPage2.SuspendLayout();
            ((ISupportInitialize)(grdres)).BeginInit();
            groupBox1.SuspendLayout();
            panel6.SuspendLayout();
            panel5.SuspendLayout();
            panel4.SuspendLayout();
            panel3.SuspendLayout();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            toolmain.SuspendLayout();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Location = new Point(-1, 60);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(795, 498);
            tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(grdcheckin);
            tabPage1.Location = new Point(4, 24);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(787, 470);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Inhouse Guest";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // grdcheckin
            // 
            grdcheckin.BackgroundColor = Color.White;
            grdcheckin.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(18, 106, 139);
            dataGridViewCellStyle1.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            grdcheckin.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            grdcheckin.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grdcheckin.Columns.AddRange(new DataGridViewColumn[] { RegNo, RoomNo, GuestName, Company, Tariff, MealPlan, ArrivalDate, ExpDeparture });
            grdcheckin.EnableHeadersVisualStyles = false;
            grdcheckin.Location = new Point(3, 6);
            grdcheckin.Name = "grdcheckin";
            grdcheckin.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            grdcheckin.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            grdcheckin.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 255, 192);
            grdcheckin.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            grdcheckin.RowTemplate.ReadOnly = true;
            grdcheckin.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdcheckin.Size = new Size(777, 457);
            grdcheckin.TabIndex = 0;
            grdcheckin.CellContentClick += grdcheckin_CellContentClick;
            grdcheckin.CellContentDoubleClick += grdcheckin_CellContentDoubleClick;
            grdcheckin.CellDoubleClick += grdcheckin_CellContentDoubleClick;
            grdcheckin.CellPainting += grdcheckin_CellPainting;
            grdcheckin.RowHeaderMouseClick += grdcheckin_RowHeaderMouseClick;
            // 
            // RegNo
            // 
            RegNo.HeaderText = "Reg. No.";
            RegNo.Name = "RegNo";
            RegNo.Width = 90;
            // 
            // RoomNo
            // 
            RoomNo.HeaderText = "Room No";
            RoomNo.Name = "RoomNo";
            RoomNo.Width = 90;
            // 
            // GuestName
            // 
            GuestName.HeaderText = "Guest Name";
            GuestName.Name = "GuestName";
            GuestName.Width = 130;
            // 
            // Company
            // 
            Company.HeaderText = "Company";
            Company.Name = "Company";
            Company.Width = 130;
            // 
            // Tariff
            // 
            Tariff.HeaderText = "Tariff";
            Tariff.Name = "Tariff";
            Tariff.Width = 70;
            // 
            // MealPlan
            // 
            MealPlan.HeaderText = "Plan";
            MealPlan.Name = "MealPlan";
            MealPlan.Width = 50;
            // 
            // ArrivalDate
            // 
            ArrivalDate.HeaderText = "Arrival";
            ArrivalDate.Name = "ArrivalDate";
            ArrivalDate.Width = 80;
            // 
            // ExpDeparture
            // 
            ExpDeparture.HeaderText = "Departure";
            ExpDeparture.Name = "ExpDeparture";
            ExpDeparture.Width = 80;
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(grdres);
            tabPage2.Location = new Point(4, 24);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(787, 470);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Reservation List";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // grdres
            // 
            grdres.BackgroundColor = Color.FromArgb(224, 224, 224);
            grdres.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grdres.Columns.AddRange(new DataGridViewColumn[] { ResNo, GuestNameR, CompanyR, FromDate, ToDate, RoomType, RTariff, Adult, Rooms, Status, Advance });
            grdres.Location = new Point(6, 6);
            grdres.Name = "grdres";
            grdres.RowHeadersWidth = 31;
            grdres.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 255, 192);
            grdres.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            grdres.RowTemplate.ReadOnly = true;
            grdres.Size = new Size(779, 457);
            grdres.TabIndex = 0;
            grdres.CellPainting += grdres_CellPainting;
            // 
            // groupBox1
            // 
            groupBox1.BackColor = Color.Transparent;
            groupBox1.Controls.Add(btninhouseguest);
            groupBox1.Controls.Add(btnreceiptentry);
            groupBox1.Controls.Add(btnreservation);
            groupBox1.Controls.Add(btncheckout);
            groupBox1.Controls.Add(btncheckin);
            groupBox1.Controls.Add(btnreservationchart);
            groupBox1.Controls.Add(btnrefresh);
            groupBox1.Controls.Add(btnroomchart);
            groupBox1.Controls.Add(panel6);
            groupBox1.Controls.Add(panel5);
            groupBox1.Controls.Add(panel4);
            groupBox1.Controls.Add(panel3);
            groupBox1.Controls.Add(panel2);
            groupBox1.Controls.Add(panel1);
            groupBox1.Location = new Point(795, 64);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(224, 509);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            groupBox1.Paint += groupBox1_Paint;
            groupBox1.Enter += groupBox1_Enter;
            // 
            // btninhouseguest
            // 
            btninhouseguest.BackColor = SystemColors.ActiveCaption;
            btninhouseguest.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btninhouseguest.Location = new Point(6, 446);
            btninhouseguest.Name = "btninhouseguest";
            btninhouseguest.Size = new Size(106, 55);
            btninhouseguest.TabIndex = 21;
            btninhouseguest.Text = "Inhouse Guest Detail";
            btninhouseguest.UseVisualStyleBackColor = false;
            btninhouseguest.Click += btninhouseguest_Click;
            btninhouseguest.Paint += btninhouseguest_Paint;
            btninhouseguest.Enter += btninhouseguest_Enter;
            btninhouseguest.Leave += btninhouseguest_Leave;
            // 
            // btnreceiptentry
            // 
            btnreceiptentry.BackColor = SystemColors.ActiveCaption;
            btnreceiptentry.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnreceiptentry.Location = new Point(113, 334);
            btnreceiptentry.Name = "btnreceiptentry";
            btnreceiptentry.Size = new Size(106, 55);
            btnreceiptentry.TabIndex = 20;
            btnreceiptentry.Text = "Receipt Entry\r\nCtrl+F4\r\n";
            btnreceiptentry.UseVisualStyleBackColor = false;
            btnreceiptentry.Click += btnreceiptentry_Click;
            btnreceiptentry.Paint += btnreceiptentry_Paint;
            btnreceiptentry.Enter += btnreceiptentry_Enter;
            btnreceiptentry.Leave += btnreceiptentry_Leave;
            // 
            // btnreservation
            // 
            btnreservation.BackColor = SystemColors.ActiveCaption;
            btnreservation.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnreservation.Location = new Point(6, 334);
            btnreservation.Name = "btnreservation";
            btnreservation.Size = new Size(106, 55);
            btnreservation.TabIndex = 19;
            btnreservation.Text = "Reservation\r\nCtrl+F1\r\n";
            btnreservation.UseVisualStyleBackColor = false;
            btnreservation.Click += btnreservation_Click;
            btnreservation.Paint += btnreservation_Paint;
            btnreservation.Enter += btnreservation_Enter;
            btnreservation.Leave += btnreservation_Leave;
            // 
            // btncheckout
            // 
            btncheckout.BackColor = SystemColors.ActiveCaption;
            btncheckout.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btncheckout.Location = new Point(113, 279);
            btncheckout.Name = "btncheckout";
            btncheckout.Size = new Size(106, 55);
            btncheckout.TabIndex = 18;
            btncheckout.Text = "Checkout\r\nCtrl+F3";
            btncheckout.UseVisualStyleBackColor = false;
            btncheckout.Click += btncheckout_Click;
            btncheckout.Paint += btncheckout_Paint;
            btncheckout.Enter += btncheckout_Enter;
            btncheckout.Leave += btncheckout_Leave;
            // 
            // btncheckin
            // 
            btncheckin.BackColor = SystemColors.ActiveCaption;
            btncheckin.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btncheckin.Location = new Point(5, 279);
            btncheckin.Name = "btncheckin";
            btncheckin.Size = new Size(106, 55);
            btncheckin.TabIndex = 17;
            btncheckin.Text = "Check In\r\nCtrl+F2";
            btncheckin.UseVisualStyleBackColor = false;
            btncheckin.Click += btncheckin_Click;
            btncheckin.Paint += btncheckin_Paint;
            btncheckin.Enter += btncheckin_Enter;
            btncheckin.Leave += btncheckin_Leave;
            // 
            // btnreservationchart
            // 
            btnreservationchart.BackColor = SystemColors.ActiveCaption;
            btnreservationchart.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnreservationchart.Location = new Point(6, 389);
            btnreservationchart.Name = "btnreservationchart";
            btnreservationchart.Size = new Size(106, 55);
            btnreservationchart.TabIndex = 16;
            btnreservationchart.Text = "Occupancy Chart";
            btnreservationchart.UseVisualStyleBackColor = false;
            btnreservationchart.Click += btnreservationchart_Click;
            btnreservationchart.Paint += btnreservationchart_Paint;
            btnreservationchart.Enter += btnreservationchart_Enter;
            btnreservationchart.Leave += btnreservationchart_Leave;
            // 
            // btnrefresh
            // 
            btnrefresh.BackColor = Color.Khaki;
            btnrefresh.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnrefresh.Location = new Point(113, 446);
            btnrefresh.Name = "btnrefresh";
            btnrefresh.Size = new Size(106, 55);
            btnrefresh.TabIndex = 15;
            btnrefresh.Text = "Refresh";
            btnrefresh.UseVisualStyleBackColor = false;
            btnrefresh.Click += btnrefresh_Click;
            btnrefresh.Paint += btnrefresh_Paint;
            btnrefresh.Enter += btnrefresh_Enter;
            btnrefresh.Leave += btnrefresh_Leave;
            // 
            // btnroomchart
            // 
            btnroomchart.BackColor = SystemColors.ActiveCaption;
            btnroomchart.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnroomchart.Location = new Point(113, 389);
            btnroomchart.Name = "btnroomchart";
            btnroomchart.Size = new Size(106, 55);
            btnroomchart.TabIndex = 14;
            btnroomchart.Text = "Room Chart";
            btnroomchart.UseVisualStyleBackColor = false;
            btnroomchart.Click += btnroomchart_Click;
            btnroomchart.Paint += btnroomchart_Paint;
            btnroomchart.Enter += btnroomchart_Enter;
            btnroomchart.Leave += btnroomchart_Leave;
            // 
            // panel6
            // 
            panel6.BackColor = Color.FromArgb(224, 224, 224);
            panel6.BorderStyle = BorderStyle.FixedSingle;
            panel6.Controls.Add(lbltotalrooms);
            panel6.Controls.Add(label6);
            panel6.Location = new Point(115, 201);
            panel6.Name = "panel6";
            panel6.Size = new Size(103, 73);
            panel6.TabIndex = 5;
            panel6.Paint += panel6_Paint;
            // 
            // lbltotalrooms
            // 
            lbltotalrooms.BackColor = Color.Transparent;
            lbltotalrooms.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbltotalrooms.ForeColor = Color.Black;
            lbltotalrooms.Location = new Point(5, 7);
            lbltotalrooms.Name = "lbltotalrooms";
            lbltotalrooms.MinimumSize = new Size(0, 24);
            lbltotalrooms.Size = new Size(89, 21);
            lbltotalrooms.TabIndex = 3;
            lbltotalrooms.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            label6.BackColor = Color.Transparent;
            label6.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label6.Location = new Point(4, 34);
            label6.Name = "label6";
            label6.Size = new Size(89, 32);
            label6.TabIndex = 2;
            label6.Text = "Total Rooms";
            label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel5
            // 
            panel5.BackColor = Color.FromArgb(224, 224, 224);
            panel5.BorderStyle = BorderStyle.FixedSingle;
            panel5.Controls.Add(lblvacantrooms);
            panel5.Controls.Add(label5);
            panel5.Location = new Point(5, 201);
            panel5.Name = "panel5";
            panel5.Size = new Size(103, 73);
            panel5.TabIndex = 4;
            panel5.Paint += panel5_Paint;
            // 
            // lblvacantrooms
            // 
            lblvacantrooms.BackColor = Color.Transparent;
            lblvacantrooms.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblvacantrooms.ForeColor = Color.Black;
            lblvacantrooms.Location = new Point(4, 7);
            lblvacantrooms.Name = "lblvacantrooms";
            lblvacantrooms.MinimumSize = new Size(0, 24);
            lblvacantrooms.Size = new Size(89, 21);
            lblvacantrooms.TabIndex = 3;
            lblvacantrooms.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            label5.BackColor = Color.Transparent;
            label5.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label5.Location = new Point(4, 34);
            label5.Name = "label5";
            label5.Size = new Size(89, 32);
            label5.TabIndex = 2;
            label5.Text = "Vacant Rooms";
            label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            panel4.BackColor = Color.FromArgb(224, 224, 224);
            panel4.BorderStyle = BorderStyle.FixedSingle;
            panel4.Controls.Add(lblblockrooms);
            panel4.Controls.Add(label4);
            panel4.Location = new Point(115, 113);
            panel4.Name = "panel4";
            panel4.Size = new Size(103, 73);
            panel4.TabIndex = 3;
            panel4.Paint += panel4_Paint;
            // 
            // lblblockrooms
            // 
            lblblockrooms.BackColor = Color.Transparent;
            lblblockrooms.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblblockrooms.ForeColor = Color.Black;
            lblblockrooms.Location = new Point(6, 6);
            lblblockrooms.Name = "lblblockrooms";
            lblblockrooms.MinimumSize = new Size(0, 24);
            lblblockrooms.Size = new Size(89, 21);
            lblblockrooms.TabIndex = 2;
            lblblockrooms.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label4.Location = new Point(6, 33);
            label4.Name = "label4";
            label4.Size = new Size(89, 32);
            label4.TabIndex = 1;
            label4.Text = "Blocked Rooms";
            label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            panel3.BackColor = Color.FromArgb(224, 224, 224);
            panel3.BorderStyle = BorderStyle.FixedSingle;
            panel3.Controls.Add(lbloccrooms);
            panel3.Controls.Add(label3);
            panel3.Location = new Point(5, 113);
            panel3.Name = "panel3";
            panel3.Size = new Size(103, 73);
            panel3.TabIndex = 2;
            panel3.Paint += panel3_Paint;
            // 
            // lbloccrooms
            // 
            lbloccrooms.BackColor = Color.Transparent;
            lbloccrooms.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbloccrooms.ForeColor = Color.Black;
            lbloccrooms.Location = new Point(5, 6);
            lbloccrooms.Name = "lbloccrooms";
            lbloccrooms.MinimumSize = new Size(0, 24);
            lbloccrooms.Size = new Size(89, 21);
            lbloccrooms.TabIndex = 2;
            lbloccrooms.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.Location = new Point(5, 33);
            label3.Name = "label3";
            label3.Size = new Size(89, 32);
            label3.TabIndex = 1;
            label3.Text = "Occupied Rooms";
            label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            panel2.BackColor = Color.FromArgb(224, 224, 224);
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(lblexpecteddepartures);
            panel2.Controls.Add(label2);
            panel2.Location = new Point(115, 26);
            panel2.Name = "panel2";
            panel2.Size = new Size(103, 73);
            panel2.TabIndex = 1;
            panel2.Paint += panel2_Paint;
            // 
            // lblexpecteddepartures
            // 
            lblexpecteddepartures.BackColor = Color.Transparent;
            lblexpecteddepartures.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblexpecteddepartures.ForeColor = Color.Black;
            lblexpecteddepartures.Location = new Point(4, 6);
            lblexpecteddepartures.Name = "lblexpecteddepartures";
            lblexpecteddepartures.MinimumSize = new Size(0, 24);
            lblexpecteddepartures.Size = new Size(89, 21);
            lblexpecteddepartures.TabIndex = 2;
            lblexpecteddepartures.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.Location = new Point(5, 34);
            label2.Name = "label2";
            label2.Size = new Size(89, 32);
            label2.TabIndex = 1;
            label2.Text = "Expected Departures";
            label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            panel1.BackColor = Color.FromArgb(224, 224, 224);
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(lblexpectedarrivals);
            panel1.Controls.Add(label1);
            panel1.Location = new Point(5, 26);
            panel1.Name = "panel1";
            panel1.Size = new Size(103, 73);
            panel1.TabIndex = 0;
            panel1.Paint += panel1_Paint;
            // 
            // lblexpectedarrivals
            // 
            lblexpectedarrivals.BackColor = Color.Transparent;
            lblexpectedarrivals.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblexpectedarrivals.ForeColor = Color.Black;
            lblexpectedarrivals.Location = new Point(5, 6);
            lblexpectedarrivals.Name = "lblexpectedarrivals";
            lblexpectedarrivals.MinimumSize = new Size(0, 24);
            lblexpectedarrivals.Size = new Size(89, 21);
            lblexpectedarrivals.TabIndex = 1;
            lblexpectedarrivals.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(5, 34);
            label1.Name = "label1";
            label1.Size = new Size(89, 32);
            label1.TabIndex = 0;
            label1.Text = "Expected Arrivals";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // toolmain
            // 
            toolmain.BackColor = Color.FromArgb(30, 30, 30);
            toolmain.ImageScalingSize = new Size(48, 48);
            toolmain.Items.AddRange(new ToolStripItem[] { toolexit, toolreservation, toolcheckin, toolcheckout, toolreceipt, toolsettlement, toolprint });
            toolmain.Location = new Point(0, 0);
            toolmain.Name = "toolmain";
            toolmain.RenderMode = ToolStripRenderMode.Professional;
            toolmain.Size = new Size(1024, 55);
            toolmain.TabIndex = 2;
            toolmain.Text = "Main";
            toolmain.ItemClicked += toolmain_ItemClicked;
            toolmain.Paint += toolmain_Paint;
            // 
            // toolexit
            // 
            toolexit.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            toolexit.ForeColor = Color.White;
            toolexit.Image = (Image)resources.GetObject("toolexit.Image");
            toolexit.ImageTransparentColor = Color.Magenta;
            toolexit.Name = "toolexit";
            toolexit.Size = new Size(88, 52);
            toolexit.Text = "Close";
            toolexit.Click += toolexit_Click;
            toolexit.Paint += toolexit_Paint;
            // 
            // toolreservation
            // 
            toolreservation.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            toolreservation.ForeColor = Color.White;
            toolreservation.Image = (Image)resources.GetObject("toolreservation.Image");

            toolreservation.ImageTransparentColor = Color.Magenta;
            toolreservation.Margin = new Padding(30, 1, 4, 2);
            toolreservation.Name = "toolreservation";
            toolreservation.Size = new Size(126, 52);
            toolreservation.Text = "Reservation";
            toolreservation.Click += toolreservation_Click;
            // 
            // toolcheckin
            // 
            toolcheckin.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            toolcheckin.ForeColor = Color.White;
            toolcheckin.Image = (Image)resources.GetObject("toolcheckin.Image");

            toolcheckin.ImageTransparentColor = Color.Magenta;
            toolcheckin.Margin = new Padding(40, 1, 5, 2);
            toolcheckin.Name = "toolcheckin";
            toolcheckin.Size = new Size(103, 52);
            toolcheckin.Text = "Checkin";
            toolcheckin.Click += toolcheckin_Click;
            // 
            // toolcheckout
            // 
            toolcheckout.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            toolcheckout.ForeColor = Color.White;
            toolcheckout.Image = (Image)resources.GetObject("toolcheckout.Image");

            toolcheckout.ImageTransparentColor = Color.Magenta;
            toolcheckout.Margin = new Padding(10, 1, 0, 2);
            toolcheckout.Name = "toolcheckout";
            toolcheckout.Size = new Size(112, 52);
            toolcheckout.Text = "Checkout";
            toolcheckout.Click += toolcheckout_Click;
            // 
            // toolreceipt
            // 
            toolreceipt.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            toolreceipt.ForeColor = Color.White;
            toolreceipt.Image = (Image)resources.GetObject("toolreceipt.Image");

            toolreceipt.ImageTransparentColor = Color.Magenta;
            toolreceipt.Margin = new Padding(30, 1, 0, 2);
            toolreceipt.Name = "toolreceipt";
            toolreceipt.Size = new Size(102, 52);
            toolreceipt.Text = "Receipt";
            toolreceipt.Click += toolreceipt_Click;
            // 
            // toolsettlement
            // 
            toolsettlement.BackgroundImageLayout = ImageLayout.Center;
            toolsettlement.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            toolsettlement.ForeColor = Color.White;
            toolsettlement.Image = (Image)resources.GetObject("toolsettlement.Image");

            toolsettlement.ImageAlign = ContentAlignment.MiddleLeft;
            toolsettlement.ImageTransparentColor = Color.Magenta;
            toolsettlement.Margin = new Padding(10, 1, 0, 2);
            toolsettlement.Name = "toolsettlement";
            toolsettlement.Size = new Size(143, 52);
            toolsettlement.Text = "Bill Settlement";
            toolsettlement.Click += toolsettlement_Click;
            // 
            // toolprint
            // 
            toolprint.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            toolprint.ForeColor = Color.White;
            toolprint.Image = (Image)resources.GetObject("toolprint.Image");

            toolprint.ImageTransparentColor = Color.Magenta;
            toolprint.Margin = new Padding(40, 1, 0, 2);
            toolprint.Name = "toolprint";
            toolprint.Size = new Size(106, 52);
            toolprint.Text = "Bill Print";
            toolprint.Click += toolprint_Click;
            // 
            // ResNo
            // 
            ResNo.HeaderText = "Res. No.";
            ResNo.Name = "ResNo";
            ResNo.Width = 80;
            // 
            // GuestNameR
            // 
            GuestNameR.HeaderText = "Guest Name";
            GuestNameR.Name = "GuestNameR";
            GuestNameR.Width = 130;
            // 
            // CompanyR
            // 
            CompanyR.HeaderText = "Company";
            CompanyR.Name = "CompanyR";
            CompanyR.Width = 130;
            // 
            // FromDate
            // 
            FromDate.HeaderText = "From Date";
            FromDate.Name = "FromDate";
            FromDate.Width = 90;
            // 
            // ToDate
            // 
            ToDate.HeaderText = "To Date";
            ToDate.Name = "ToDate";
            ToDate.Width = 90;
            // 
            // RoomType
            // 
            RoomType.HeaderText = "Room Type";
            RoomType.Name = "RoomType";
            // 
            // RTariff
            // 
            RTariff.HeaderText = "Tariff";
            RTariff.Name = "RTariff";
            RTariff.Width = 70;
            // 
            // Adult
            // 
            Adult.HeaderText = "Adult";
            Adult.Name = "Adult";
            Adult.Width = 50;
            // 
            // Rooms
            // 
            Rooms.HeaderText = "Rooms";
            Rooms.Name = "Rooms";
            Rooms.Width = 60;
            // 
            // Status
            // 
            Status.HeaderText = "Status";
            Status.Name = "Status";
            Status.Width = 60;
            // 
            // Advance
            // 
            Advance.HeaderText = "Advance";
            Advance.Name = "Advance";
            Advance.Width = 80;
            // 
            // pnlroom
            // 
            pnlroom.AutoScroll = true;
            pnlroom.BackColor = Color.Transparent;
            pnlroom.Location = new Point(0, 578);
            pnlroom.Name = "pnlroom";
            pnlroom.Size = new Size(1024, 190);
            pnlroom.TabIndex = 3;
            // 
            // frmStart
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1024, 768);
            ControlBox = false;
            Controls.Add(toolmain);
            Controls.Add(pnlroom);
            Controls.Add(groupBox1);
            Controls.Add(tabControl1);
            Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmStart";
            StartPosition = FormStartPosition.CenterScreen;
            WindowState = FormWindowState.Maximized;
            Activated += frmStart_Activated;
            Deactivate += frmStart_Deactivate;
            Load += frmStart_Load;
            Paint += frmStart_Paint;
            Enter += frmStart_Enter;
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            ((ISupportInitialize)(grdcheckin)).EndInit();
            tabPage2.ResumeLayout(false);
            ((ISupportInitialize)(grdres)).EndInit();
            groupBox1.ResumeLayout(false);
            panel6.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            toolmain.ResumeLayout(false);
            toolmain.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
