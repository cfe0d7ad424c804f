/*
 * Shows room and guest figures for one chosen day in a grid. On load the date is set to the
 * application date and the figures are computed at once. Each figure is one scalar query run
 * through count, which binds @d to the chosen day and @d1 to the next day. Vacant rooms and
 * occupancy are worked out from the total, occupied and blocked counts.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmstatistics : Form
    {
        public frmstatistics()
        {
            InitializeComponent();
        }

        private void frmstatistics_Load(object sender, EventArgs e)
        {
            dtpdate.Value = global.AppDate;
            btnshow_Click(sender, e);
        }

        /// <summary>
        /// First column of the query's only row as a number; 0 when it is NULL.
        /// </summary>
        private int count(string sql)
        {
            // Both dates go in as yyyy/MM/dd text; the queries read "on that day" as at or after
            // @d and before @d1.
            DataSet ds = global.GetDataset(sql, "tbl", new SqlParameter("@d", dtpdate.Value.ToString("yyyy/MM/dd")), new SqlParameter("@d1", dtpdate.Value.AddDays(1).ToString("yyyy/MM/dd")));
            object v = ds.Tables[0].Rows[0][0];
            // A sum over no rows gives NULL, which shows as 0 rather than failing.
            return v == DBNull.Value ? 0 : Convert.ToInt32(v);
        }

        /// <summary>
        /// Room and guest figures for the chosen day. A stay occupies the day when it arrived by
        /// then and, in house, is due to leave that day or later, or has left after it.
        /// </summary>
        private void btnshow_Click(object sender, EventArgs e)
        {
            string stay = " from FO_Checkin_Detail where Arr_Date<@d1 and ((Status='I' and Exp_Date>=@d) or Dep_Date>=@d1)";
            int total = count("select count(*) from FO_Room_Mst where Status='A'");
            int occ = count("select count(distinct Room_No)" + stay);
            int block = count("select count(*) from FO_Block_Room where From_Date<=@d and To_Date>=@d");
            grdstat.Rows.Clear();
            grdstat.Rows.Add("Total Rooms", total.ToString());
            grdstat.Rows.Add("Occupied Rooms", occ.ToString());
            grdstat.Rows.Add("Blocked Rooms", block.ToString());
            // For example, 50 rooms with 30 occupied and 5 blocked leave 15 vacant.
            grdstat.Rows.Add("Vacant Rooms", (total - occ - block).ToString());
            // A total of 0 gives 0 instead of dividing by zero; 30 of 50 shows "60.00".
            grdstat.Rows.Add("Occupancy %", (total == 0 ? 0 : occ * 100.0 / total).ToString("0.00"));
            grdstat.Rows.Add("Guests In House", count("select sum(Adult+Minor)" + stay).ToString());
            grdstat.Rows.Add("Arrivals", count("select count(*) from FO_Checkin_Detail where Arr_Date>=@d and Arr_Date<@d1").ToString());
            grdstat.Rows.Add("Departures", count("select count(*) from FO_Checkin_Detail where Dep_Date>=@d and Dep_Date<@d1").ToString());
            // Counts rooms, not reservations: the room totals of open reservations arriving that
            // day.
            grdstat.Rows.Add("Expected Arrivals", count("select sum(b.Tot_Rooms) from FO_Reservation a,FO_Reservation_Detail b where a.Res_No=b.Res_No and a.Status='O' and a.Arrival_Date>=@d and a.Arrival_Date<@d1").ToString());
            grdstat.Rows.Add("Expected Departures", count("select count(*) from FO_Checkin_Detail where Status='I' and Exp_Date>=@d and Exp_Date<@d1").ToString());
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
