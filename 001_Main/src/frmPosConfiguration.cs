/*
 * bindgrid reloads POS_POS_MST into the read-only grid. Clicking a row copies its cells into the
 * editors. Save looks up the trimmed description, inserts or updates, logs the action, clears the
 * editors and rebinds. Because the description is the lookup key, editing it adds a new outlet and
 * leaves the old one in place.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Points of sale (POS_POS_MST): description, type (0 restaurant, 3 outlet linked to the front
    /// office) and store code. Saving a description already listed updates that outlet, otherwise
    /// a new outlet is added.
    /// </summary>
    public partial class frmPosConfiguration : Form
    {
        public frmPosConfiguration()
        {
            InitializeComponent();
        }

        private void bindgrid()
        {
            // Clearing first stops the rebind after each save from duplicating rows.
            grd.Rows.Clear();
            DataSet ds = globalclass.GetDataset("select ID,POS_DESC,POS_TYP,pos_code from POS_POS_MST order by ID", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
                grd.Rows.Add(dr["ID"].ToString(), dr["POS_DESC"].ToString(), dr["POS_TYP"].ToString() == "3" ? "Front Office" : "Restaurant", dr["pos_code"].ToString());
        }

        private void frmPosConfiguration_Load(object sender, EventArgs e)
        {
            // Starts on Restaurant, so Save always has a type even before a row is clicked.
            cbopostype.SelectedIndex = 0;
            bindgrid();
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            if (txtposdesc.Text.Trim() == "")
            {
                MessageBox.Show("POS Description Can't be Blank", "POS");
                return;
            }
            SqlCommand cmd = new SqlCommand("select ID from POS_POS_MST where POS_DESC=@posdesc", globalclass.conn);
            cmd.Parameters.AddWithValue("@posdesc", txtposdesc.Text.Trim());
            // ExecuteScalar returns null when no description matches, and that null chooses
            // between insert and update.
            object id = cmd.ExecuteScalar();
            // Both statements reuse this command and its @posdesc parameter. Each statement reads
            // only the parameters it names.
            cmd.CommandText = id == null
                ? "insert into POS_POS_MST(POS_DESC,POS_TYP,pos_code,status) values(@posdesc,@postyp,@poscode,'A')"
                : "update POS_POS_MST set POS_TYP=@postyp,pos_code=@poscode where ID=@id";
            // Index 1, Front Office, is stored as 3 and anything else as 0, the same mapping
            // bindgrid reverses.
            cmd.Parameters.AddWithValue("@postyp", cbopostype.SelectedIndex == 1 ? 3 : 0);
            cmd.Parameters.AddWithValue("@poscode", txtposcode.Text.Trim());
            // id ?? 0 gives AddWithValue a value when the lookup found nothing. Only the update
            // reads @id.
            cmd.Parameters.AddWithValue("@id", id ?? 0);
            cmd.ExecuteNonQuery();
            // The logged action follows the same lookup result that picked the statement.
            objmain.InsertTransactionLog(id == null ? "ADD" : "UPDATE", "POS", txtposdesc.Text, "", "S", "M");
            txtposdesc.Text = "";
            txtposcode.Text = "";
            bindgrid();
        }

        private void grd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click arrives with RowIndex -1 and is ignored.
            if (e.RowIndex < 0) return;
            txtposdesc.Text = grd.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
            // The grid holds the type label, not the code, so the combo index is recovered by
            // comparing the displayed text.
            cbopostype.SelectedIndex = grd.Rows[e.RowIndex].Cells[2].FormattedValue.ToString() == "Front Office" ? 1 : 0;
            txtposcode.Text = grd.Rows[e.RowIndex].Cells[3].FormattedValue.ToString();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
