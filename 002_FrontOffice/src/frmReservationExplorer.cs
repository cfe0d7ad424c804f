/*
 * Lists the reservations in a chosen date range, or charts per room type and per day how many
 * rooms are total, reserved, blocked, occupied and available, and prints either view as a report.
 * Load sets the range from the application date, styles the buttons and fills the grid. Show
 * refills it, and bindgrid branches on the Detail/Summary option. The detail branch runs one
 * reservation query plus one advance query per row. The summary branch adds one column per day and
 * runs several count queries per room type and day. Print builds a report table, reading the
 * summary grid's cells or running the detail query again.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace FrontOffice
{
    public partial class frmReservationExplorer : Form
    {
        /// <summary>
        /// Only builds the controls; no data is read until the Load event calls bindgrid.
        /// </summary>
        public frmReservationExplorer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds whichever view the Detail/Summary option currently selects, using the current
        /// picker dates.
        /// </summary>
        private void btnshow_Click(object sender, EventArgs e)
        {
            bindgrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sums Amount over FO_REC_TRN rows for the reservation whose Status is not 'C' and formats
        /// it with two decimals, so 1500 becomes "1500.00". SQL SUM over no matching rows gives one
        /// row holding NULL, which reads back as DBNull with an empty ToString, so the result then
        /// stays "0".
        /// </summary>
        private string findadvance(string resno)
        {
            string adv = "0";
             DataSet ds = global.GetDataset("Select sum(Amount) from FO_REC_TRN WHERE Status<>'C' and RES_NO='" + resno + "'", "TBL");
             foreach (DataRow dr in ds.Tables[0].Rows)
             {
                 if (dr[0].ToString() != "")
                     adv = Convert.ToDouble(dr[0]).ToString("0.00");
             }
             return adv;
        }

        /// <summary>
        /// Fills grd when Detail is checked and grds otherwise; the hidden grid is left as it was,
        /// so switching the option later shows that grid's older contents.
        /// </summary>
        private void bindgrid()
        {
            if (optdetail.Checked == true)
            {
          
            // Clearing first keeps repeated Show clicks from appending a second copy of the rows.
            grd.Rows.Clear();
          
              // Picks reservations arriving between the two picker dates, both ends included, for
              // guests with flag 'F' and excluding status 'C'. The join to FO_Reservation_Detail
              // yields one row per detail line, so a booking with two room types appears twice.
              // Dates go to SQL as yyyy/MM/dd text.
              DataSet ds = global.GetDataset("Select a.Res_No,c.GuestName,Arrival_Date,Departure_Date,a.Status,b.Room_Type,d.Tot_Rooms,c.Phone,c.Email,d.Tariff from FO_Reservation a, FO_Reservation_Detail d,FO_Room_Type_Mst b,POS_Guest c where a.Res_No=d.Res_No and  d.Room_Type=b.ID and a.GuestID=c.ID and c.flag='F' and a.Arrival_Date>='" + dtparrdate.Value.ToString("yyyy/MM/dd") + "' and a.Arrival_Date<='" + dtpdepdate.Value.ToString("yyyy/MM/dd") + "'  and a.status<>'C'", "tbl");
              foreach (DataRow dr in ds.Tables[0].Rows)
              {
                  string sts = "";
                  // Maps the status code to display text: 'O' is Confirmed, 'T' is Tentative, and
                  // every other code becomes "Cancelled".
                  if (dr["Status"].ToString() == "O")
                      sts = "Confirmed";
                  else if (dr["Status"].ToString() == "T")
                      sts = "Tentative";
                  else
                      sts = "Cancelled";
                  // One extra database round trip per row, so a range with 200 detail lines issues
                  // 201 queries.
                  string adv = findadvance(dr["Res_No"].ToString());
                  // The value order must match grd's designer columns: number, name, phone, email,
                  // arrival, departure, status, room type, tariff, rooms, advance. Dates show as
                  // dd/MM/yyyy and the tariff with two decimals.
                  string[] row1 ={dr["Res_No"].ToString(),dr["GuestName"].ToString(),dr["Phone"].ToString(),dr["Email"].ToString(),  Convert.ToDateTime( dr["Arrival_Date"]).ToString("dd/MM/yyyy"), Convert.ToDateTime(dr["Departure_Date"]).ToString("dd/MM/yyyy"), sts, dr["Room_Type"].ToString(), Convert.ToDouble( dr["Tariff"]).ToString("0.00"), dr["Tot_Rooms"].ToString(),adv };
                  grd.Rows.Add(row1);
              }
            }
            else
            {
     
                grds.Rows.Clear();
                // Drops every column after the first two designer columns (room type and row
                // label), removing day columns left by an earlier run. Counting down keeps the
                // indexes not yet visited from shifting.
                for (int i = grds.Columns.Count - 1; i>1;  i--)
                {
                    grds.Columns.RemoveAt(i);
                }
               
                // Adds one 30-pixel column per day from the From date to the To date inclusive,
                // headed by the day of the month, so 30 Jan to 2 Feb gives 30, 31, 1, 2. If From
                // is later than To, no day columns are added.
                DateTime studate = dtparrdate.Value;
                int daycount = studate.Day;
                while (studate <= dtpdepdate.Value)
                {
                    DataGridViewColumn dgvc = new DataGridViewColumn();
                    dgvc.HeaderText = studate.Day.ToString();
                    dgvc.CellTemplate = new DataGridViewTextBoxCell();
                    dgvc.Width = 30;
                    grds.Columns.Add(dgvc);
                    daycount++;
                    studate = studate.AddDays(1);
                }
                // Only room types whose Status is 'A' get rows in the chart.
                DataSet dscount = global.GetDataset("select ID,Room_Type from FO_Room_Type_Mst where Status='A'", "tbl");
                foreach (DataRow dr in dscount.Tables[0].Rows)
                {
                    ArrayList rowsa = new ArrayList();
                    int countroom = 0;
                    // The number of rooms of this type in the room master, repeated as the total
                    // for every day.
                    DataSet ds1 = global.GetDataset("select count(*) from FO_Room_mst where Room_Type='" + dr["ID"].ToString() + "'", "tbl");
                    foreach (DataRow dr1 in ds1.Tables[0].Rows)
                    {
                        countroom = Convert.ToInt32(dr1[0]);
                    }
                    rowsa = new ArrayList();
                    rowsa.Add(dr["Room_Type"].ToString());
                    rowsa.Add("Reserved Rooms");
                    int countres = 0;
                    // Walks the same days as the column loop, so each list below gets exactly one
                    // entry per day column.
                    studate = dtparrdate.Value;
                    // Per-day lists: totals, reserved, blocked, occupied and available; they
                    // become the five grid rows in that order.
                    ArrayList str = new ArrayList();
                    ArrayList str1 = new ArrayList();
                    ArrayList str2 = new ArrayList();
                    ArrayList str3 = new ArrayList();
                    ArrayList str4 = new ArrayList();
                    while (studate <= dtpdepdate.Value)
                    {
                        str.Add(countroom.ToString());
                        countres = 0;
                        // Reserved counts add up Tot_Rooms only for non-cancelled reservations
                        // whose Arrival_Date equals this day. A NULL sum on a day with no arrivals
                        // leaves the count at 0.
                        DataSet ds = global.GetDataset("Select sum(d.Tot_Rooms) from FO_Reservation a, FO_Reservation_Detail d,FO_Room_Type_Mst b,POS_Guest c where a.Res_No=d.Res_No and  d.Room_Type=b.ID and b.ID='" + dr["ID"].ToString() + "' and a.GuestID=c.ID and c.flag='F' and a.Arrival_Date='" + studate.ToString("yyyy/MM/dd") + "'  and a.status<>'C'", "tbl");
                        foreach (DataRow dr3 in ds.Tables[0].Rows)
                        {
                            if (dr3[0].ToString() != "")
                                countres = Convert.ToInt32(dr3[0]);

                        }
                        str1.Add(countres.ToString());
                        int countblock = 0;

                        countblock = 0;
                        // Blocked counts rooms of this type with a block whose From_Date to
                        // To_Date range covers the day, both ends inclusive. The room type goes in
                        // as a parameter.
                        DataSet dsblock = global.GetDataset("select count(*) from FO_Block_Room a,FO_Room_mst r where a.Room_No=r.RoomNo and r.Room_Type=@roomtype and From_Date<='" + studate.ToString("yyyy/MM/dd") + "' and To_Date>='" + studate.ToString("yyyy/MM/dd") + "'", "tbl", new SqlParameter("@roomtype", dr["ID"]));
                        foreach (DataRow dr4 in dsblock.Tables[0].Rows)
                        {
                            if (dr4[0].ToString() != "")
                                countblock = Convert.ToInt32(dr4[0].ToString());
                        }
                        str2.Add(countblock.ToString());
                        int countchk = 0;
                       countchk = 0;
                        // Occupied counts checked-in rooms of this type (Status 'I', no Dep_Date)
                        // that arrived on or before the day and whose EXP_DEP is strictly after
                        // it, so a room due out on a day isn't counted for that day.
                        DataSet dschk = global.GetDataset("select count(*) from FO_Checkin a,FO_Checkin_Detail b,FO_Room_mst r where a.GR_No=b.GR_No and b.Room_No=r.RoomNo and r.Room_Type=@roomtype and a.Arrival_Date<='" + studate.ToString("yyyy/MM/dd") + "' and EXP_DEP>'" + studate.ToString("yyyy/MM/dd") + "' and a.Status='I' and a.Dep_Date is null", "tbl", new SqlParameter("@roomtype", dr["ID"]));
                        foreach (DataRow dr5 in dschk.Tables[0].Rows)
                        {
                            if (dr5[0].ToString() != "")
                                countchk = Convert.ToInt32(dr5[0]);
                        }
                        str3.Add(countchk.ToString());
                        // Available is total minus reserved, blocked and occupied, with no floor:
                        // 10 total, 4 reserved, 1 blocked and 7 occupied gives -2.
                        str4.Add(((countroom - countres)-countblock-countchk).ToString());
                        studate = studate.AddDays(1);
                    }
                    // Each room type gets five consecutive rows, and every one repeats the type
                    // name in column 0. The merge step groups rows on that name, and printing
                    // reads it back from there.
                    ArrayList rows1 = new ArrayList();
                    rows1.Add(dr["Room_Type"].ToString());
                    rows1.Add("Total Rooms");
                    foreach (string a in str)
                    {
                        rows1.Add(a);
                    }
                    grds.Rows.Add(rows1.ToArray());
                    ArrayList rows = new ArrayList();
                    rows.Add(dr["Room_Type"].ToString());
                    rows.Add("Reserved Rooms");
                    foreach (string a in str1)
                    {
                        rows.Add(a);
                    }
                    grds.Rows.Add(rows.ToArray());
                    ArrayList rows2 = new ArrayList();
                    rows2.Add(dr["Room_Type"].ToString());
                    rows2.Add("Blocked Rooms");
                    foreach (string a in str2)
                    {
                        rows2.Add(a);
                    }
                    grds.Rows.Add(rows2.ToArray());
                    ArrayList rows3 = new ArrayList();
                    rows3.Add(dr["Room_Type"].ToString());
                    rows3.Add("Occupied Rooms");
                    foreach (string a in str3)
                    {
                        rows3.Add(a);
                    }
                    grds.Rows.Add(rows3.ToArray());
                    ArrayList rows4 = new ArrayList();
                    rows4.Add(dr["Room_Type"].ToString());
                    rows4.Add("Available Rooms");
                    foreach (string a in str4)
                    {
                        rows4.Add(a);
                    }
                    grds.Rows.Add(rows4.ToArray());

                }
                // Groups on column 0 so each room type's name is seen only on the first of its
                // five rows.
                MergeGridviewCells(grds, new int[] { 0 });
            }
        }

        /// <summary>
        /// Walks the rows in order and compares the idx columns with the row that began the current
        /// group. While they match, the current row's cell text colour is set to transparent. On
        /// the first mismatch, that row begins a new group. For five "Deluxe" rows, only the first
        /// shows its name. The values stay in the cells, so printing still reads them.
        /// </summary>
        private void MergeGridviewCells(DataGridView DGV, int[] idx)
        {
            DataGridViewRow previousRow = null;
            foreach (DataGridViewRow row in DGV.Rows)
            {
                if (previousRow != null)
                {
                    string cell1 = string.Empty;
                    string cell2 = string.Empty;
                    foreach (int groupIndex in idx)
                    {
                        DataGridViewCell oldRow = previousRow.Cells[groupIndex];
                        DataGridViewCell currentRow = row.Cells[groupIndex];
                        // Missing cells or null values compare as empty strings, so two empty
                        // cells count as equal.
                        cell1 = (oldRow == null || oldRow.Value == null) ? string.Empty : oldRow.Value.ToString();
                        cell2 = (currentRow == null || currentRow.Value == null) ? string.Empty : currentRow.Value.ToString();
                        if (cell1 == cell2)
                        {
                            currentRow.Style.ForeColor = Color.Transparent;
                        }
                        else
                        {
                            previousRow = row;
                            break;
                        }
                    }
                }
                else
                {
                    previousRow = row;
                }
            }
        }

        /// <summary>
        /// Paints one vertical gradient bitmap in the main form's button colours and gives it to
        /// every button in panel2. The bitmap is sized from btnClose, and all three buttons are
        /// 104x43. Close is repainted afterwards with its own red gradient, so this order is what
        /// makes it differ.
        /// </summary>
        private void ColorButton()
        {
            Bitmap b = new Bitmap(btnClose.Width, btnClose.Height);
            using (Graphics graphic = Graphics.FromImage(b))
            {
                var rect = new Rectangle(0, 0, b.Width, b.Height);
                using (var brush = new LinearGradientBrush(rect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    graphic.FillRectangle(brush, rect);
                }
            }
            foreach (var button in panel2.Controls.OfType<Button>())
            {
          
                    button.BackgroundImage = b; button.ForeColor = global.objmain.Get_buttonforecolor();
            }
            Bitmap b1 = new Bitmap(btnClose.Width, btnClose.Height);
            using (Graphics graphic = Graphics.FromImage(b1))
            {
                var rect = new Rectangle(0, 0, b1.Width, b1.Height);
                using (var brush = new LinearGradientBrush(rect, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    graphic.FillRectangle(brush, rect);
                }
            }
            btnClose.BackgroundImage = b1; btnClose.ForeColor = Color.White;
        }

        /// <summary>
        /// Sets the range to the application date through 15 days later and styles the buttons,
        /// then fills the grid. Detail is checked in the designer, so the first fill is the detail
        /// list.
        /// </summary>
        private void frmReservationExplorer_Load(object sender, EventArgs e)
        {
            dtparrdate.Value = global.AppDate;
            dtpdepdate.Value = global.AppDate.AddDays(15);
            ColorButton();
            bindgrid();
            global.ResizeAllMdi(this);
        }

        /// <summary>
        /// Fills the whole client area with a vertical (90 degree) gradient between the main form's
        /// two colours. Any exception during painting is caught and ignored.
        /// </summary>
        private void frmReservationExplorer_Paint(object sender, PaintEventArgs e)
        {
          
            try
            {
                using (Brush br = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_bakcolor(), global.objmain.Get_forcolor(), 90.0F))
                {                 
                  
                    e.Graphics.FillRectangle(br, ClientRectangle);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only switches which panel is visible; neither grid is requeried here.
        /// </summary>
        private void optdetail_CheckedChanged(object sender, EventArgs e)
        {
            paneldetail.Visible = true;
            panelsummary.Visible = false;
        }

        /// <summary>
        /// As with Detail, nothing is reloaded; the summary shows whatever the last Show built, or
        /// nothing if Show hasn't run in summary mode.
        /// </summary>
        private void optsummary_CheckedChanged(object sender, EventArgs e)
        {
            paneldetail.Visible = false;
            panelsummary.Visible = true;
        }

        private bool IsTheSameCellValue(int column, int row)
        {
            DataGridViewCell cell1 = grds[column, row];
            DataGridViewCell cell2 = grds[column, row - 1];
            if (cell1.Value == null || cell2.Value == null)
            {
                return false;
            }
         
            return cell1.Value.ToString() == cell2.Value.ToString();
        }

        private void grds_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 0)
                (e.AdvancedBorderStyle).Bottom = DataGridViewAdvancedCellBorderStyle.None;
            if (e.RowIndex < 1 || e.ColumnIndex < 0 || e.ColumnIndex > 0)
                return;
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                (e.AdvancedBorderStyle).Top = DataGridViewAdvancedCellBorderStyle.None;
            }
            else
            {
                (e.AdvancedBorderStyle).Top = grds.AdvancedCellBorderStyle.Top;
            }
        }

        /// <summary>
        /// Draws a 5-pixel outset border in the dark system control colour on all four sides, over
        /// the button's own drawing.
        /// </summary>
        private void btnshow_Paint(object sender, PaintEventArgs e)
        {
             ControlPaint.DrawBorder(e.Graphics, this.btnshow.ClientRectangle,
                                  SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                                  SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                                  SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                                  SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        /// <summary>
        /// Same 5-pixel outset border as Show, drawn over the red gradient set in ColorButton.
        /// </summary>
        private void btnClose_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.btnClose.ClientRectangle,
                              SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                              SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                              SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                              SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        /// <summary>
        /// Same border again, so all three buttons in panel2 match.
        /// </summary>
        private void btnprint_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.btnprint.ClientRectangle,
                                SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                                SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                                SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                                SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);

        }

        /// <summary>
        /// The summary branch prints from what grds currently holds rather than from a new query.
        /// The detail branch queries the database again.
        /// </summary>
        private void btnprint_Click(object sender, EventArgs e)
        {
            if (optsummary.Checked == true)
            {
                // Flattens the chart into one table row per grid row and day column. Three room
                // types (15 grid rows) over 16 days give 240 rows.
                DataTable dtocc = new DataTable("Occupancy");
                dtocc.Columns.Add("RoomType", typeof(string));
                dtocc.Columns.Add("Status", typeof(string));
                dtocc.Columns.Add("date", typeof(Int32));
                dtocc.Columns.Add("value", typeof(Int32));
                dtocc.Columns.Add("sn", typeof(int));
                for (int i = 0; i < grds.Rows.Count; i++)
                {
                    for (int j = 2; j < grds.Columns.Count; j++)
                    {
                        DataRow dr = dtocc.NewRow();
                        // FormattedValue still returns the room type on rows where the merge step
                        // made the text transparent.
                        dr["RoomType"] = grds.Rows[i].Cells[0].FormattedValue.ToString();
                        dr["Status"] = grds.Rows[i].Cells[1].FormattedValue.ToString();
                        // The header is only the day of the month, so a range across a month end
                        // gives 30, 31, 1. The sn column holds the grid column index, which keeps
                        // the days in their on-screen order.
                        dr["date"] = Convert.ToInt32(grds.Columns[j].HeaderText);
                        // Every day cell must hold an integer string, which the summary build
                        // always writes, including negative availability.
                        dr["value"] = Convert.ToInt32(grds.Rows[i].Cells[j].FormattedValue.ToString());
                        dr["sn"] = Convert.ToInt32(j);
                        dtocc.Rows.Add(dr);
                    }
                }
                ReportDocument rep = new ReportDocument();
                rep = new Report.Report.POS_OCCUPANCY_CHART();
                rep.SetDataSource(dtocc);
                // The first subreport receives the company name and three address lines from
                // POS_COMP.
                DataSet dsc = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");

                   rep.Subreports[0].SetDataSource(dsc.Tables[0]);
                   // The formula text is wrapped in single quotes so the report evaluates it as a
                   // string literal naming the range.
                   rep.DataDefinition.FormulaFields["hd"].Text = "'Reservation Chart From " + dtparrdate.Value.ToString("dd/MM/yyyy") + " To " + dtpdepdate.Value.ToString("dd/MM/yyyy") + " '";
                   global.objmain.showReportViewer(rep);
            }
            else
            {
                // The detail branch runs the same reservation query as bindgrid and refills grd
                // from it, so the screen matches the printout even if the dates changed after
                // Show.
                DataTable dtres = new DataTable("Occupancy");
                dtres.Columns.Add("ResNo", typeof(string));
                dtres.Columns.Add("GuestName", typeof(string));
                dtres.Columns.Add("Phone", typeof(string));
                dtres.Columns.Add("Email", typeof(string));
                dtres.Columns.Add("ArrDate", typeof(DateTime));
                dtres.Columns.Add("DepDate", typeof(DateTime));
                dtres.Columns.Add("Sts", typeof(string));
                dtres.Columns.Add("RoomType", typeof(string));
                dtres.Columns.Add("Tariff", typeof(double));
                dtres.Columns.Add("TotRooms", typeof(int));
                dtres.Columns.Add("Advance", typeof(double));

                grd.Rows.Clear();

                DataSet ds = global.GetDataset("Select a.Res_No,c.GuestName,Arrival_Date,Departure_Date,a.Status,b.Room_Type,d.Tot_Rooms,c.Phone,c.Email,d.Tariff from FO_Reservation a, FO_Reservation_Detail d,FO_Room_Type_Mst b,POS_Guest c where a.Res_No=d.Res_No and  d.Room_Type=b.ID and a.GuestID=c.ID and c.flag='F' and a.Arrival_Date>='" + dtparrdate.Value.ToString("yyyy/MM/dd") + "' and a.Arrival_Date<='" + dtpdepdate.Value.ToString("yyyy/MM/dd") + "'  and a.status<>'C'", "tbl");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    string sts = "";
                    if (dr["Status"].ToString() == "O")
                        sts = "Confirmed";
                    else if (dr["Status"].ToString() == "T")
                        sts = "Tentative";
                    else
                        sts = "Cancelled";
                    string adv = findadvance(dr["Res_No"].ToString());
                    DataRow dr1 = dtres.NewRow();
                    dr1["ResNo"] = dr["Res_No"].ToString();
                    dr1["GuestName"] = dr["GuestName"].ToString();
                    dr1["Phone"] = dr["Phone"].ToString();
                    dr1["Email"] = dr["Email"].ToString();
                    dr1["ArrDate"] = Convert.ToDateTime(dr["Arrival_Date"]);
                    dr1["DepDate"] = Convert.ToDateTime(dr["Departure_Date"]);
                    dr1["Sts"] = sts;
                    dr1["RoomType"] = dr["Room_Type"].ToString();
                    dr1["Tariff"] = dr["Tariff"].ToString();
                    dr1["TotRooms"] = dr["Tot_Rooms"].ToString();
                    dr1["Advance"] = adv;
                    dtres.Rows.Add(dr1);

                    string[] row1 ={dr["Res_No"].ToString(),dr["GuestName"].ToString(),dr["Phone"].ToString(),dr["Email"].ToString(),  Convert.ToDateTime( dr["Arrival_Date"]).ToString("dd/MM/yyyy"), Convert.ToDateTime(dr["Departure_Date"]).ToString("dd/MM/yyyy"), sts, dr["Room_Type"].ToString(), Convert.ToDouble( dr["Tariff"]).ToString("0.00"), dr["Tot_Rooms"].ToString(),adv };
                    grd.Rows.Add(row1);
                }

                ReportDocument rep = new ReportDocument();
                // The detail report takes the flattened reservations, the company subreport and a
                // "header" formula with the date range.
                rep = new Report.Report.FO_RES_EXP_Detail();
                rep.SetDataSource(dtres);
                DataSet dsc = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");

                rep.Subreports[0].SetDataSource(dsc.Tables[0]);
                rep.DataDefinition.FormulaFields["header"].Text = "'Reservation Detail From " + dtparrdate.Value.ToString("dd/MM/yyyy") + " To " + dtpdepdate.Value.ToString("dd/MM/yyyy") + " '";
                global.objmain.showReportViewer(rep);
            }
        }


    }
}
