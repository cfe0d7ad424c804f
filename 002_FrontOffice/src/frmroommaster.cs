/*
 * Maintains hotel room records: a room's number, type, floor, remark, status and a per-room rate
 * table for four meal plans. On load the form fills the floor and room-type lists and the room
 * grid, then resets the entry fields. Choosing a room from the grid, the room-number list or the
 * help dialog calls fillroomdetails, which fills the fields and the rate grid from FO_Room_Mst and
 * FO_Room_Rate. Save either updates or inserts the room row, then replaces that room's rate row,
 * and finally clears the form and rebinds the grid. All database work is done by building SQL text
 * and passing it to the global helpers, with free-typed text escaped first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using  FrontOffice.Report.Report;
using CrystalDecisions.Shared;

namespace FrontOffice
{
    public partial class frmRoomMaster : Form
    {
        public frmRoomMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so typed text can sit inside a quoted SQL literal, e.g. O'Hara
        /// becomes O''Hara; null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Paints gradient backgrounds onto the buttons in panel2, using theme colours from
        /// global.objmain.
        /// </summary>
        private void ColorButton()
        {
            // Both bitmaps take cmdClose's size, and every button in panel2 has the same size, 102
            // by 44.
            Bitmap b = new Bitmap(cmdClose.Width, cmdClose.Height);
            using (Graphics g = Graphics.FromImage(b))
            {
                Rectangle r = new Rectangle(0, 0, b.Width, b.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(r, global .objmain.Get_btnbackcolor1(), global .objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush, r);
                }
            }
            // One bitmap is shared by every button in panel2, cmdClose included.
            foreach (var buttonchange in panel2.Controls.OfType<Button>())
            {
                buttonchange.BackgroundImage = b;
                buttonchange.ForeColor = global .objmain.Get_btnForecolor();
            }
            // The red gradient is assigned after the loop, so it replaces the shared image on
            // cmdClose only; running it before the loop would lose it.
            Bitmap b1 = new Bitmap(cmdClose.Width, cmdClose.Height);
            using (Graphics g = Graphics.FromImage(b1))
            {
                Rectangle r = new Rectangle(0, 0, b1.Width, b1.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(r, Color.Red, Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush, r);
                }
            }
            cmdClose.BackgroundImage = b1;
            cmdClose.ForeColor = Color.White;
        }

        /// <summary>
        /// Order matters here: the type and floor lists must be bound before any room is shown, and
        /// cmdNew_Click adds the four meal-plan rows that fillroomdetails indexes. Any failure is
        /// shown as a message and leaves the form open.
        /// </summary>
        private void frmRoomMaster_Load(object sender, EventArgs e)
        {
            try
            {
               global .setFormLabel(this );
                grd.BackgroundColor = global.objmain.Get_grdbackcolor();
                bindfLOOR();
                bindroomType();
                cboStatus.SelectedIndex = -1;
                // bindgrid also fills the room-number drop-down, so it must run before the user
                // can pick a room.
                bindgrid();
                ColorButton();
                cmdNew_Click(this, new EventArgs());        
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills the whole client area with the theme gradient at 90 degrees. Any exception is
        /// swallowed, so the form keeps its default background if the colours can't be read.
        /// </summary>
        private void frmRoomMaster_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// KeyPreview is set on the form, so Enter in any control moves focus to the next control
        /// in tab order.
        /// </summary>
        private void frmRoomMaster_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // GetNextControl gets the interface for the next control. The first parameter is the current control. 
                // If the second parameter is true, get the next control else the previous one.
                Control nextControl = this.GetNextControl(this.ActiveControl, true);

                // Set the focus to the next control.
                nextControl?.Focus();
            }
        }

        /// <summary>
        /// Shows every room with its type name and decoded status, and rebuilds the room-number
        /// drop-down from the same rows.
        /// </summary>
        private void bindgrid()
        {
            DataTable dt = new DataTable();
         
                // The status case maps 'A' and 'I' to the words offered by cboStatus; any other
                // code shows as empty.
                dt = global.GetDataTable("Select RoomNo as [Room No],b.ROOM_TYPE as [Room Type] , case a.Status when 'A' then 'Active' when 'I' then 'Inactive' end as Status  from FO_Room_MST a,FO_Room_Type_Mst b where a.Room_Type=b.ID", "tbl");
         
            grd.Visible = true;
            grd.AutoGenerateColumns = true;
            grd.DataSource = dt;
            // Columns are taken by position, so the widths follow the order of the SELECT list:
            // Room No, Room Type, Status.
            DataGridViewColumn dgvc = grd.Columns[0];
            dgvc.Width = 100;
            dgvc = grd.Columns[1];
            dgvc.Width = 180;
             dgvc = grd.Columns[2];
             dgvc.Width = 80;
            // Items are cleared first so that each rebind leaves one entry per returned room and
            // no copies.
            cboroomno.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                cboroomno.Items.Add(dr["Room No"].ToString());
            }
        }

        /// <summary>
        /// Saves the room after checking that number, type and status are filled. The room row is
        /// updated if the number already exists for the current property, otherwise inserted; then
        /// the rate row is rewritten.
        /// </summary>
        private void cmdok_Click(object sender, EventArgs e)
        {
            try
            {
                if (cboroomno.Text == "")
                {
                    MessageBox.Show("Room No Can't be Blank", "Room Number");
                    cboroomno.Focus();
                    return;
                }
                if (cboroomtype.Text == "")
                {
                    MessageBox.Show("Room Type Can't be Blank", "Room Type");
                    cboroomtype.Focus();
                    return;
                }
               
                if (cboStatus.Text == "")
                {
                    MessageBox.Show("Status Can't be Blank", "Status");
                    cboStatus.Focus();
                    return;
                }
                int Totalrooms = 0;
                int totalrmused = 0;
                int Floor = 0;
                // A blank floor is stored as 0; otherwise the ID bound to the selected floor is
                // used.
                if (cboFloor.Text != "")
                {
                    Floor = Convert.ToInt32(cboFloor.SelectedValue);
                }                
                DataSet ds = global.GetDataset("select * from FO_ROOM_TYPE_MST where ID='" + cboroomtype.SelectedValue.ToString()  + "'", "tblr");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    Totalrooms = Convert.ToInt32(dr["TotalRooms"]);
                }
                DataSet dt = global.GetDataset("select count(*) from FO_Room_MST where Room_Type='" + cboroomtype.SelectedValue.ToString() + "'", "tblrr");
                foreach (DataRow dr in dt.Tables[0].Rows)
                {
                    if (dr[0].ToString() != "") totalrmused = Convert.ToInt32(dr[0]);
                }
               
                DataSet  ds1 = new DataSet();
                // Whether to update or insert is decided by RoomNo in the current property, the
                // property the update below is limited to.
                ds1 = global.GetDataset("Select * from FO_Room_Mst where RoomNo='" + EscapeSql(cboroomno.Text) + "' and Property_ID='" + global.objmain.getPropertyID().ToString() + "'", "Tbl");
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    // Status is stored as the first letter of the chosen text, 'A' for Active and
                    // 'I' for Inactive, which is the code bindgrid and fillroomdetails decode.
                    global.ExecuteNonQuery("Update FO_Room_Mst set Room_Type='" + cboroomtype.SelectedValue.ToString() + "',Remark='" + EscapeSql(txtRemark.Text)  + "',Status='" + cboStatus.Text.Substring(0, 1) + "',UPD_Date='" + System.DateTime.Now.ToString("yyyy/MM/dd") + "',Floor='" + Floor.ToString() + "' where RoomNo='" + EscapeSql(cboroomno.Text) + "' and Property_ID='" +global.objmain.getPropertyID().ToString() + "'");
                }
                else
                {
                    // New rooms are written with Room_Status 'V'; an update leaves Room_Status as
                    // it was.
                    global.ExecuteNonQuery("Insert into FO_Room_Mst(RoomNo,Room_Type,Remark,Status,UPD_Date,Room_Status,Property_ID,Floor) values('" + EscapeSql(cboroomno.Text) + "','" + cboroomtype.SelectedValue.ToString() + "','" + EscapeSql(txtRemark.Text) + "','" + cboStatus.Text.Substring(0, 1) + "','" + System.DateTime.Now.ToString("yyyy/MM/dd") + "','V','" + global.objmain.Get_PropertyId().ToString() + "','" + Floor.ToString() + "')");
                }


                // Each rate starts at 0, so a blank cell is saved as 0, not as null.
                double singleep = 0;
                double doubleep = 0;
                double singlecp = 0;
                double doublecp = 0;
                double singlemap = 0;
                double doublemap = 0;
                double singleap = 0;
                double doubleap = 0;

                for (int i = 0; i < grdrate.Rows.Count; i++)
                {
                    if (grdrate.Rows[i].Cells[0].FormattedValue.ToString() == "EP")
                    {
                        if (grdrate.Rows[i].Cells[1].FormattedValue.ToString() != "") singleep = Convert.ToDouble(grdrate.Rows[i].Cells[1].FormattedValue.ToString());
                        if (grdrate.Rows[i].Cells[2].FormattedValue.ToString() != "") doubleep = Convert.ToDouble(grdrate.Rows[i].Cells[2].FormattedValue.ToString());
                    }
                    if (grdrate.Rows[i].Cells[0].FormattedValue.ToString() == "CP")
                    {
                        if (grdrate.Rows[i].Cells[1].FormattedValue.ToString() != "") singlecp = Convert.ToDouble(grdrate.Rows[i].Cells[1].FormattedValue.ToString());
                        if (grdrate.Rows[i].Cells[2].FormattedValue.ToString() != "") doublecp = Convert.ToDouble(grdrate.Rows[i].Cells[2].FormattedValue.ToString());
                    }
                    if (grdrate.Rows[i].Cells[0].FormattedValue.ToString() == "MAP")
                    {
                        if (grdrate.Rows[i].Cells[1].FormattedValue.ToString() != "") singlemap = Convert.ToDouble(grdrate.Rows[i].Cells[1].FormattedValue.ToString());
                        if (grdrate.Rows[i].Cells[2].FormattedValue.ToString() != "") doublemap = Convert.ToDouble(grdrate.Rows[i].Cells[2].FormattedValue.ToString());
                    }
                    if (grdrate.Rows[i].Cells[0].FormattedValue.ToString() == "AP")
                    {
                        if (grdrate.Rows[i].Cells[1].FormattedValue.ToString() != "") singleap = Convert.ToDouble(grdrate.Rows[i].Cells[1].FormattedValue.ToString());
                        if (grdrate.Rows[i].Cells[2].FormattedValue.ToString() != "") doubleap = Convert.ToDouble(grdrate.Rows[i].Cells[2].FormattedValue.ToString());
                    }

                }
                
                        // The old rate row for this room and property is deleted before the
                        // insert, so each save leaves one rate row for the room.
                        global.ExecuteNonQuery("delete from FO_Room_Rate where Property_ID='" + global.objmain.getPropertyID().ToString() + "' and Room_No='" + EscapeSql(cboroomno.Text) + "' ");
                        global.ExecuteNonQuery("insert into FO_Room_Rate(Property_ID,Room_No,EP_Single,EP_Double,CP_Single,CP_Double,MAP_Single,Map_Double,AP_Single,AP_Double) values('" + global.objmain.getPropertyID().ToString() + "','" + EscapeSql(cboroomno.Text) + "','" + singleep.ToString() + "','" + doubleep.ToString() + "','" + singlecp.ToString() + "','" + doublecp.ToString() + "','" + singlemap.ToString() + "','" + doublemap.ToString() + "','" + singleap.ToString() + "','" + doubleap.ToString() + "')");
               
               
                // Clearing first and then rebinding means the grid and room list show the saved
                // room while the entry fields start fresh.
                cmdNew_Click(this, new EventArgs());
                bindgrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");

            }
        }

        /// <summary>
        /// The list shows type names while SelectedValue gives the type ID that Save writes to
        /// Room_Type. SelectedIndex is set to -1 after binding so no type is preselected.
        /// </summary>
        private void bindroomType()
        {
            DataTable dt = new DataTable();
            dt = global.GetDataTable("Select ID as [Code], Room_Type as [Name]  from FO_Room_Type_Mst", "tbl");
            cboroomtype.DataSource = dt;
            cboroomtype.DisplayMember = "Name";
            cboroomtype.ValueMember = "Code";
            cboroomtype.SelectedIndex = -1;
        }

        /// <summary>
        /// Reads the BD entries from POS_online_Mst into a local table; nothing on the form is
        /// bound to it.
        /// </summary>
        private void bindcombobedType()
        {
            DataTable dt = new DataTable();
            dt = global.GetDataTable("Select Code as [Code], DESCRIPTION as [Name]  from POS_online_Mst where Flag='BD' order by Name", "Tbl");
        }
        /// <summary>
        /// Floors are POS_online_Mst rows flagged FL, shown by description with their ID as the
        /// value.
        /// </summary>
        private void bindfLOOR()
        {
            DataTable dt = new DataTable();
            dt = global.GetDataTable("Select ID as [ID], DESCRIPTION as [Name]  from POS_online_Mst where Flag='FL' order by Name", "Tbl");
            cboFloor.DisplayMember = "Name";
            cboFloor.ValueMember = "ID";
            cboFloor.SelectedIndex = -1;
            cboFloor.DataSource = dt;
            // Setting DataSource selects the first row, so the index is reset again afterwards to
            // leave the floor blank.
            cboFloor.SelectedIndex = -1;
        }

        /// <summary>
        /// Opens the online master for BD entries and then rereads them.
        /// </summary>
        private void btndesignationnew_Click(object sender, EventArgs e)
        {
            global .objmain.showOnlineMaster("BD");
            bindcombobedType();
        }

    

    

        /// <summary>
        /// Resets the entry fields and rebuilds the rate grid with one row each for EP, CP, MAP and
        /// AP, in that order. fillroomdetails relies on that order when it writes rates by row
        /// index 0 to 3.
        /// </summary>
        private void cmdNew_Click(object sender, EventArgs e)
        {
            Main.globalclass.ClearPick(cboroomno, cboroomtype, cboFloor);

            cboStatus.SelectedIndex = -1;
            txtRemark.Text = "";
            
            grdrate.Rows.Clear();

            string[] row = new string[] { "EP", "" };
            grdrate.Rows.Add(row);
            row = new string[] { "CP", "" };
            grdrate.Rows.Add(row);
            row = new string[] { "MAP", "" };
            grdrate.Rows.Add(row);
            row = new string[] { "AP", "" };
            grdrate.Rows.Add(row);
          
        }  

        private void grd_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
           
        }

       
        /// <summary>
        /// If no room matches for this property, the fields keep whatever they held. The rate
        /// lookup inside is keyed on Room_No and the property, and a room without a rate row
        /// shows empty rates. The room type is set through its display text, and that text has to
        /// match an entry in the bound list.
        /// </summary>
        private void fillroomdetails()
        {
            // Room type is joined so its name can be put into cboroomtype's text.
            DataSet ds = global.GetDataset("select RoomNo,b.Room_Type,a.Remark,a.Status,a.Floor from FO_Room_Mst a,FO_ROOM_Type_Mst b where a.Room_Type=b.ID and RoomNo='" + EscapeSql(cboroomno .Text) + "' and Property_ID='" + global.objmain.Get_PropertyId().ToString() + "'", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                cboroomno.Text = dr["RoomNo"].ToString();
                cboroomtype.Text = dr["Room_Type"].ToString();
               
                txtRemark.Text = dr["Remark"].ToString();
                // Floor is set through SelectedValue, so a stored 0 or an ID missing from the list
                // selects no floor.
                cboFloor.SelectedValue = dr["Floor"];
                if (dr["Status"].ToString() == "A")
                    cboStatus.Text = "Active";
                else
                    cboStatus.Text = "Inactive";
                // The rate cells are blanked before the lookup so rates from the room shown before
                // do not stay on screen. This needs the four rows that cmdNew_Click adds.
                for (int i = 0; i < 4; i++) grdrate.Rows[i].Cells[1].Value = grdrate.Rows[i].Cells[2].Value = "";
                DataSet ds1 = global.GetDataset("Select * from FO_ROOM_Rate where Room_No='" + EscapeSql(cboroomno.Text)  + "' and Property_ID='" + global.objmain.Get_PropertyId().ToString() + "'", "tbl");
                foreach (DataRow dr1 in ds1.Tables[0].Rows)
                {

                    // Row indexes 0 to 3 are EP, CP, MAP and AP, matching the order that
                    // cmdNew_Click adds them in.
                    grdrate.Rows[0].Cells[1].Value = dr1["EP_Single"].ToString();
                    grdrate.Rows[0].Cells[2].Value = dr1["EP_Double"].ToString();


                    grdrate.Rows[1].Cells[1].Value = dr1["CP_Single"].ToString();
                    grdrate.Rows[1].Cells[2].Value = dr1["CP_Double"].ToString();

                    grdrate.Rows[2].Cells[1].Value = dr1["MAP_Single"].ToString();
                    grdrate.Rows[2].Cells[2].Value = dr1["MAP_Double"].ToString();

                    grdrate.Rows[3].Cells[1].Value = dr1["AP_Single"].ToString();
                    grdrate.Rows[3].Cells[2].Value = dr1["AP_Double"].ToString();
                }
            }

        }

        /// <summary>
        /// Fires when a room is picked from the drop-down list, which bindgrid fills.
        /// </summary>
        private void cboroomno_SelectedIndexChanged(object sender, EventArgs e)
        {
            fillroomdetails();
        }

        /// <summary>
        /// Copies the Room No cell of the clicked row into the room box, then loads that room
        /// explicitly.
        /// </summary>
        private void grd_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            cboroomno.Text = grd.Rows[e.RowIndex].Cells[0].FormattedValue.ToString();
            fillroomdetails();
        }

        private void btnfloor_Click(object sender, EventArgs e)
        {
        }

        private void btnprint_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the online master for floors (FL), then rebinds the floor list so new entries
        /// appear.
        /// </summary>
        private void btncatnew_Click(object sender, EventArgs e)
        {
            global.objmain.showOnlineMaster("FL");
            bindfLOOR();
        }

        /// <summary>
        /// Enter moves through the fields in a fixed chain: room number, type, floor, remark,
        /// status and then Save, which matches tab indexes 0 to 5.
        /// </summary>
        private void cboroomno_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            { cboroomtype.Focus(); }
        }

        private void cboroomtype_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            { cboFloor.Focus(); }
        }

        private void cboFloor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            { txtRemark.Focus(); }
        }

        private void txtRemark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            { cboStatus.Focus(); }
        }

        private void cboStatus_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            { cmdok.Focus(); }
        }

        /// <summary>
        /// Help_OneColum lists RoomNo values from FO_Room_MST and returns the one chosen; a blank
        /// result means nothing was picked, so nothing is loaded.
        /// </summary>
        private void btnroomhelp_Click(object sender, EventArgs e)
        {
            cboroomno.Text = global.objmain.Help_OneColum("FO_Room_MST", "RoomNo", "Room Number", "Room Help", 100, 500, "");
            if (cboroomno.Text.Trim() != "")
            {
                fillroomdetails();
            }
        }

        private void grd_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        /// <summary>
        /// The designer wires this handler to both RowHeaderMouseClick and CellMouseClick, so a
        /// single click on a row header or any cell loads that row's room.
        /// </summary>
        private void grd_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            cboroomno.Text = grd.Rows[e.RowIndex].Cells[0].FormattedValue.ToString();
            fillroomdetails();
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads the FO_ROOM_MASTER report and points every table in it at the server, database and
        /// SQL login from global.objmain before showing it in the report viewer.
        /// </summary>
        private void toolprint_Click(object sender, EventArgs e)
        {
            ReportDocument cryRpt = new ReportDocument();
            cryRpt = new FO_ROOM_MASTER();
            ConnectionInfo crConnection = new ConnectionInfo();
            crConnection.DatabaseName = global.objmain.getCompCode();
            crConnection.UserID = global.objmain.getSqlUid();
            crConnection.Password = global.objmain.getSqlpwd();
            crConnection.ServerName = global.objmain.getServerName();
            TableLogOnInfo crTableLogoninfo = new TableLogOnInfo();
            CrystalDecisions.CrystalReports.Engine.Tables CrTables;
            CrTables = cryRpt.Database.Tables;
            // The logon is applied per table; a table left without it would keep the connection
            // saved in the report.
            foreach (CrystalDecisions.CrystalReports.Engine.Table CrTable in CrTables)
            {
                crTableLogoninfo = CrTable.LogOnInfo;
                crTableLogoninfo.ConnectionInfo = crConnection;
                CrTable.ApplyLogOnInfo(crTableLogoninfo);
            }
            global.objmain.showReportViewer(cryRpt);
        }

        /// <summary>
        /// Typed text that matches no list entry leaves SelectedIndex at -1, so the user is warned
        /// and sent back. Blank text is allowed here and is rejected by Save instead.
        /// </summary>
        private void cboroomtype_Leave(object sender, EventArgs e)
        {
            if (cboroomtype.Text != "")
            {
                if (cboroomtype.SelectedIndex == -1)
                {
                    System.Windows.Forms.MessageBox.Show("You must select a Valid Room Type", "Error");
                    cboroomtype.Focus();
                }
            }
           
        }

        /// <summary>
        /// The same check as for room type: only Active or Inactive from the list is accepted,
        /// because Save stores the first letter of this text.
        /// </summary>
        private void cboStatus_Leave(object sender, EventArgs e)
        {
            if (cboStatus.Text != "")
            {
                if (cboStatus.SelectedIndex == -1)
                {
                    System.Windows.Forms.MessageBox.Show("You must select a Valid Status", "Error");
                    cboStatus.Focus();
                }
            }

        }
    }
}
