/*
 * Loads the Deactivate_Batch flag into the checkbox when the form opens. OK writes the checkbox
 * state back to POS_Config and copies it into objmain.DeactivateBatch, so the running session uses
 * the new value without a restart. Close leaves both the table and the in-memory flag untouched.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Further POS_Config settings that no other screen writes: Deactivate_Batch, read at start-up
    /// into objmain.DeactivateBatch.
    /// </summary>
    public partial class frmNextSetting : Form
    {
        public frmNextSetting()
        {
            InitializeComponent();
        }

        private void frmNextSetting_Load(object sender, EventArgs e)
        {
            DataSet ds = globalclass.GetDataset("select Deactivate_Batch from POS_Config", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // An empty or NULL cell leaves the checkbox unchecked. If several rows exist, the
                // last non-empty one sets it.
                if (dr["Deactivate_Batch"].ToString() != "")
                    chkdeactivatebatch.Checked = Convert.ToBoolean(dr["Deactivate_Batch"]);
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            // The update has no WHERE clause, so every POS_Config row gets the same value.
            SqlCommand cmd = new SqlCommand("Update POS_Config set Deactivate_Batch=@Deactivate_Batch", globalclass.conn);
            cmd.Parameters.AddWithValue("@Deactivate_Batch", chkdeactivatebatch.Checked);
            cmd.ExecuteNonQuery();
            // This runs only after ExecuteNonQuery returns, so a failed update leaves the
            // in-memory flag as it was.
            objmain.DeactivateBatch = chkdeactivatebatch.Checked;
            Close();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
