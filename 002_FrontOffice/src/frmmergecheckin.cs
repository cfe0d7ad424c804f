/*
 * Lets the user pick two in-house registrations and fold the first into the second. Both lists are
 * filled from FO_Checkin rows with Status 'I', and picking an entry shows its guest and rooms
 * through findguestrooms. btnok_Click checks the choice and reads the target's highest SN and
 * date. It then runs every update, the delete and the log insert through Exec inside one
 * transaction on global.conn, so either all of them are kept or none are.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// Merges one in-house registration into another: its rooms follow the rooms of the target
    /// (next SNs, the target's date), its extra persons, postings and receipts take the target's
    /// number, and the emptied registration is removed. The merge is kept in FO_Operation_Log.
    /// </summary>
    public partial class frmmergecheckin : Form
    {
        public frmmergecheckin()
        {
            InitializeComponent();
        }

        private void frmmergecheckin_Load(object sender, EventArgs e)
        {
            DataSet ds = global.GetDataset("select GR_No from FO_Checkin where Status='I' order by GR_No", "tbl");
            // Both lists get the same numbers, so the same registration can be picked on both
            // sides; btnok_Click rejects that case.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                cbofromreg.Items.Add(dr["GR_No"].ToString());
                cbotoreg.Items.Add(dr["GR_No"].ToString());
            }
        }

        private string findguestrooms(string regno)
        {
            // Builds the guest name of the first in-house room by SN, then adds every room number.
            // For example, rooms 101 and 102 give "Name - 101, 102". The result is empty when no
            // in-house rows match.
            string txt = "";
            DataSet ds = global.GetDataset("select a.Room_No,b.GuestName from FO_Checkin_Detail a,POS_Guest b where a.GuestID=b.ID and a.GR_No=@regno and a.Status='I' order by a.SN", "tbl", new SqlParameter("@regno", regno));
            foreach (DataRow dr in ds.Tables[0].Rows)
                txt = txt == "" ? dr["GuestName"].ToString() + " - " + dr["Room_No"].ToString() : txt + ", " + dr["Room_No"].ToString();
            return txt;
        }

        private void cbofromreg_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtfromguest.Text = findguestrooms(cbofromreg.Text);
        }

        private void cbotoreg_SelectedIndexChanged(object sender, EventArgs e)
        {
            txttoguest.Text = findguestrooms(cbotoreg.Text);
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            if (cbofromreg.Text == "")
            {
                MessageBox.Show("From Reg No. Can't be Blank", "Reg No.");
                cbofromreg.Focus();
                return;
            }
            if (cbotoreg.Text == "")
            {
                MessageBox.Show("To Reg No. Can't be Blank", "Reg No.");
                cbotoreg.Focus();
                return;
            }
            if (cbofromreg.Text == cbotoreg.Text)
            {
                MessageBox.Show("Select Two Different Reg No.", "Merge Checkin");
                cbotoreg.Focus();
                return;
            }
            // Takes all source rows whatever their status, ordered by SN, so they keep their order
            // after renumbering.
            DataSet ds = global.GetDataset("select SN from FO_Checkin_Detail where GR_No=@regno order by SN", "tbl", new SqlParameter("@regno", cbofromreg.Text));
            DataSet dsto = global.GetDataset("select max(a.SN),b.DT from FO_Checkin_Detail a,FO_Checkin b where a.GR_No=b.GR_No and b.GR_No=@regno group by b.DT", "tbl", new SqlParameter("@regno", cbotoreg.Text));
            // For example, a target max SN of 3 and source SNs 1 and 2 become SNs 4 and 5 under
            // the target's number.
            int sn = Convert.ToInt32(dsto.Tables[0].Rows[0][0]);
            DateTime dt = Convert.ToDateTime(dsto.Tables[0].Rows[0][1]);
            SqlTransaction tr = global.conn.BeginTransaction();
            try
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    sn++;
                    // Each row is found by the source number and its old SN, then given the target
                    // number, the next SN and the target's DT.
                    Exec(tr, "update FO_Checkin_Detail set GR_No=@to,SN=@sn,DT=@dt where GR_No=@from and SN=@oldsn", new SqlParameter("@sn", sn), new SqlParameter("@dt", dt), new SqlParameter("@oldsn", dr["SN"]));
                }
                Exec(tr, "update FO_Checkin_Pax_Detail set GR_No=@to where GR_No=@from");
                Exec(tr, "update FO_Bill_Trn set Reg_No=@to where Reg_No=@from");
                Exec(tr, "update FO_Rec_Trn set GR_No=@to where GR_No=@from");
                // The header is removed only after its rooms, persons, postings and receipts have
                // moved to the target.
                Exec(tr, "delete from FO_Checkin where GR_No=@from");
                // Ref_No holds the target number. A null IP address is stored as DBNull, and the
                // time is sent as a formatted string.
                Exec(tr, "insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(@ipadd,@now,@uid,'Merge Checkin',@remark,@to,'Merge')", new SqlParameter("@remark", cbofromreg.Text + " To " + cbotoreg.Text),
                    new SqlParameter("@ipadd", (object)global.objmain.Get_IPADD() ?? DBNull.Value), new SqlParameter("@now", DateTime.Now.ToString("yyyy/MM/dd HH:mm")), new SqlParameter("@uid", global.objmain.GetUID()));
                tr.Commit();
            }
            catch (Exception ex)
            {
                // On any failure nothing is kept, and the form stays open with both selections
                // still made.
                tr.Rollback();
                MessageBox.Show(ex.Message, "Error");
                return;
            }
            MessageBox.Show("Checkin Merged Successfully", "Merge Checkin");
            Close();
        }

        private void Exec(SqlTransaction tr, string sql, params SqlParameter[] prms)
        {
            // Adds @from and @to from the two combo boxes to every command, so each statement may
            // use them, then appends the caller's extra parameters. The command runs on the shared
            // connection inside tr.
            SqlCommand cmd = new SqlCommand(sql, global.conn, tr);
            cmd.Parameters.AddWithValue("@from", cbofromreg.Text);
            cmd.Parameters.AddWithValue("@to", cbotoreg.Text);
            cmd.Parameters.AddRange(prms);
            cmd.ExecuteNonQuery();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
