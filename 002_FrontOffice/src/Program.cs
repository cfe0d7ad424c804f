using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace FrontOffice
{
    static class Program
    {
        /// <summary>
        /// Shows the splash, connects through startup.sys beside the program as the user named on
        /// the command line, takes the user's role, then runs the front-office MDI window.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            new frmWelcome().Show();
            Application.DoEvents();
            if (!File.Exists(Application.StartupPath + @"\startup.sys"))
                using (var source = new Main.frmDataSource()) source.ShowDialog();
            if (!global.objmain.Alreadyconnect(Application.StartupPath, new Version(Application.ProductVersion).Major, "FO", args.Length > 0 ? args[0] : ""))
                return;
            // The user's role as the log-in knows it: an active user of POS_Emp_Mst, its type and the type's admin rights.
            DataTable user = new DataTable();
            using (var da = new SqlDataAdapter("select a.UserTyp,b.AdminRights from POS_Emp_Mst a left join POS_User_Typ b on a.UserTyp=b.ID where a.UserID=@uid and a.Status='A'", global::Main.globalclass.conn))
            {
                da.SelectCommand.Parameters.AddWithValue("@uid", global.objmain.GetUID() ?? "");
                da.Fill(user);
            }
            if (user.Rows.Count == 0)
            {
                MessageBox.Show("Not Authorized", "Permission");
                return;
            }
            global.objmain.SetUserTyp(Convert.ToInt32(user.Rows[0]["UserTyp"]));
            global.objmain.Set_AdminRights(user.Rows[0]["AdminRights"] != DBNull.Value && Convert.ToBoolean(user.Rows[0]["AdminRights"]));
            Application.Run(new frmmdifo());
        }
    }
}
