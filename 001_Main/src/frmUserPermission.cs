using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Supervisor permission (objmain.CheckUserPermission): a supervisor's user id and password allow an
    /// operation the current user lacks. The supervisor must be active in POS_EMP_MST with that password
    /// and hold the right — an admin role, or opflag set for (mod, op) in POS_USER_Right; getuserid then
    /// receives the supervisor's id, otherwise nothing is handed back.
    /// </summary>
    public partial class frmUserPermission : Form
    {
        public string op;
        public string mod;
        public string opflag;
        public System.Action<string> getuserid;

        public frmUserPermission()
        {
            InitializeComponent();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            objmain objm = new objmain();
            string uid = txtUserID.Text.Trim();
            SqlDataAdapter da = new SqlDataAdapter("select a.Password, a.UserTyp, b.AdminRights from POS_Emp_Mst a left join POS_User_Typ b on a.UserTyp=b.ID where a.UserID=@uid and a.Status='A'", globalclass.conn);
            da.SelectCommand.Parameters.AddWithValue("@uid", uid);
            DataTable dt = new DataTable();
            da.Fill(dt);
            if (dt.Rows.Count == 0 || dt.Rows[0]["Password"].ToString() == "" || objm.Decrypt_Password(dt.Rows[0]["Password"].ToString()) != txtPassword.Text)
            {
                MessageBox.Show("Invalid User ID or Password", "User Permission");
                txtPassword.Text = "";
                return;
            }
            DataRow dr = dt.Rows[0];
            bool allowed = dr["UserTyp"].ToString() == "0" || (dr["AdminRights"] != DBNull.Value && Convert.ToBoolean(dr["AdminRights"]))
                || objm.Get_UserRight(uid, op, mod, opflag);
            if (!allowed)
            {
                MessageBox.Show("Not Authorized", "User Permission");
                return;
            }
            if (getuserid != null) getuserid(uid);
            this.Close();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
