using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Miscellaneous master (objmain.showMiscelleneousMaster): rows of POS_MISC_MST, added or changed by
    /// description and status; a row picked in the grid is loaded for change.
    /// </summary>
    public partial class frmmiscelleneous : Form
    {
        private int id = 0;

        public frmmiscelleneous()
        {
            InitializeComponent();
        }

        private void frmmiscelleneous_Load(object sender, EventArgs e)
        {
            cboStatus.Items.AddRange(new object[] { "Active", "Inactive" });
            cboStatus.SelectedIndex = 0;
            FillGrid();
        }

        private void FillGrid()
        {
            grdMisc.DataSource = globalclass.GetDataset("select ID, Description as Description, Status from POS_MISC_MST order by Description", "tbl").Tables[0];
        }

        private void grdMisc_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataGridViewRow r = grdMisc.Rows[e.RowIndex];
            id = Convert.ToInt32(r.Cells["ID"].Value);
            txtDescription.Text = r.Cells["Description"].Value.ToString();
            cboStatus.SelectedIndex = r.Cells["Status"].Value.ToString() == "I" ? 1 : 0;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            if (txtDescription.Text.Trim() == "")
            {
                MessageBox.Show("Description Can't be Blank", "Description");
                return;
            }
            SqlCommand cmd = new SqlCommand(id == 0
                ? "insert into POS_MISC_MST (Description, Status) values (@desc, @status)"
                : "update POS_MISC_MST set Description=@desc, Status=@status where ID=@id", globalclass.conn);
            cmd.Parameters.AddWithValue("@desc", txtDescription.Text.Trim());
            cmd.Parameters.AddWithValue("@status", cboStatus.SelectedIndex == 1 ? "I" : "A");
            cmd.Parameters.AddWithValue("@id", id);
            cmd.ExecuteNonQuery();
            btnnew_Click(sender, e);
            FillGrid();
        }

        private void btnnew_Click(object sender, EventArgs e)
        {
            id = 0;
            txtDescription.Text = "";
            cboStatus.SelectedIndex = 0;
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
