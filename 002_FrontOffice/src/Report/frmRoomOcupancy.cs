/*
 * Builds room occupancy reports for a chosen date range and hands them to the shared report viewer
 * through global.objmain.showReportViewer. The Load handler sets both pickers to global.AppDate
 * and fills the room combo, so it has to run before Print. Print reads the radio buttons to choose
 * one of four paths, fills a Crystal Reports document either with query results or with a table
 * built in code, feeds company rows from POS_COMP to its first subreport, and sets its "header"
 * formula. The CheckedChanged handlers only show or hide the format panel and the room-number
 * panel.
 */
using CrystalDecisions.CrystalReports.Engine;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

using FrontOffice.Report.Report;



namespace FrontOffice.Report
{
    public partial class frmRoomOcupancy : Form
    {
        public frmRoomOcupancy()
        {
            InitializeComponent();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Paints the form background as a vertical gradient between the two form colours from
        /// global.objmain; the empty catch lets painting carry on without the gradient if building
        /// the brush or filling fails.
        /// </summary>
        private void frmRoomOcupancy_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, @global.objmain.Get_FormBackColor1(), @global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Paints a gradient bitmap sized to btnok and assigns that same bitmap to every Button
        /// placed directly on the form, then gives btnclose its own red bitmap and white text,
        /// replacing the shared one.
        /// </summary>
        private void ColorButton()
        {
            Bitmap MyImage = new Bitmap(btnok.Width, btnok.Height);

            using (Graphics gr = Graphics.FromImage(MyImage))
            {
                Rectangle ImageSize = new Rectangle(0, 0, MyImage.Width, MyImage.Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(ImageSize, @global.objmain.Get_btnbackcolor1(), @global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    gr.FillRectangle(brush, ImageSize);
                }
            }

            // OfType searches only the form's own Controls collection, so a button inside a panel
            // would get no gradient; both buttons here are direct children.
            foreach (Button button in this.Controls.OfType<Button>())
            {
                button.BackgroundImage = MyImage;
                button.ForeColor = @global.objmain.Get_btnForecolor();
            }

            Bitmap MyImage1 = new Bitmap(btnclose.Width, btnclose.Height);

            using (Graphics gr = Graphics.FromImage(MyImage1))
            {
                Rectangle ImageSize = new Rectangle(0, 0, MyImage1.Width, MyImage1.Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(ImageSize, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    gr.FillRectangle(brush, ImageSize);
                }
            }
            btnclose.BackgroundImage = MyImage1;
            btnclose.ForeColor = Color.White;
        }

        /// <summary>
        /// Both pickers start at the application date, so printing at once covers that single day.
        /// </summary>
        private void frmRoomOcupancy_Load(object sender, EventArgs e)
        {
            dateTimePicker1.Value = global.AppDate;
            dateTimePicker2.Value = global.AppDate;
            DataSet objds = global.GetDataset("Select RoomNo from FO_Room_Mst", "tbl");
            cboRoomNo.DataSource = objds.Tables[0];
            cboRoomNo.ValueMember = "RoomNo";
            cboRoomNo.DisplayMember = "RoomNo";
            // Leaving no room selected keeps cboRoomNo.Text empty, which the Room Wise branch of
            // btnok_Click treats as all rooms.
            cboRoomNo.SelectedIndex = -1;
            ColorButton();
        }

        /// <summary>
        /// Chooses the report from the radio buttons: Detail, or with Summary one of Format1, Room
        /// Wise or Format2 (the final else). Any exception along the way, from a query, a
        /// conversion or the report engine, is shown as a message box and no report opens.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (optdetail.Checked)
                {
                    // Returns check-ins that arrive on or after the from date and either leave on
                    // or before the to date or have no departure yet, excluding status 'C'. The
                    // "/" in the format string is a custom-format placeholder, so it is written
                    // using the current culture's date separator.
                    DataSet objds = global.GetDataset("select GR_No,Arr_Date,Dep_Date,Room_No,Adult,Tariff,b.GuestName as guest,c.Name as Company,Meal_Plan,c.Phone from FO_Checkin_Detail a left outer join POS_guest b on a.guestid=b.id  left outer join FO_COMPANY_MASTER c on a.compid=c.id  where  a.Arr_Date>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and (a.Dep_Date<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' or a.Dep_Date is null) and a.Status<>'C' order by a.dt,a.gr_no  ", "tbl");
                    ReportDocument cryRpt = new ReportDocument();
                    // The first ReportDocument is discarded; the report actually printed is the
                    // Detail instance created in InitializeComponent, so its data is replaced on
                    // every click.
                    cryRpt = fO_Room_Occupancy_Detail1;
                    cryRpt.SetDataSource(objds.Tables[0]);
                    DataSet ds = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                    cryRpt.Subreports[0].SetDataSource(ds.Tables[0]);
                    // The formula text is wrapped in single quotes so Crystal reads it as a string
                    // literal rather than as a formula expression.
                    cryRpt.DataDefinition.FormulaFields["header"].Text = "'Room Occupancy Detail Report From Date " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To Date " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                    global.objmain.showReportViewer(cryRpt);
                }
                else
                {
                    if (optformat1.Checked)
                    {
                        // Builds one row per room type per day. With two room types and a range of
                        // three days there are six rows and six count queries; the arr column is
                        // never filled.
                        DataTable dtbl = new DataTable("room");
                        dtbl.Columns.Add("dt", typeof(DateTime));
                        dtbl.Columns.Add("roomtype", typeof(string));
                        dtbl.Columns.Add("total", typeof(int));
                        dtbl.Columns.Add("occ", typeof(int));
                        dtbl.Columns.Add("arr", typeof(double));
                        dtbl.Columns.Add("ocp", typeof(double));

                        DataSet ds1 = global.GetDataset("select * from FO_ROOM_TYPE_MST", "room");
                        foreach (DataRow dr in ds1.Tables[0].Rows)
                        {

                            // The loop includes both end dates; if the from date is later than the
                            // to date it never runs and the report gets an empty table.
                            for (DateTime dt1 = dateTimePicker1.Value; dt1 <= dateTimePicker2.Value; dt1 = dt1.AddDays(1))
                            {
                                int occ = 0;
                                // Counts stays that cover this day: arrived on or before it and
                                // leaving after it, or not yet left. A guest leaving on the day is
                                // therefore not counted for that day.
                                DataSet ds = global.GetDataset("select count(*) from FO_Checkin_Detail b where  Arr_Date<='" + dt1.ToString("yyyy/MM/dd") + "' and (DEP_Date>'" + dt1.ToString("yyyy/MM/dd") + "' or DEP_Date is null) and Room_No in(select RoomNo from FO_Room_Mst where Room_Type='" + dr["ID"].ToString() + "') and Status<>'C'", "tbl");
                                foreach (DataRow dr1 in ds.Tables[0].Rows)
                                {
                                    // count(*) returns a single row; the empty-string test skips a
                                    // null value, leaving occ at 0.
                                    if (dr1[0].ToString() != "")
                                        occ = Convert.ToInt32(dr1[0]);
                                }
                                DataRow dr2 = dtbl.NewRow();
                                dr2["dt"] = Convert.ToDateTime(dt1);
                                dr2["roomtype"] = dr["Room_Type"].ToString();
                                // The DataTable converts the TotalRooms text into the int column;
                                // text that is not a whole number throws and ends up in the outer
                                // message box.
                                dr2["total"] = dr["TotalRooms"].ToString();
                                dr2["occ"] = occ;
                                // Percentage of rooms occupied, for example 3 occupied of 12 gives
                                // 25.0. Because both operands are doubles, a TotalRooms of 0 gives
                                // infinity, or NaN when occ is also 0, instead of an exception.
                                dr2["ocp"] = (Convert.ToDouble(occ) * 100) / (Convert.ToDouble(dr["TotalRooms"].ToString()));
                                dtbl.Rows.Add(dr2);
                            }

                        }
                        ReportDocument cryRpt = new ReportDocument();
                        cryRpt = fO_ROOM_OCCUPANCY_FORMAT11;
                        cryRpt.SetDataSource(dtbl);
                        DataSet ds11 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                        cryRpt.Subreports[0].SetDataSource(ds11.Tables[0]);
                        cryRpt.DataDefinition.FormulaFields["header"].Text = "'Room Occupancy Report From Date " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To Date " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                        global.objmain.showReportViewer(cryRpt);
                    }
                    else if (optRoomWise.Checked)
                    {
                        DataSet ds11 = new DataSet();

                        DataTable dtbl = new DataTable("Roomocc");
                        dtbl.Columns.Add("GRNO", typeof(String));
                        dtbl.Columns.Add("ArrDate", typeof(DateTime));
                        dtbl.Columns.Add("DepDate", typeof(DateTime));
                        dtbl.Columns.Add("RoomNo", typeof(String));
                        dtbl.Columns.Add("Tariff", typeof(double));
                        dtbl.Columns.Add("No", typeof(int));
                        dtbl.Columns.Add("Guest", typeof(String));
                        dtbl.Columns.Add("Adult", typeof(int));
                        // An empty combo text lists every room; otherwise the chosen room number
                        // is added to the filter with its quotes doubled.
                        if (cboRoomNo.Text == "")
                            ds11 = global.GetDataset("select GR_No,Arr_Date,Dep_Date,Room_No,Tariff,b.GuestName as guest,a.Adult from FO_Checkin_Detail a left outer join POS_guest b on a.guestid=b.id  where  a.Arr_Date>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and (a.Dep_Date<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' or a.Dep_Date is null) and a.Status<>'C' order by a.dt,a.gr_no  ", "tbl");
                        else
                            ds11 = global.GetDataset("select GR_No,Arr_Date,Dep_Date,Room_No,Tariff,b.GuestName as guest,a.Adult from FO_Checkin_Detail a left outer join POS_guest b on a.guestid=b.id  where  a.Room_No='" + cboRoomNo.Text.Replace("'", "''") + "' and a.Arr_Date>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and (a.Dep_Date<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' or a.Dep_Date is null) and a.Status<>'C' order by a.dt,a.gr_no  ", "tbl");
                        foreach (DataRow dr in ds11.Tables[0].Rows)
                        {
                            DataRow dr2 = dtbl.NewRow();
                            dr2["GRNO"] = dr["GR_No"].ToString();
                            dr2["ArrDate"] = Convert.ToDateTime(dr["Arr_Date"]);
                            // No counts the nights of a stay. For a departure date it is the whole
                            // days between the two dates, for example arriving on the 5th and
                            // leaving on the 8th gives 3, and a same-day stay is raised to 1
                            // night.
                            if (dr["Dep_Date"].ToString() != "")
                            {
                                if (Convert.ToDateTime(dr["Arr_Date"]) == Convert.ToDateTime(dr["Dep_Date"]))
                                {
                                    dr2["No"] = 1;
                                }
                                else
                                {
                                    dr2["No"] = (Convert.ToDateTime(dr["Dep_Date"]) - Convert.ToDateTime(dr["Arr_Date"])).Days;
                                }
                                dr2["DepDate"] = Convert.ToDateTime(dr["Dep_Date"]);
                            }
                            else
                            {
                                // A guest with no departure is counted up to the application date,
                                // for example arriving on the 7th with the application date on the
                                // 10th gives 3; DepDate stays null in that row.
                                dr2["No"] = (global.AppDate - Convert.ToDateTime(dr["Arr_Date"])).Days;
                            }
                            dr2["RoomNo"] = dr["Room_No"].ToString();
                            dr2["Tariff"] = dr["Tariff"].ToString();
                            dr2["Guest"] = dr["guest"].ToString();
                            dr2["Adult"] = dr["Adult"].ToString();
                            dtbl.Rows.Add(dr2);
                        }
                        ReportDocument cryRpt = new ReportDocument();
                        // Unlike the other three paths, Room Wise creates a new report object on
                        // each click, choosing detail or summary layout from the panel3 radio
                        // buttons.
                        if (optDetailR.Checked)
                            cryRpt = new FrontOffice.Report.Report.FO_Room_Occupancy_Detail_Room();
                        else
                            cryRpt = new FrontOffice.Report.Report.FO_Room_Occupancy_Detail_Room_Summary();
                        cryRpt.SetDataSource(dtbl);
                        DataSet ds1 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                        cryRpt.Subreports[0].SetDataSource(ds1.Tables[0]);
                        cryRpt.DataDefinition.FormulaFields["header"].Text = "'Room Occupancy Detail Report From Date " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To Date " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                        global.objmain.showReportViewer(cryRpt);
                    }
                    else
                    {
                        // Same day-by-room-type table and counting as Format1; only the report
                        // instance it is bound to differs.
                        DataTable dtbl = new DataTable("room");
                        dtbl.Columns.Add("dt", typeof(DateTime));
                        dtbl.Columns.Add("roomtype", typeof(string));
                        dtbl.Columns.Add("total", typeof(int));
                        dtbl.Columns.Add("occ", typeof(int));
                        dtbl.Columns.Add("arr", typeof(double));
                        dtbl.Columns.Add("ocp", typeof(double));

                        DataSet ds1 = global.GetDataset("select * from FO_ROOM_TYPE_MST", "room");
                        foreach (DataRow dr in ds1.Tables[0].Rows)
                        {

                            for (DateTime dt1 = dateTimePicker1.Value; dt1 <= dateTimePicker2.Value; dt1 = dt1.AddDays(1))
                            {
                                int occ = 0;
                                DataSet ds = global.GetDataset("select count(*) from FO_Checkin_Detail b where  Arr_Date<='" + dt1.ToString("yyyy/MM/dd") + "' and (DEP_Date>'" + dt1.ToString("yyyy/MM/dd") + "' or DEP_Date is null) and Room_No in(select RoomNo from FO_Room_Mst where Room_Type='" + dr["ID"].ToString() + "') and Status<>'C'", "tbl");
                                foreach (DataRow dr1 in ds.Tables[0].Rows)
                                {
                                    if (dr1[0].ToString() != "")
                                        occ = Convert.ToInt32(dr1[0]);
                                }
                                DataRow dr2 = dtbl.NewRow();
                                dr2["dt"] = Convert.ToDateTime(dt1);
                                dr2["roomtype"] = dr["Room_Type"].ToString();
                                dr2["total"] = dr["TotalRooms"].ToString();
                                dr2["occ"] = occ;
                                dr2["ocp"] = (Convert.ToDouble(occ) * 100) / (Convert.ToDouble(dr["TotalRooms"].ToString()));
                                dtbl.Rows.Add(dr2);
                            }

                        }
                        ReportDocument cryRpt = new ReportDocument();
                        cryRpt = fO_Room_Occupancy_Format21;
                        cryRpt.SetDataSource(dtbl);
                        DataSet ds11 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                        cryRpt.Subreports[0].SetDataSource(ds11.Tables[0]);
                        cryRpt.DataDefinition.FormulaFields["header"].Text = "'Room Occupancy Report From Date " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To Date " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                        global.objmain.showReportViewer(cryRpt);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }

        /// <summary>
        /// Shows the format choices; the handler does not read Checked, so it runs the same way
        /// when Summary is cleared.
        /// </summary>
        private void opsummary_CheckedChanged(object sender, EventArgs e)
        {
            panel1.Visible = true;
        }

        /// <summary>
        /// Hides both the format panel and the room panel, so the room combo cannot be seen while
        /// Detail is chosen.
        /// </summary>
        private void optdetail_CheckedChanged(object sender, EventArgs e)
        {
            panel1.Visible = false;
            panel2.Visible = false;
        }

        /// <summary>
        /// Shows the room-number panel; the combo only filters the Room Wise report.
        /// </summary>
        private void optRoomWise_CheckedChanged(object sender, EventArgs e)
        {
            panel2.Visible = true;
        }

        /// <summary>
        /// Hides the room panel, since Format2 does not filter by room.
        /// </summary>
        private void optformat2_CheckedChanged(object sender, EventArgs e)
        {
            panel2.Visible = false;
        }

        /// <summary>
        /// Hides the room panel, since Format1 does not filter by room.
        /// </summary>
        private void optformat1_CheckedChanged(object sender, EventArgs e)
        {
            panel2.Visible = false;
        }
    }
}
