/*
 * Lets the desk block a room for a range of days and release a block. Load fills the active rooms,
 * sets both dates to the application date and lists the blocks. Block and Release each write one
 * statement and then call fillblocks, so the grid always shows the table again after a change.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// Blocks a room for a date range (both ends inclusive) in FO_Block_Room, which check-in, the
    /// desk counts and the room chart read for the application date; lists the current blocks and
    /// releases a picked one.
    /// </summary>
    public partial class frmRoomBlock : Form
    {
        public frmRoomBlock()
        {
            InitializeComponent();
        }

        private void frmRoomBlock_Load(object sender, EventArgs e)
        {
            DataSet ds = global.GetDataset("select RoomNo from FO_Room_Mst where Status='A' order by RoomNo", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
                cboroomNo.Items.Add(dr["RoomNo"].ToString());
            dtpfromdate.Value = global.AppDate;
            dtptodate.Value = global.AppDate;
            fillblocks();
        }

        private void fillblocks()
        {
            grd.Rows.Clear();
            // Only blocks still running on or after the application date are listed, so past
            // blocks cannot be released from here.
            DataSet ds = global.GetDataset("select Room_No,From_Date,To_Date from FO_Block_Room where To_Date>=@dt order by Room_No,From_Date", "tbl", new SqlParameter("@dt", global.AppDate.Date));
            foreach (DataRow dr in ds.Tables[0].Rows)
                grd.Rows.Add(dr["Room_No"].ToString(), Convert.ToDateTime(dr["From_Date"]).ToString("dd/MM/yyyy"), Convert.ToDateTime(dr["To_Date"]).ToString("dd/MM/yyyy"));
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            // The combo is a drop-down list, so its text is empty only when no room is picked.
            if (cboroomNo.Text == "")
            {
                MessageBox.Show("Room No Can't be Blank", "Room No");
                cboroomNo.Focus();
                return;
            }
            // Equal dates are allowed, which gives a one-day block.
            if (dtptodate.Value.Date < dtpfromdate.Value.Date)
            {
                MessageBox.Show("To Date Can't be Before From Date", "Date");
                dtptodate.Focus();
                return;
            }
            global.ExecuteNonQuery("insert into FO_Block_Room(Room_No,From_Date,To_Date) values(@roomno,@fromdate,@todate)",
                new SqlParameter("@roomno", cboroomNo.Text), new SqlParameter("@fromdate", dtpfromdate.Value.Date), new SqlParameter("@todate", dtptodate.Value.Date));
            // The room is cleared for the next entry, but the dates stay as they were.
            cboroomNo.SelectedIndex = -1;
            fillblocks();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows.
            if (grd.CurrentRow == null)
            {
                MessageBox.Show("Select a Block to Release", "Block Room");
                return;
            }
            // The block is found by room and both dates, read back from the grid text in the
            // dd/MM/yyyy format that fillblocks wrote. Every row with those same three values is
            // deleted.
            global.ExecuteNonQuery("delete from FO_Block_Room where Room_No=@roomno and From_Date=@fromdate and To_Date=@todate",
                new SqlParameter("@roomno", grd.CurrentRow.Cells[0].Value.ToString()),
                new SqlParameter("@fromdate", DateTime.ParseExact(grd.CurrentRow.Cells[1].Value.ToString(), "dd/MM/yyyy", null)),
                new SqlParameter("@todate", DateTime.ParseExact(grd.CurrentRow.Cells[2].Value.ToString(), "dd/MM/yyyy", null)));
            fillblocks();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
