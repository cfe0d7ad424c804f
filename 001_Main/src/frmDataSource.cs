using System;
using System.IO;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Asks for the data source when startup.sys is missing or names no database, and writes
    /// startup.sys beside the program in the layout objmain.Alreadyconnect reads: database,
    /// server, user and password, one a line.
    /// </summary>
    public partial class frmDataSource : Form
    {
        public frmDataSource()
        {
            InitializeComponent();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            if (txtDatabase.Text.Trim() == "" || txtServer.Text.Trim() == "")
            {
                MessageBox.Show("Enter Database and Server", "Data Source");
                return;
            }
            File.WriteAllLines(Application.StartupPath + @"\startup.sys", new[] { txtDatabase.Text.Trim(), txtServer.Text.Trim(), txtUserID.Text.Trim(), txtPassword.Text });
            this.Close();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
