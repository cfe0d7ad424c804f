/*
 * Offers every in-house registration, shows its guest and rooms, and on confirmation cancels it in
 * one SQL transaction on the shared connection. The cancel is refused while the registration still
 * has postings or receipts that are not cancelled. All four statements run through Exec, which
 * binds the same five parameters every time. Each statement simply uses the names it needs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// Cancels an in-house registration that has nothing posted or received yet: the stay and its
    /// rooms get status 'C', the rooms become vacant and the reason is kept in FO_Operation_Log.
    /// </summary>
    public partial class frmcancelcheckin : Form
    {
        public frmcancelcheckin()
        {
            InitializeComponent();
        }

        private void frmcancelcheckin_Load(object sender, EventArgs e)
        {
            // Only registrations with Status 'I' are offered. The combo is a DropDownList, so its
            // text is always one of them or empty.
            DataSet ds = global.GetDataset("select GR_No from FO_Checkin where Status='I' order by GR_No", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
                cboregno.Items.Add(dr["GR_No"].ToString());
        }

        private void cboregno_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtguestname.Text = "";
            txtrooms.Text = "";
            // Only detail rows still in-house are read, in SN order.
            DataSet ds = global.GetDataset("select a.Room_No,b.GuestName from FO_Checkin_Detail a,POS_Guest b where a.GuestID=b.ID and a.GR_No=@regno and a.Status='I' order by a.SN", "tbl", new SqlParameter("@regno", cboregno.Text));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // The guest name comes from the first row. Room numbers are joined with ", ", so
                // rows for 101 and 102 show "101, 102".
                if (txtguestname.Text == "") txtguestname.Text = dr["GuestName"].ToString();
                txtrooms.Text = txtrooms.Text == "" ? dr["Room_No"].ToString() : txtrooms.Text + ", " + dr["Room_No"].ToString();
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            if (cboregno.Text == "")
            {
                MessageBox.Show("Reg No. Can't be Blank", "Reg No.");
                cboregno.Focus();
                return;
            }
            // The reason is required because it becomes the Remark of the log row.
            if (txtremark.Text == "")
            {
                MessageBox.Show("Remark Can't be Blank", "Remark");
                txtremark.Focus();
                return;
            }
            // A stay with live postings or receipts has money on it and is settled by checkout instead.
            DataSet ds = global.GetDataset("select count(*) from FO_Bill_Trn where Reg_No=@regno and Status<>'C'", "tbl", new SqlParameter("@regno", cboregno.Text));
            DataSet ds1 = global.GetDataset("select count(*) from FO_Rec_Trn where GR_No=@regno and Status<>'C'", "tbl", new SqlParameter("@regno", cboregno.Text));
            // The two counts are added, so 0 postings and 1 receipt gives 1, which blocks the
            // cancel.
            if (Convert.ToInt32(ds.Tables[0].Rows[0][0]) + Convert.ToInt32(ds1.Tables[0].Rows[0][0]) > 0)
            {
                MessageBox.Show("Transactions Exist For This Checkin. It Can't be Cancelled", "Cancel Checkin");
                return;
            }
            // Every Exec call binds its command to this transaction, so the four writes succeed or
            // fail together.
            SqlTransaction tr = global.conn.BeginTransaction();
            try
            {
                // The rooms must be freed first. The subquery finds rooms through detail rows with
                // Status 'I', and the next statement turns those rows to 'C'.
                Exec(tr, "update FO_Room_Mst set Room_Status='V' where RoomNo in (select Room_No from FO_Checkin_Detail where GR_No=@regno and Status='I')");
                Exec(tr, "update FO_Checkin_Detail set Status='C' where GR_No=@regno and Status='I'");
                // The header is updated with no status filter, unlike the detail rows.
                Exec(tr, "update FO_Checkin set Status='C' where GR_No=@regno");
                Exec(tr, "insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(@ipadd,@dt,@uid,'Cancel Checkin',@remark,@regno,'Cancel')");
                tr.Commit();
            }
            catch (Exception ex)
            {
                // Rolling back undoes any room or status change already made. The return keeps the
                // form open with its values for another try.
                tr.Rollback();
                MessageBox.Show(ex.Message, "Error");
                return;
            }
            MessageBox.Show("Checkin Cancelled Successfully", "Cancel Checkin");
            Close();
        }

        private void Exec(SqlTransaction tr, string sql)
        {
            SqlCommand cmd = new SqlCommand(sql, global.conn, tr);
            // Statements that don't name a parameter ignore it, so one helper serves all four.
            cmd.Parameters.AddWithValue("@regno", cboregno.Text);
            cmd.Parameters.AddWithValue("@remark", txtremark.Text);
            // A null IP is sent as DBNull, so the log stores NULL.
            cmd.Parameters.AddWithValue("@ipadd", (object)global.objmain.Get_IPADD() ?? DBNull.Value);
            // The time is stored as text in "yyyy/MM/dd HH:mm" form, so 2:05 pm ends in "14:05".
            cmd.Parameters.AddWithValue("@dt", DateTime.Now.ToString("yyyy/MM/dd HH:mm"));
            cmd.Parameters.AddWithValue("@uid", global.objmain.GetUID());
            cmd.ExecuteNonQuery();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
