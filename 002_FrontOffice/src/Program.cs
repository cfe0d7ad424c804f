using System;
using System.IO;
using System.Windows.Forms;

namespace FrontOffice
{
    static class Program
    {
        /// <summary>
        /// Shows the splash, connects through startup.sys beside the program as the user named on
        /// the command line, then runs the front-office MDI window.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            new frmWelcome().Show();
            Application.DoEvents();
            if (!File.Exists(Application.StartupPath + @"\startup.sys"))
                new Main.frmDataSource().ShowDialog();
            if (!global.objmain.Alreadyconnect(Application.StartupPath, new Version(Application.ProductVersion).Major, "FO", args.Length > 0 ? args[0] : ""))
                return;
            Application.Run(new frmmdifo());
        }
    }
}
