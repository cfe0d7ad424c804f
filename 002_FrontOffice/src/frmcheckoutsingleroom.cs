/*
 * Lists in-house rooms that share their registration with another in-house room, shows the chosen
 * room's registration, guest, arrival date and in-house room count, and on Checkout marks that
 * room's detail row departed and the room vacant. The read-only boxes filled on selection are what
 * btnok_Click checks and uses as its key.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// Checks out one room of a group check-in while the others stay: the room's detail row is set
    /// checked out ('O') on AppDate and the room vacant. No bill is made; the room's postings stay on
    /// the registration and are billed when the group checks out (frmcheckout). Only rooms whose
    /// registration still has another room in house are offered.
    /// </summary>
    public partial class frmcheckoutsingleroom : Form
    {
        public frmcheckoutsingleroom()
        {
            InitializeComponent();
        }

        private void frmcheckoutsingleroom_Load(object sender, EventArgs e)
        {
            try
            {
                // A room is listed only if more than one 'I' row has its GR_No and Property_ID, so
                // the last room of a registration never appears here.
                CheckoutShared.Fill(cboroomNo, "select a.Room_No from FO_Checkin_Detail a where a.Status='I' and (select count(*) from FO_Checkin_Detail b where b.GR_No=a.GR_No and b.Property_ID=a.Property_ID and b.Status='I')>1 order by a.Room_No");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void cboroomNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Cleared first so a room with no matching row leaves txtregno blank, which
                // btnok_Click refuses.
                txtregno.Text = ""; txtguestname.Text = ""; txtarrivaldate.Text = ""; txtrooms.Text = "";
                DataSet ds = global.GetDataset("select d.GR_No,b.GuestName,x.Arrival_Date,(select count(*) from FO_Checkin_Detail c where c.GR_No=d.GR_No and c.Property_ID=d.Property_ID and c.Status='I') as Rooms from FO_Checkin_Detail d join FO_Checkin x on x.GR_No=d.GR_No and x.Property_ID=d.Property_ID left outer join POS_Guest b on d.GuestID=b.ID where d.Room_No=@roomno and d.Status='I'", "tbl", new SqlParameter("@roomno", cboroomNo.Text));
                // If several rows match, the last one fills the boxes.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    txtregno.Text = dr["GR_No"].ToString();
                    txtguestname.Text = dr["GuestName"].ToString();
                    txtarrivaldate.Text = Convert.ToDateTime(dr["Arrival_Date"]).ToString("dd/MM/yyyy");
                    // The count includes the selected room itself.
                    txtrooms.Text = dr["Rooms"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CheckoutShared.Picked(cboroomNo, txtregno.Text != "", "Room No.", "Invalid Room. Please select from the list.")) return;
                // Departure date is AppDate but the time is the machine clock; the Status='I'
                // filter means a repeat run changes no detail row.
                global.ExecuteNonQuery("update FO_Checkin_Detail set Status='O',Dep_Date=@dt,Dep_Time=@time where GR_No=@regno and Room_No=@roomno and Status='I'",
                    new SqlParameter("@dt", global.AppDate.Date), new SqlParameter("@time", DateTime.Now), new SqlParameter("@regno", txtregno.Text), new SqlParameter("@roomno", cboroomNo.Text));
                // Set by room number alone, whatever the detail update changed.
                global.ExecuteNonQuery("update FO_Room_Mst set Room_Status='V' where RoomNo=@roomno", new SqlParameter("@roomno", cboroomNo.Text));
                MessageBox.Show("Room " + cboroomNo.Text + " Checked Out Successfully", "Checkout");
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnClose_Click(object sender, EventArgs e) => Close();

        private void frmcheckoutsingleroom_Paint(object sender, PaintEventArgs e) => CheckoutShared.Paint(this, e);
    }
}
