/*
 * Load offers only group registrations that still have more than one in-house room. Choosing one
 * shows the SN 1 guest and lists the other rooms. The split runs five statements through Exec
 * inside one transaction, each bound to the same combo values, so all of them take effect or none
 * does. The new header is inserted first and FO_Config is advanced last.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// Takes one room out of a group registration into a registration of its own: a new number
    /// from FO_Config.Reg_No with a copy of the group's stay header, the room as its SN 1, and the
    /// room's extra persons and unbilled postings moved with it.
    /// </summary>
    public partial class frmRoomSplit : Form
    {
        public frmRoomSplit()
        {
            InitializeComponent();
        }

        private void frmRoomSplit_Load(object sender, EventArgs e)
        {
            // Grouping with count(*)>1 keeps only registrations with at least two in-house rooms,
            // since a single room has nothing to split from.
            DataSet ds = global.GetDataset("select GR_No from FO_Checkin_Detail where Status='I' group by GR_No having count(*)>1 order by GR_No", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
                cboregno.Items.Add(dr["GR_No"].ToString());
        }

        private void cboregno_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboroomNo.Items.Clear();
            txtguestname.Text = "";
            // Rows come back in SN order, and the loop below sorts them into the guest name and
            // the room list.
            DataSet ds = global.GetDataset("select a.Room_No,a.SN,b.GuestName from FO_Checkin_Detail a,POS_Guest b where a.GuestID=b.ID and a.GR_No=@regno and a.Status='I' order by a.SN", "tbl", new SqlParameter("@regno", cboregno.Text));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // SN 1 is the room that carries the group, so only the other rooms can leave it.
                if (Convert.ToInt32(dr["SN"]) == 1) txtguestname.Text = dr["GuestName"].ToString();
                else cboroomNo.Items.Add(dr["Room_No"].ToString());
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
            if (cboroomNo.Text == "")
            {
                MessageBox.Show("Room No Can't be Blank", "Room No");
                cboroomNo.Focus();
                return;
            }
            // The new registration number is the value currently stored in FO_Config, and it is
            // advanced at the end of the same transaction.
            string newreg = global.ExecuteScalar("Select Reg_No from FO_Config");
            SqlTransaction tr = global.conn.BeginTransaction();
            try
            {
                // The header is copied whole from the group's FO_Checkin row, so the new
                // registration starts with the same dates, agent, status and folio.
                Exec(tr, "insert into FO_Checkin(GR_No,DT,Property_ID,C_Type,AgentID,Booking_No,Remark,Visit_Purpose,Arrival_Date,Arrival_Time,Exp_Dep,Exp_Time,Status,UID,Folio) select @newreg,DT,Property_ID,C_Type,AgentID,Booking_No,Remark,Visit_Purpose,Arrival_Date,Arrival_Time,Exp_Dep,Exp_Time,Status,UID,Folio from FO_Checkin where GR_No=@regno", newreg);
                // Only the room's in-house row moves, and it becomes SN 1 so that it carries the
                // new registration.
                Exec(tr, "update FO_Checkin_Detail set GR_No=@newreg,SN=1 where GR_No=@regno and Room_No=@roomno and Status='I'", newreg);
                Exec(tr, "update FO_Checkin_Pax_Detail set GR_No=@newreg where GR_No=@regno and Room_No=@roomno", newreg);
                // Only postings not yet on a bill (Bill_No null) move; billed postings stay with
                // the group.
                Exec(tr, "update FO_Bill_Trn set Reg_No=@newreg where Reg_No=@regno and Room_No=@roomno and Bill_No is null", newreg);
                // Here the third argument is the next number, so @newreg binds
                // GenNextNumber(newreg) and FO_Config holds the number for the following
                // registration. @regno and @roomno are bound but this statement does not use them.
                Exec(tr, "update FO_Config set Reg_No=@newreg", global.GenNextNumber(newreg));
                tr.Commit();
            }
            catch (Exception ex)
            {
                // Rolling back undoes every statement above. The form stays open and FO_Config
                // keeps its number.
                tr.Rollback();
                MessageBox.Show(ex.Message, "Error");
                return;
            }
            MessageBox.Show("Room " + cboroomNo.Text + " Split To Reg No. " + newreg, "Group Checkin Split");
            Close();
        }

        /// <summary>
        /// All three parameters are bound on every call, read from the current combo texts, so
        /// every statement uses the same registration and room.
        /// </summary>
        private void Exec(SqlTransaction tr, string sql, string newreg)
        {
            SqlCommand cmd = new SqlCommand(sql, global.conn, tr);
            cmd.Parameters.AddWithValue("@newreg", newreg);
            cmd.Parameters.AddWithValue("@regno", cboregno.Text);
            cmd.Parameters.AddWithValue("@roomno", cboroomNo.Text);
            cmd.ExecuteNonQuery();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
