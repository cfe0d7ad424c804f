/*
 * Keeps one table of description-and-status rows, shown in a read-only grid and edited through one
 * text box and one status list. The load handler fills the status list and the grid, a
 * double-click copies a row into the editors and remembers its key, and Save writes either an
 * insert or an update through the shared connection. After each save the form clears itself back
 * to new-entry mode and reloads the grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// The description + status master that frmExpenseHeadMaster, frmmiscelleneous and frmproperymaster show, each
    /// over its own table: rows of table (key idCol, description nameCol), added or changed by description and
    /// status; a row picked in the grid is loaded for change.
    /// </summary>
    public partial class frmDescriptionMaster : Form
    {
        private readonly string table, idCol, nameCol;
        /// <summary>
        /// Key of the row being edited, where 0 means a new row, so Save inserts; any other value
        /// makes Save update that row.
        /// </summary>
        private int id = 0;

        public frmDescriptionMaster(string caption, string label, string table, string idCol, string nameCol)
        {
            InitializeComponent();
            Name = GetType().Name;
            Text = caption;
            label1.Text = label;
            this.table = table;
            this.idCol = idCol;
            this.nameCol = nameCol;
        }

        private void frmDescriptionMaster_Load(object sender, EventArgs e)
        {
            cboStatus.Items.AddRange(new object[] { "Active", "Inactive" });
            cboStatus.SelectedIndex = 0;
            FillGrid();
        }

        private void FillGrid()
        {
            // The name column is aliased as Description so the double-click handler can read it by
            // one fixed name whatever the table is.
            grdMaster.DataSource = globalclass.GetDataset("select " + idCol + ", " + nameCol + " as Description, Status from " + table + " order by " + nameCol, "tbl").Tables[0];
        }

        private void grdMaster_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking the column header gives a row index of -1, which has no data row.
            if (e.RowIndex < 0) return;
            DataGridViewRow r = grdMaster.Rows[e.RowIndex];
            id = Convert.ToInt32(r.Cells[idCol].Value);
            txtDescription.Text = r.Cells["Description"].Value.ToString();
            // A stored "I" selects Inactive at index 1; any other value shows as Active.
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
                ? "insert into " + table + " (" + nameCol + ", Status) values (@desc, @status)"
                : "update " + table + " set " + nameCol + "=@desc, Status=@status where " + idCol + "=@id", globalclass.conn);
            cmd.Parameters.AddWithValue("@desc", txtDescription.Text.Trim());
            cmd.Parameters.AddWithValue("@status", cboStatus.SelectedIndex == 1 ? "I" : "A");
            cmd.Parameters.AddWithValue("@id", id);
            cmd.ExecuteNonQuery();
            // Back to id 0 so that the next Save inserts rather than overwrites the row just
            // saved.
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
