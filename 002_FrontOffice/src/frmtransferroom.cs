/*
 * Load fills the source list from in-house check-in rows and the target list from vacant rooms.
 * Choosing a source room loads that stay's registration number, guest and tariff into the form.
 * The Transfer click then passes these fields through Exec into six statements that run in one
 * transaction on the shared global.conn, so the fields must keep the chosen stay until the
 * transaction ends.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// Moves an in-house room of a stay to a vacant room: the stay's room and tariff change, the old
    /// room becomes vacant, the new one occupied, the stay's unbilled postings follow it, and the move
    /// is logged in FO_Transfer_Room for the room transfer report.
    /// </summary>
    public partial class frmtransferroom : Form
    {
        public frmtransferroom()
        {
            InitializeComponent();
        }

        private void frmtransferroom_Load(object sender, EventArgs e)
        {
            DataSet ds = global.GetDataset("select Room_No from FO_Checkin_Detail where Status='I' order by Room_No", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
                cbofromroom.Items.Add(dr["Room_No"].ToString());
            // Vacant active rooms, less those blocked on the application date (as check-in offers them).
            ds = global.GetDataset("select RoomNo from FO_Room_Mst where Status='A' and Room_Status='V' and RoomNo not in (select Room_No from FO_Block_Room where From_Date<=@dt and To_Date>=@dt) order by RoomNo", "tbl", new SqlParameter("@dt", global.AppDate.Date));
            foreach (DataRow dr in ds.Tables[0].Rows)
                cbotoroom.Items.Add(dr["RoomNo"].ToString());
        }

        private void cbofromroom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // If several in-house rows share the room, the loop leaves the last row's values; if
            // there are none, the boxes keep what they showed before.
            DataSet ds = global.GetDataset("select a.GR_No,b.GuestName,a.Tariff from FO_Checkin_Detail a,POS_Guest b where a.GuestID=b.ID and a.Room_No=@roomno and a.Status='I'", "tbl", new SqlParameter("@roomno", cbofromroom.Text));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                txtregno.Text = dr["GR_No"].ToString();
                txtguestname.Text = dr["GuestName"].ToString();
                txtfromtariff.Text = Convert.ToDouble(dr["Tariff"]).ToString("0.00");
                // The new tariff starts equal to the old one (for example 2500.00 carried over),
                // so the transfer keeps the rate unless the user edits it.
                txttotariff.Text = txtfromtariff.Text;
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            if (cbofromroom.Text == "")
            {
                MessageBox.Show("From Room No Can't be Blank", "Room No");
                cbofromroom.Focus();
                return;
            }
            if (cbotoroom.Text == "")
            {
                MessageBox.Show("To Room No Can't be Blank", "Room No");
                cbotoroom.Focus();
                return;
            }
            if (txttotariff.Text == "")
            {
                MessageBox.Show("Tariff Can't be Blank", "Tariff");
                txttotariff.Focus();
                return;
            }
            // SqlClient throws if a command runs on this connection without the pending
            // transaction, which is why Exec takes tr and attaches it to every command.
            SqlTransaction tr = global.conn.BeginTransaction();
            try
            {
                // The stay is matched by registration number, source room and in-house status.
                // Only postings with no bill number follow the guest, so charges already billed
                // stay on the old room.
                Exec(tr, "update FO_Checkin_Detail set Room_No=@to,Tariff=@totariff where GR_No=@regno and Room_No=@from and Status='I'");
                Exec(tr, "update FO_Checkin_Pax_Detail set Room_No=@to where GR_No=@regno and Room_No=@from");
                Exec(tr, "update FO_Bill_Trn set Room_No=@to where Reg_No=@regno and Room_No=@from and (Bill_No is null or Bill_No='')");
                // The old room is freed before the new one is marked occupied, and both updates
                // belong to the same transaction.
                Exec(tr, "update FO_Room_Mst set Room_Status='V' where RoomNo=@from");
                Exec(tr, "update FO_Room_Mst set Room_Status='O' where RoomNo=@to");
                Exec(tr, "insert into FO_Transfer_Room(DT,Reg_No,From_Room,To_Room,From_Tariff,To_Tariff,UID,Remark) values(@dt,@regno,@from,@to,@fromtariff,@totariff,@uid,@remark)");
                tr.Commit();
            }
            catch (Exception ex)
            {
                tr.Rollback();
                MessageBox.Show(ex.Message, "Error");
                return;
            }
            MessageBox.Show("Room Transferred Successfully", "Transfer Room");
            Close();
        }

        /// <summary>
        /// Each call builds a new command and binds all eight parameters from the current control
        /// values, so each SQL text uses only the names it contains. A tariff such as "abc" throws
        /// FormatException on the first call, before any row changes.
        /// </summary>
        private void Exec(SqlTransaction tr, string sql)
        {
            SqlCommand cmd = new SqlCommand(sql, global.conn, tr);
            cmd.Parameters.AddWithValue("@regno", txtregno.Text);
            cmd.Parameters.AddWithValue("@from", cbofromroom.Text);
            cmd.Parameters.AddWithValue("@to", cbotoroom.Text);
            cmd.Parameters.AddWithValue("@fromtariff", Convert.ToDouble(txtfromtariff.Text));
            cmd.Parameters.AddWithValue("@totariff", Convert.ToDouble(txttotariff.Text));
            cmd.Parameters.AddWithValue("@dt", global.AppDate.Date);
            cmd.Parameters.AddWithValue("@uid", global.objmain.GetUID());
            cmd.Parameters.AddWithValue("@remark", txtremark.Text);
            cmd.ExecuteNonQuery();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
