using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Company information (objmain.showCompInfo): the POS_Comp row — name, address, contact — that
    /// reports, receipts and frmmoduleinfo read. Save updates the row, or inserts it when there is none.
    /// </summary>
    public partial class frmcompinfo : Form
    {
        public frmcompinfo()
        {
            InitializeComponent();
        }

        private void frmcompinfo_Load(object sender, EventArgs e)
        {
            DataSet ds = globalclass.GetDataset("select * from POS_Comp", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                txtCompName.Text = dr["Comp_Name"].ToString();
                txtAdd1.Text = dr["Add1"].ToString();
                txtAdd2.Text = dr["Add2"].ToString();
                txtAdd3.Text = dr["Add3"].ToString();
                txtCity.Text = dr["City"].ToString();
                txtPin.Text = dr["Pin"].ToString();
                txtPhone.Text = dr["Phone"].ToString();
                txtEmail.Text = dr["Email"].ToString();
                txtWebsite.Text = dr["Website"].ToString();
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            if (txtCompName.Text.Trim() == "")
            {
                MessageBox.Show("Company Name Can't be Blank", "Company");
                return;
            }
            bool exists = globalclass.GetDataset("select * from POS_Comp", "tbl").Tables[0].Rows.Count > 0;
            SqlCommand cmd = new SqlCommand(exists
                ? "update POS_Comp set Comp_Name=@name, Add1=@add1, Add2=@add2, Add3=@add3, City=@city, Pin=@pin, Phone=@phone, Email=@email, Website=@website"
                : "insert into POS_Comp (Comp_Name, Add1, Add2, Add3, City, Pin, Phone, Email, Website) values (@name, @add1, @add2, @add3, @city, @pin, @phone, @email, @website)", globalclass.conn);
            cmd.Parameters.AddWithValue("@name", txtCompName.Text.Trim());
            cmd.Parameters.AddWithValue("@add1", txtAdd1.Text);
            cmd.Parameters.AddWithValue("@add2", txtAdd2.Text);
            cmd.Parameters.AddWithValue("@add3", txtAdd3.Text);
            cmd.Parameters.AddWithValue("@city", txtCity.Text);
            cmd.Parameters.AddWithValue("@pin", txtPin.Text);
            cmd.Parameters.AddWithValue("@phone", txtPhone.Text);
            cmd.Parameters.AddWithValue("@email", txtEmail.Text);
            cmd.Parameters.AddWithValue("@website", txtWebsite.Text);
            cmd.ExecuteNonQuery();
            this.Close();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
