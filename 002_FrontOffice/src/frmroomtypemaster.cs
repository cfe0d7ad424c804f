/*
 * Maintains the room type list. The grid shows every row of FO_Room_Type_Mst, and clicking a row
 * loads it into the fields and sets typeid. Save inserts or updates depending on typeid, then
 * clears the form and reloads the grid. Delete passes master.delete both a lookup of the
 * FO_Room_Mst rooms using the ID and the delete statement.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// Room types (FO_Room_Type_Mst: ID, Room_Type, TotalRooms, Status A/I). Rooms store the ID in
    /// FO_Room_Mst.Room_Type; the room chart, reservations and occupancy read the active ones.
    /// </summary>
    public partial class frmroomtypemaster : Form
    {
        // ID of the room type on screen; 0 while a new one is being entered.
        private int typeid = 0;

        public frmroomtypemaster()
        {
            InitializeComponent();
        }

        private void frmroomtypemaster_Load(object sender, EventArgs e)
        {
            // Load labels the form, fills the grid and starts in new-entry mode.
            master.run(() => { global.setFormLabel(this); bindgrid(); cmdNew_Click(this, new EventArgs()); });
        }

        private void bindgrid()
        {
            grd.DataSource = global.GetDataTable("Select ID as [Code],Room_Type as [Room Type],TotalRooms as [Total Rooms],case Status when 'A' then 'Active' when 'I' then 'Inactive' end as Status from FO_Room_Type_Mst order by Room_Type", "tbl");
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            typeid = 0;
            master.clear(this);
            txtroomtype.Focus();
        }

        private void cmdok_Click(object sender, EventArgs e)
        {
            master.run(() =>
            {
                if (!master.filled((txtroomtype, "Room Type"), (cboStatus, "Status"))) return;
                int totalrooms = 0;
                // A blank Total Rooms is saved as 0.
                if (txttotalrooms.Text != "") totalrooms = Convert.ToInt32(txttotalrooms.Text);
                // The stored status is the first letter of the chosen item; for example, Inactive
                // gives I.
                SqlParameter[] prms = { new SqlParameter("@Room_Type", txtroomtype.Text), new SqlParameter("@TotalRooms", totalrooms), new SqlParameter("@Status", cboStatus.Text.Substring(0, 1)), new SqlParameter("@ID", typeid) };
                global.ExecuteNonQuery(typeid == 0 ? "Insert into FO_Room_Type_Mst(Room_Type,TotalRooms,Status) values(@Room_Type,@TotalRooms,@Status)"
                    : "Update FO_Room_Type_Mst set Room_Type=@Room_Type,TotalRooms=@TotalRooms,Status=@Status where ID=@ID", prms);
                // Clearing resets typeid to 0, so the next save inserts unless a row is clicked
                // again.
                cmdNew_Click(this, new EventArgs());
                bindgrid();
            });
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Runs only when a saved type is loaded. The callback clears the form and reloads the
            // grid.
            if (typeid != 0)
                master.delete("select RoomNo from FO_Room_Mst where Room_Type=@ID", "Room Master", "Delete from FO_Room_Type_Mst where ID=@ID", "@ID", typeid,
                    () => { cmdNew_Click(this, new EventArgs()); bindgrid(); });
        }

        private void grd_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header and cell clicks both come here, and a click on the column header row gives
            // -1. Cells follow the grid query order: Code, Room Type, Total Rooms, Status.
            if (e.RowIndex < 0) return;
            typeid = Convert.ToInt32(grd.Rows[e.RowIndex].Cells[0].Value);
            txtroomtype.Text = grd.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
            txttotalrooms.Text = grd.Rows[e.RowIndex].Cells[2].FormattedValue.ToString();
            cboStatus.Text = grd.Rows[e.RowIndex].Cells[3].FormattedValue.ToString();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
