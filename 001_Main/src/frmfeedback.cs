/*
 * Keeps the feedback questions of POS_FEEDBACK_MST in a grid with one entry box. Load, Save and
 * Delete each end by calling bindgrid, which clears the grid and refills it from the table by ID,
 * so the grid matches the table after every change.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Guest feedback questions (POS_FEEDBACK_MST): Save adds the question typed, the grid's
    /// Delete button removes one.
    /// </summary>
    public partial class frmfeedback : Form
    {
        public frmfeedback()
        {
            InitializeComponent();
        }

        private void bindgrid()
        {
            grd.Rows.Clear();
            // Each row fills the three designer columns: hidden ID, the question, and the button
            // caption Delete.
            DataSet ds = globalclass.GetDataset("select ID,Question from POS_FEEDBACK_MST order by ID", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
                grd.Rows.Add(dr["ID"].ToString(), dr["Question"].ToString(), "Delete");
        }

        private void frmfeedback_Load(object sender, EventArgs e)
        {
            bindgrid();
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as blank, and the stored text is trimmed too.
            if (txtquestion.Text.Trim() == "")
            {
                MessageBox.Show("Question Can't be Blank", "Feedback");
                return;
            }
            // New questions get Status 'A'; no ID is supplied here.
            SqlCommand cmd = new SqlCommand("insert into POS_FEEDBACK_MST(Question,Status) values(@question,'A')", globalclass.conn);
            cmd.Parameters.AddWithValue("@question", txtquestion.Text.Trim());
            cmd.ExecuteNonQuery();
            txtquestion.Text = "";
            bindgrid();
        }

        private void grd_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 2 is the Delete button; column 0 holds the ID.
            if (e.RowIndex >= 0 && e.ColumnIndex == 2)
            {
                // Header clicks (RowIndex -1) are skipped by the check above; deletion happens at
                // once, without confirmation.
                SqlCommand cmd = new SqlCommand("delete from POS_FEEDBACK_MST where ID=@id", globalclass.conn);
                cmd.Parameters.AddWithValue("@id", grd.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
                cmd.ExecuteNonQuery();
                bindgrid();
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
