using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// Housekeeping status of the active rooms for the application date. A room is dirty when it
    /// has an FO_HouseKeeping_Detail row with STS 'D' for that date, which check-in refuses; saving
    /// replaces the day's row of every changed room with STS 'D' (dirty) or 'C' (clean).
    /// </summary>
    public partial class frmHouseKeepingOperation : Form
    {
        public frmHouseKeepingOperation()
        {
            InitializeComponent();
        }

        private void frmHouseKeepingOperation_Load(object sender, EventArgs e)
        {
            grd.Rows.Clear();
            DataSet ds = global.GetDataset("select a.RoomNo,b.Room_Type,a.Room_Status,(select count(*) from FO_HouseKeeping_Detail c where c.Room_No=a.RoomNo and c.DT=@dt and c.STS='D') as Dirty from FO_Room_Mst a left outer join FO_Room_Type_Mst b on a.Room_Type=b.ID where a.Status='A' order by a.RoomNo", "tbl", new SqlParameter("@dt", global.AppDate.Date));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                bool dirty = Convert.ToInt32(dr["Dirty"]) > 0;
                int i = grd.Rows.Add(dr["RoomNo"].ToString(), dr["Room_Type"].ToString(), dr["Room_Status"].ToString() == "O" ? "Occupied" : "Vacant", dirty);
                grd.Rows[i].Tag = dirty;
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            grd.EndEdit();
            foreach (DataGridViewRow row in grd.Rows)
            {
                bool dirty = Convert.ToBoolean(row.Cells[3].Value);
                if (dirty == (bool)row.Tag) continue;
                string room = row.Cells[0].Value.ToString();
                global.ExecuteNonQuery("delete from FO_HouseKeeping_Detail where Room_No=@roomno and DT=@dt", new SqlParameter("@roomno", room), new SqlParameter("@dt", global.AppDate.Date));
                global.ExecuteNonQuery("insert into FO_HouseKeeping_Detail(Room_No,DT,STS) values(@roomno,@dt,@sts)", new SqlParameter("@roomno", room), new SqlParameter("@dt", global.AppDate.Date), new SqlParameter("@sts", dirty ? "D" : "C"));
                row.Tag = dirty;
            }
            MessageBox.Show("House Keeping Status Saved", "House Keeping");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
