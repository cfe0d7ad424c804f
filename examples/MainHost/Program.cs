using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace MainHost
{
    /// <summary>
    /// A program of the suite hosting Main.dll: connects through startup.sys beside it as objmain does
    /// (the user id is the second argument, default admin), takes the sub-module it stands for (third argument,
    /// e.g. S restaurant POS, I inventory, B banquet; default none) and hands Main its desk's size as a maximised
    /// desk has it, then opens the objmain call named by the first argument (e.g. ShowConfig, ShowBackUpRestore,
    /// showAdminmdi; Form arguments get null) or else the Main form of that name (e.g. frmmoduleinfo,
    /// frmusertypemst, frmEditorConfig) as a dialog.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: MainHost.exe <objmain method | Main form> [user] [sub-module]");
                return 2;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (!File.Exists(Application.StartupPath + @"\startup.sys"))
                using (var source = new Main.frmDataSource()) source.ShowDialog();
            Main.objmain objmain = new Main.objmain();
            if (!objmain.Alreadyconnect(Application.StartupPath, 1, "FO", args.Length > 1 ? args[1] : "admin"))
                return 1;
            // What a program's desk sets at its start: its sub-module, and its size, which Main's screens scale by.
            objmain.Set_SubModule(args.Length > 2 ? args[2] : "");
            objmain.Set_Mdi_width(Screen.PrimaryScreen.WorkingArea.Width);
            objmain.Set_Mdi_Height(Screen.PrimaryScreen.WorkingArea.Height);
            MethodInfo call = typeof(Main.objmain).GetMethods().FirstOrDefault(m => m.Name == args[0]);
            if (call != null)
            {
                object result = call.Invoke(objmain, new object[call.GetParameters().Length]);
                if (result != null) Console.WriteLine(result);
                return 0;
            }
            Type form = typeof(Main.objmain).Assembly.GetType("Main." + args[0], false, true);
            if (form == null || !typeof(Form).IsAssignableFrom(form))
            {
                Console.Error.WriteLine("no objmain call or Main form named " + args[0]);
                return 2;
            }
            using (var dialog = (Form)Activator.CreateInstance(form)) dialog.ShowDialog();
            return 0;
        }
    }
}
