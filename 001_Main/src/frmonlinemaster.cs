using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// One lookup list of POS_Online_Mst, chosen by strFlag: FL floors, BD bed types, TL titles,
    /// VP visit purposes, VN venues, and the e-mail lists of frmEmailSetting (Y bill, Z day end,
    /// KC KOT cancel, BC bill cancel, BM bill modification). Rows are added with that Flag; a row
    /// picked in the grid is edited or removed by its ID. Status is stored as 'A' or 'I'.
    /// </summary>
    public partial class frmonlinemaster : Form
    {
        public string strFlag;
        private int editid;

        public frmonlinemaster()
        {
            InitializeComponent();
        }

        private void frmonlinemaster_Load(object sender, EventArgs e)
        {
            try
            {
                switch (strFlag)
                {
                    case "FL": this.Text = "Floor Master"; break;
                    case "BD": this.Text = "Bed Type Master"; break;
                    case "TL": this.Text = "Title Master"; break;
                    case "VP": this.Text = "Visit Purpose Master"; break;
                    case "VN": this.Text = "Venue Master"; break;
                    default: this.Text = "E-mail List"; label1.Text = "E-mail"; break;
                }
                objmain.setFormLabel(this);
                grd.BackgroundColor = objmain.grdbackcolor;
                bindgrid();
                btnclear_Click(this, new EventArgs());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void bindgrid()
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select ID,Description,case Status when 'A' then 'Active' else 'Inactive' end as [Status] from POS_Online_Mst where Flag=@Flag order by Description", globalclass.conn);
            da.SelectCommand.Parameters.AddWithValue("@Flag", strFlag);
            da.Fill(dt);
            grd.DataSource = dt;
            grd.Columns[0].Visible = false;
            grd.Columns[1].Width = 250;
        }

        private void btnclear_Click(object sender, EventArgs e)
        {
            txtDescription.Text = "";
            cboStatus.SelectedIndex = 0;
            editid = 0;
            txtDescription.Focus();
        }

        /// <summary>
        /// Inserts a new row with strFlag, or updates the row picked in the grid (editid).
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            if (txtDescription.Text.Trim() == "")
            {
                MessageBox.Show(label1.Text + " Can't be Blank", label1.Text);
                txtDescription.Focus();
                return;
            }
            try
            {
                SqlCommand cmd = new SqlCommand();
                if (editid == 0)
                {
                    cmd.CommandText = "insert into POS_Online_Mst(Description,Flag,Status) values(@Description,@Flag,@Status)";
                    cmd.Parameters.AddWithValue("@Flag", strFlag);
                }
                else
                {
                    cmd.CommandText = "update POS_Online_Mst set Description=@Description,Status=@Status where ID=@ID";
                    cmd.Parameters.AddWithValue("@ID", editid);
                }
                cmd.Parameters.AddWithValue("@Description", txtDescription.Text.Trim());
                cmd.Parameters.AddWithValue("@Status", cboStatus.Text.Substring(0, 1));
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();
                objmain.InsertTransactionLog(editid == 0 ? "ADD" : "UPDATE", this.Text, txtDescription.Text, editid == 0 ? "" : editid.ToString(), "S", "M");
                bindgrid();
                btnclear_Click(this, new EventArgs());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            if (editid == 0)
                return;
            if (MessageBox.Show("Are You Sure to Delete ", "Delete", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            try
            {
                SqlCommand cmd = new SqlCommand("delete from POS_Online_Mst where ID=@ID", globalclass.conn);
                cmd.Parameters.AddWithValue("@ID", editid);
                cmd.ExecuteNonQuery();
                objmain.InsertTransactionLog("DELETE", this.Text, txtDescription.Text, editid.ToString(), "S", "M");
                bindgrid();
                btnclear_Click(this, new EventArgs());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Picking a row loads it for editing or removal. Column 0 is the hidden ID.
        /// </summary>
        private void grd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            editid = Convert.ToInt32(grd.Rows[e.RowIndex].Cells[0].Value);
            txtDescription.Text = grd.Rows[e.RowIndex].Cells[1].Value.ToString();
            cboStatus.Text = grd.Rows[e.RowIndex].Cells[2].Value.ToString();
        }
    }
}
