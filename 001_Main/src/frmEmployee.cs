using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Employee / user information (objmain.showEmpInfo): POS_EMP_MST rows — user id, name, role
    /// (POS_USER_TYP), password (kept with objmain.Encrypt_Password) and status. The module windows
    /// handed in by showEmpInfo are kept for the caller.
    /// </summary>
    public partial class frmEmployee : Form
    {
        public System.Windows.Forms.Form frmLab, frmsales, frminv, frmpay, frmfin, frmSchool, frmHospital, frmbnq, frmfo;

        public frmEmployee()
        {
            InitializeComponent();
        }

        private void frmEmployee_Load(object sender, EventArgs e)
        {
            cboStatus.Items.AddRange(new object[] { "Active", "Inactive" });
            cboStatus.SelectedIndex = 0;
            cboUserTyp.DataSource = globalclass.GetDataset("select ID, Description from POS_User_Typ where Status='A' order by Description", "tbl").Tables[0];
            cboUserTyp.DisplayMember = "Description";
            cboUserTyp.ValueMember = "ID";
            FillGrid();
        }

        private void FillGrid()
        {
            grdEmployee.DataSource = globalclass.GetDataset("select a.UserID, a.Name, b.Description as Role, a.Status from POS_Emp_Mst a left join POS_User_Typ b on a.UserTyp=b.ID order by a.UserID", "tbl").Tables[0];
        }

        private void grdEmployee_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            SqlCommand cmd = new SqlCommand("select * from POS_Emp_Mst where UserID=@uid", globalclass.conn);
            cmd.Parameters.AddWithValue("@uid", grdEmployee.Rows[e.RowIndex].Cells["UserID"].Value.ToString());
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                txtUserID.Text = dr["UserID"].ToString();
                txtName.Text = dr["Name"].ToString();
                cboUserTyp.SelectedValue = dr["UserTyp"];
                txtPassword.Text = dr["Password"].ToString() == "" ? "" : new objmain().Decrypt_Password(dr["Password"].ToString());
                cboStatus.SelectedIndex = dr["Status"].ToString() == "I" ? 1 : 0;
            }
            dr.Dispose();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            if (txtUserID.Text.Trim() == "")
            {
                MessageBox.Show("User ID Can't be Blank", "User ID");
                return;
            }
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("Name Can't be Blank", "Name");
                return;
            }
            SqlCommand cmd = new SqlCommand("delete from POS_Emp_Mst where UserID=@uid", globalclass.conn);
            cmd.Parameters.AddWithValue("@uid", txtUserID.Text.Trim());
            cmd.Parameters.AddWithValue("@name", txtName.Text.Trim());
            cmd.Parameters.AddWithValue("@typ", cboUserTyp.SelectedValue ?? 0);
            cmd.Parameters.AddWithValue("@pwd", new objmain().Encrypt_Password(txtPassword.Text));
            cmd.Parameters.AddWithValue("@status", cboStatus.SelectedIndex == 1 ? "I" : "A");
            cmd.ExecuteNonQuery();
            cmd.CommandText = "insert into POS_Emp_Mst (UserID, Name, UserTyp, Password, Status) values (@uid, @name, @typ, @pwd, @status)";
            cmd.ExecuteNonQuery();
            btnnew_Click(sender, e);
            FillGrid();
        }

        private void btnnew_Click(object sender, EventArgs e)
        {
            txtUserID.Text = "";
            txtName.Text = "";
            txtPassword.Text = "";
            cboStatus.SelectedIndex = 0;
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
