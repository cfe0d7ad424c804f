using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// OTA / travel agents (FO_Agent_Mst: Code, Name, GStin, COMM, Status A/I). Check-in lists the
    /// active ones under "OTA/Travel Agent" and stores the Code as FO_Checkin.AgentID.
    /// </summary>
    public partial class frmagentmaster : Form
    {
        // Code of the agent on screen; 0 while a new one is being entered.
        private int agentcode = 0;

        public frmagentmaster()
        {
            InitializeComponent();
        }

        private void frmagentmaster_Load(object sender, EventArgs e)
        {
            try
            {
                global.setFormLabel(this);
                bindgrid();
                cmdNew_Click(this, new EventArgs());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void bindgrid()
        {
            grd.DataSource = global.GetDataTable("Select Code,Name,GStin as [GSTIN],COMM as [Commission %],case Status when 'A' then 'Active' when 'I' then 'Inactive' end as Status from FO_Agent_Mst order by Name", "tbl");
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            agentcode = 0;
            txtName.Text = "";
            txtgstin.Text = "";
            txtcomm.Text = "";
            cboStatus.SelectedIndex = -1;
            txtName.Focus();
        }

        private void cmdok_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text == "")
                {
                    MessageBox.Show("Name Can't be Blank", "Name");
                    txtName.Focus();
                    return;
                }
                if (cboStatus.Text == "")
                {
                    MessageBox.Show("Status Can't be Blank", "Status");
                    cboStatus.Focus();
                    return;
                }
                double comm = 0;
                if (txtcomm.Text != "") comm = Convert.ToDouble(txtcomm.Text);
                SqlParameter[] prms = { new SqlParameter("@Name", txtName.Text), new SqlParameter("@GStin", txtgstin.Text), new SqlParameter("@COMM", comm), new SqlParameter("@Status", cboStatus.Text.Substring(0, 1)), new SqlParameter("@Code", agentcode) };
                if (agentcode == 0)
                    global.ExecuteNonQuery("Insert into FO_Agent_Mst(Name,GStin,COMM,Status) values(@Name,@GStin,@COMM,@Status)", prms);
                else
                    global.ExecuteNonQuery("Update FO_Agent_Mst set Name=@Name,GStin=@GStin,COMM=@COMM,Status=@Status where Code=@Code", prms);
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
                if (agentcode == 0) return;
                if (MessageBox.Show("Are You Sure to Delete ", "Delete", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
                DataSet ds = global.GetDataset("select GR_No from FO_Checkin where AgentID=@Code", "tbl", new SqlParameter("@Code", agentcode));
                if (ds.Tables[0].Rows.Count > 0)
                {
                    MessageBox.Show("Can't Delete, it is used in Transaction", "Can't Delete");
                    return;
                }
                global.ExecuteNonQuery("Delete from FO_Agent_Mst where Code=@Code", new SqlParameter("@Code", agentcode));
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
            DataSet ds = global.GetDataset("select * from FO_Agent_Mst where Code=@Code", "tbl", new SqlParameter("@Code", grd.Rows[e.RowIndex].Cells[0].Value));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                agentcode = Convert.ToInt32(dr["Code"]);
                txtName.Text = dr["Name"].ToString();
                txtgstin.Text = dr["GStin"].ToString();
                txtcomm.Text = dr["COMM"].ToString();
                cboStatus.Text = dr["Status"].ToString() == "A" ? "Active" : "Inactive";
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
