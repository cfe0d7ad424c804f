/*
 * Runs backup and restore as SQL statements over the shared connection, so the path in the box is
 * read by the database server, not by this machine. Load proposes a file name built from the
 * server folder, the database name and today's date. Backup writes to that file. Restore asks
 * first, then moves the connection to master, restores over the current database, and always moves
 * the connection back.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Backup and restore (objmain.ShowBackUpRestore) of the connected database through the server:
    /// BACKUP DATABASE … TO DISK and, after a Yes, RESTORE DATABASE … FROM DISK WITH REPLACE (from master,
    /// then back). The file path is the server's; it starts as the server path (POS_Config) or the
    /// program's folder.
    /// </summary>
    public partial class frmbackuprestore : Form
    {
        public frmbackuprestore()
        {
            InitializeComponent();
        }

        private void frmbackuprestore_Load(object sender, EventArgs e)
        {
            string folder = new objmain().Get_ServerPath();
            if (folder == "") folder = Application.StartupPath;
            // The yyyyMMdd stamp gives a new name each day, while a second backup on the same day
            // reuses the same name.
            txtPath.Text = folder + "/" + globalclass.conn.Database + "_" + DateTime.Now.ToString("yyyyMMdd") + ".bak";
        }

        private void btnbackup_Click(object sender, EventArgs e)
        {
            try
            {
                // The database name is bracket-quoted because it cannot be passed as a parameter.
                // WITH INIT overwrites any backup sets already in the file.
                SqlCommand cmd = new SqlCommand("BACKUP DATABASE " + new SqlCommandBuilder().QuoteIdentifier(globalclass.conn.Database) + " TO DISK = @path WITH INIT", globalclass.conn);
                cmd.Parameters.AddWithValue("@path", txtPath.Text);
                // A timeout of zero lets a long backup run without the command timing out.
                cmd.CommandTimeout = 0;
                cmd.ExecuteNonQuery();
                MessageBox.Show("Backup Completed", "Backup");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Backup");
            }
        }

        private void btnrestore_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Sure to Restore the Database from " + txtPath.Text + "?", "Restore", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            string db = globalclass.conn.Database;
            string quoted = new SqlCommandBuilder().QuoteIdentifier(db);
            try
            {
                // A database cannot be restored while this connection is using it, so the
                // connection switches to master first.
                SqlCommand cmd = new SqlCommand("USE master", globalclass.conn);
                cmd.ExecuteNonQuery();
                cmd.CommandText = "RESTORE DATABASE " + quoted + " FROM DISK = @path WITH REPLACE";
                cmd.Parameters.AddWithValue("@path", txtPath.Text);
                cmd.CommandTimeout = 0;
                cmd.ExecuteNonQuery();
                MessageBox.Show("Restore Completed", "Restore");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Restore");
            }
            finally
            {
                // This runs even when the restore fails, returning the shared connection to the
                // database the rest of the program queries.
                globalclass.conn.ChangeDatabase(db);
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
