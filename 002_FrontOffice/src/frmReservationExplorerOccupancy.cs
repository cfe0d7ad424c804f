/*
 * Draws a room-by-day occupancy chart for a date range picked by the user, starting with a 15-day
 * view from the application date. The show handler rebuilds the day columns, loads stays, blocks
 * and reservations once for the whole range, then matches them in memory against each room and
 * each day. The work grows with rooms × days × stays, so long ranges slow it down.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmReservationExplorerOccupancy : Form
    {
        public frmReservationExplorerOccupancy()
        {
            InitializeComponent();
        }

        private void frmReservationExplorerOccupancy_Load(object sender, EventArgs e)
        {
            dtpfromdate.Value = global.AppDate;
            dtptodate.Value = global.AppDate.AddDays(14);
            // Filling the chart straight away means the form opens with data rather than an empty
            // grid.
            btnshow_Click(sender, e);
        }

        /// <summary>
        /// One row per room and one column per day: "O" (red) when a stay holds the room that
        /// night, "B" (orange) when it is blocked. Under the rooms, one row per room type with the
        /// rooms reserved (not cancelled, not yet arrived) for each night.
        /// </summary>
        private void btnshow_Click(object sender, EventArgs e)
        {
            DateTime from = dtpfromdate.Value.Date, to = dtptodate.Value.Date;
            grd.Rows.Clear();
            while (grd.Columns.Count > 2) grd.Columns.RemoveAt(2);
            for (DateTime d = from; d <= to; d = d.AddDays(1))
                grd.Columns.Add("D" + d.ToString("yyyyMMdd"), d.ToString("dd/MM"));
            // Each query gets its own new parameter array, so no parameter object is shared
            // between calls. @to1 is the day after the range, so `Arr_Date<@to1` still catches an
            // arrival late on the last day.
            SqlParameter[] prms() => new SqlParameter[] { new SqlParameter("@from", from.ToString("yyyy/MM/dd")), new SqlParameter("@to", to.ToString("yyyy/MM/dd")), new SqlParameter("@to1", to.AddDays(1).ToString("yyyy/MM/dd")) };
            DataTable stays = global.GetDataset("select Room_No,Arr_Date,Exp_Date,Dep_Date,Status from FO_Checkin_Detail where Arr_Date<@to1 and (Status='I' or Dep_Date>@from)", "tbl", prms()).Tables[0];
            DataTable blocks = global.GetDataset("select Room_No,From_Date,To_Date from FO_Block_Room where From_Date<=@to and To_Date>=@from", "tbl", prms()).Tables[0];
            DataSet ds = global.GetDataset("select a.RoomNo,b.Room_Type from FO_Room_Mst a,FO_Room_Type_Mst b where a.Room_Type=b.ID and a.Status='A' order by a.RoomNo", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                int r = grd.Rows.Add(dr["RoomNo"].ToString(), dr["Room_Type"].ToString());
                // Column 2 is the first day column, and c moves forward together with d.
                int c = 2;
                for (DateTime d = from; d <= to; d = d.AddDays(1), c++)
                {
                    foreach (DataRow s in stays.Rows)
                    {
                        // In house, the stay holds the room until its expected departure.
                        DateTime leave = Convert.ToDateTime(s["Status"].ToString() == "I" || s["Dep_Date"] == DBNull.Value ? s["Exp_Date"] : s["Dep_Date"]).Date;
                        // The departure day itself is not marked. A stay from the 5th leaving on
                        // the 7th marks the 5th and 6th only.
                        if (s["Room_No"].ToString() == dr["RoomNo"].ToString() && Convert.ToDateTime(s["Arr_Date"]).Date <= d && d < leave)
                        {
                            grd.Rows[r].Cells[c].Value = "O";
                            grd.Rows[r].Cells[c].Style.BackColor = Color.FromArgb(249, 69, 49);
                        }
                    }
                    // Blocks are checked after stays, so a blocked night shows "B" even if a stay
                    // also covers it. The block's end date is included.
                    foreach (DataRow b in blocks.Rows)
                    {
                        if (b["Room_No"].ToString() == dr["RoomNo"].ToString() && Convert.ToDateTime(b["From_Date"]).Date <= d && d <= Convert.ToDateTime(b["To_Date"]).Date)
                        {
                            grd.Rows[r].Cells[c].Value = "B";
                            grd.Rows[r].Cells[c].Style.BackColor = Color.FromArgb(255, 128, 0);
                        }
                    }
                }
            }
            DataTable res = global.GetDataset("select b.Room_Type,a.Arrival_Date,a.Departure_Date,b.Tot_Rooms from FO_Reservation a,FO_Reservation_Detail b where a.Res_No=b.Res_No and a.Status<>'C' and a.Status<>'A' and a.Arrival_Date<@to1 and a.Departure_Date>@from", "tbl", prms()).Tables[0];
            DataSet dst = global.GetDataset("select ID,Room_Type from FO_Room_Type_Mst where Status='A' order by Room_Type", "tbl");
            foreach (DataRow dr in dst.Tables[0].Rows)
            {
                int r = grd.Rows.Add("Reserved", dr["Room_Type"].ToString());
                int c = 2;
                for (DateTime d = from; d <= to; d = d.AddDays(1), c++)
                {
                    // Tot_Rooms is added up across every reservation covering the night, matching
                    // the detail's Room_Type against the type ID. The departure night is not
                    // counted, and a night with nothing shows "0".
                    int n = 0;
                    foreach (DataRow x in res.Rows)
                        if (x["Room_Type"].ToString() == dr["ID"].ToString() && Convert.ToDateTime(x["Arrival_Date"]).Date <= d && d < Convert.ToDateTime(x["Departure_Date"]).Date)
                            n += Convert.ToInt32(x["Tot_Rooms"]);
                    grd.Rows[r].Cells[c].Value = n.ToString();
                }
                grd.Rows[r].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 192);
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
