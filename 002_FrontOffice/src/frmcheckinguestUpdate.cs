using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// Checkin Modification: picks an occupied room and corrects the guest's name and contact
    /// details (POS_Guest), the remark and the expected departure of the stay (FO_Checkin.Exp_Dep
    /// and FO_Checkin_Detail.Exp_Date of its in-house rooms).
    /// </summary>
    public partial class frmcheckinguestUpdate : Form
    {
        string guestid = "";

        public frmcheckinguestUpdate()
        {
            InitializeComponent();
        }

        private void frmcheckinguestUpdate_Load(object sender, EventArgs e)
        {
            fillcheckinrooms();
        }

        private void fillcheckinrooms()
        {
            cboRoomNo.Items.Clear();
            DataSet ds = global.GetDataset("select Room_No from FO_Checkin_Detail where Status='I' order by Room_No", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                cboRoomNo.Items.Add(dr["Room_No"].ToString());
            }
        }

        private void cboRoomNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataSet ds = global.GetDataset("select a.GR_No,a.GuestID,b.GuestName,b.Phone,b.Email,b.Address_Line1,c.Exp_Dep,c.Remark from FO_Checkin_Detail a,POS_Guest b,FO_Checkin c " +
                "where a.GuestID=b.ID and a.GR_No=c.GR_No and a.Property_ID=c.Property_ID and a.Status='I' and a.Room_No=@roomno", "tbl", new SqlParameter("@roomno", cboRoomNo.Text));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                txtRegNo.Text = dr["GR_No"].ToString();
                guestid = dr["GuestID"].ToString();
                txtguestname.Text = dr["GuestName"].ToString();
                txtPhone.Text = dr["Phone"].ToString();
                txtEmail.Text = dr["Email"].ToString();
                txtAddressLine1.Text = dr["Address_Line1"].ToString();
                txtRemark.Text = dr["Remark"].ToString();
                if (dr["Exp_Dep"].ToString() != "")
                    dtpdepdate.Value = Convert.ToDateTime(dr["Exp_Dep"]);
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            if (txtRegNo.Text == "")
            {
                MessageBox.Show("Select Room No", "Room No");
                cboRoomNo.Focus();
            }
            else if (txtguestname.Text.Trim() == "")
            {
                MessageBox.Show("Guest Name Can't be Blank", "Guest Name");
                txtguestname.Focus();
            }
            else
            {
                global.ExecuteNonQuery("update POS_Guest set GuestName=@name,Phone=@phone,Email=@email,Address_Line1=@add1 where ID=@id",
                    new SqlParameter("@name", txtguestname.Text), new SqlParameter("@phone", txtPhone.Text),
                    new SqlParameter("@email", txtEmail.Text), new SqlParameter("@add1", txtAddressLine1.Text), new SqlParameter("@id", guestid));
                global.ExecuteNonQuery("update FO_Checkin set Exp_Dep=@dep,Remark=@remark where GR_No=@regno",
                    new SqlParameter("@dep", dtpdepdate.Value.Date), new SqlParameter("@remark", txtRemark.Text), new SqlParameter("@regno", txtRegNo.Text));
                global.ExecuteNonQuery("update FO_Checkin_Detail set Exp_Date=@dep where GR_No=@regno and Status='I'",
                    new SqlParameter("@dep", dtpdepdate.Value.Date), new SqlParameter("@regno", txtRegNo.Text));
                btnClear_Click(this, new EventArgs());
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            cboRoomNo.SelectedIndex = -1;
            guestid = "";
            txtRegNo.Text = "";
            txtguestname.Text = "";
            txtPhone.Text = "";
            txtEmail.Text = "";
            txtAddressLine1.Text = "";
            txtRemark.Text = "";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
