using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// Companies (FO_Company_Master, Status A/I). Check-in lists the active ones by ID and Name and
    /// copies the address, GST No, city, state and country (POS_Geography IDs) of the one picked.
    /// Also opened from check-in's new-company button, which binds its list again afterwards.
    /// </summary>
    public partial class frmCompanyMaster : Form
    {
        // ID of the company on screen; 0 while a new one is being entered.
        private int compid = 0;

        public frmCompanyMaster()
        {
            InitializeComponent();
        }

        private void frmCompanyMaster_Load(object sender, EventArgs e)
        {
            try
            {
                global.setFormLabel(this);
                bindgeography(cbocity, "City", "T");
                bindgeography(cboState, "State", "S");
                bindgeography(cbocountry, "Country", "C");
                bindgrid();
                cmdNew_Click(this, new EventArgs());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Lists POS_Geography names of one Flag, with the ID as value, as check-in does.
        /// </summary>
        private void bindgeography(ComboBox cbo, string column, string flag)
        {
            DataSet ds = global.GetDataset("select ID," + column + " from POS_GEOGRAPHY where Flag=@Flag order by " + column, "Tbl", new SqlParameter("@Flag", flag));
            cbo.DisplayMember = column;
            cbo.ValueMember = "ID";
            cbo.DataSource = ds.Tables[0];
            cbo.SelectedIndex = -1;
        }

        // NULL when nothing valid is picked, so check-in leaves its own value in place.
        private static object geovalue(ComboBox cbo)
        {
            return cbo.Text == "" || cbo.SelectedValue == null ? DBNull.Value : cbo.SelectedValue;
        }

        private void bindgrid()
        {
            grd.DataSource = global.GetDataTable("Select ID as [Code],Name,GST_No as [GST No],Phone,case Status when 'A' then 'Active' when 'I' then 'Inactive' end as Status from FO_Company_Master order by Name", "tbl");
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            compid = 0;
            txtName.Text = "";
            txtgstno.Text = "";
            txtAddressLine1.Text = "";
            txtAddressLine2.Text = "";
            cbocity.SelectedIndex = -1;
            cboState.SelectedIndex = -1;
            cbocountry.SelectedIndex = -1;
            txtPhone.Text = "";
            cboStatus.SelectedIndex = -1;
            txtName.Focus();
        }

        private void cmdok_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text == "")
                {
                    MessageBox.Show("Company Name Can't be Blank", "Company Name");
                    txtName.Focus();
                    return;
                }
                if (cboStatus.Text == "")
                {
                    MessageBox.Show("Status Can't be Blank", "Status");
                    cboStatus.Focus();
                    return;
                }
                SqlParameter[] prms = { new SqlParameter("@PropertyID", global.objmain.getPropertyID()), new SqlParameter("@Name", txtName.Text),
                    new SqlParameter("@GST_No", txtgstno.Text), new SqlParameter("@Address_Line1", txtAddressLine1.Text),
                    new SqlParameter("@Address_Line2", txtAddressLine2.Text), new SqlParameter("@City", geovalue(cbocity)),
                    new SqlParameter("@State", geovalue(cboState)), new SqlParameter("@Country", geovalue(cbocountry)),
                    new SqlParameter("@Phone", txtPhone.Text), new SqlParameter("@Status", cboStatus.Text.Substring(0, 1)), new SqlParameter("@ID", compid) };
                if (compid == 0)
                    global.ExecuteNonQuery("Insert into FO_Company_Master(PropertyID,Name,GST_No,Address_Line1,Address_Line2,City,State,Country,Phone,Status) values(@PropertyID,@Name,@GST_No,@Address_Line1,@Address_Line2,@City,@State,@Country,@Phone,@Status)", prms);
                else
                    global.ExecuteNonQuery("Update FO_Company_Master set Name=@Name,GST_No=@GST_No,Address_Line1=@Address_Line1,Address_Line2=@Address_Line2,City=@City,State=@State,Country=@Country,Phone=@Phone,Status=@Status where ID=@ID", prms);
                cmdNew_Click(this, new EventArgs());
                bindgrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (compid == 0) return;
                if (MessageBox.Show("Are You Sure to Delete ", "Delete", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
                DataSet ds = global.GetDataset("select GR_No from FO_Checkin_Detail where CompID=@ID", "tbl", new SqlParameter("@ID", compid));
                if (ds.Tables[0].Rows.Count > 0)
                {
                    MessageBox.Show("Can't Delete, it is used in Transaction", "Can't Delete");
                    return;
                }
                global.ExecuteNonQuery("Delete from FO_Company_Master where ID=@ID", new SqlParameter("@ID", compid));
                cmdNew_Click(this, new EventArgs());
                bindgrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void grd_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            cmdNew_Click(this, new EventArgs());
            DataSet ds = global.GetDataset("select * from FO_Company_Master where ID=@ID", "tbl", new SqlParameter("@ID", grd.Rows[e.RowIndex].Cells[0].Value));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                compid = Convert.ToInt32(dr["ID"]);
                txtName.Text = dr["Name"].ToString();
                txtgstno.Text = dr["GST_No"].ToString();
                txtAddressLine1.Text = dr["Address_Line1"].ToString();
                txtAddressLine2.Text = dr["Address_Line2"].ToString();
                if (dr["City"].ToString() != "") cbocity.SelectedValue = dr["City"];
                if (dr["State"].ToString() != "") cboState.SelectedValue = dr["State"];
                if (dr["Country"].ToString() != "") cbocountry.SelectedValue = dr["Country"];
                txtPhone.Text = dr["Phone"].ToString();
                cboStatus.Text = dr["Status"].ToString() == "A" ? "Active" : "Inactive";
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
