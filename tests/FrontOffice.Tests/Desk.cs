using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace FrontOffice.Tests
{
    /// <summary>
    /// Runs the program's forms for the tests: one UI thread, a fresh database made from database/ and reached
    /// through the SQL Server stand-in exactly as the program connects, message boxes answered and logged, and
    /// handlers for dialogs the program opens with ShowDialog.
    /// </summary>
    public static class Desk
    {
        public static readonly List<string> Messages = new List<string>();
        /// <summary>Button texts to press on the next message boxes, in order; a box with none queued is closed.</summary>
        public static readonly Queue<string> Answers = new Queue<string>();
        private static readonly List<KeyValuePair<Type, Action<Form>>> handlers = new List<KeyValuePair<Type, Action<Form>>>();
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        private static System.Windows.Forms.Timer timer;
        /// <summary>Every form seen open, disposed before the next test: Mono's finalizer of an undisposed
        /// owned form fails and holds up the unloading of the test domain.</summary>
        private static readonly HashSet<Form> seen = new HashSet<Form>();

        static Desk()
        {
            var t = new Thread(() =>
            {
                timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => Watch();
                timer.Start();
                foreach (var a in work.GetConsumingEnumerable()) a();
            });
            t.IsBackground = true;
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            // Forms left open would hold up the unloading of the test domain.
            AppDomain.CurrentDomain.DomainUnload += (s, e) =>
            {
                var closed = new ManualResetEventSlim();
                work.Add(() =>
                {
                    DisposeForms();
                    closed.Set();
                });
                closed.Wait(TimeSpan.FromSeconds(20));
                work.CompleteAdding();
            };
        }

        public static string Root
        {
            get
            {
                var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(d.FullName, "FrontOffice.slnx"))) d = d.Parent;
                return d.FullName;
            }
        }

        /// <summary>Runs the body on the UI thread and passes its exception on.</summary>
        public static void Run(Action body)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            work.Add(() =>
            {
                try { body(); Pump(); }
                catch (Exception ex) { error = ex; }
                finally { done.Set(); }
            });
            if (!done.Wait(TimeSpan.FromMinutes(3))) throw new TimeoutException("UI thread did not finish");
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>The test database: hotel_test, or the name in FO_TEST_DB.</summary>
        public static string Database { get { return Environment.GetEnvironmentVariable("FO_TEST_DB") ?? "hotel_test"; } }

        /// <summary>The stand-in: 127.0.0.1, on the port in TDS_PORT when set.</summary>
        public static string Server { get { string port = Environment.GetEnvironmentVariable("TDS_PORT"); return string.IsNullOrEmpty(port) ? "127.0.0.1" : "127.0.0.1," + port; } }

        /// <summary>Makes the test database afresh from database/ and connects to it the way the program starts.</summary>
        public static void FreshDatabase()
        {
            var p = Process.Start(new ProcessStartInfo("bash", "database/create.sh " + Database) { WorkingDirectory = Root, UseShellExecute = false });
            p.WaitForExit();
            if (p.ExitCode != 0) throw new Exception("database/create.sh failed");
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            File.WriteAllLines(Path.Combine(dir, "startup.sys"), new[] { Database, Server, "sa", "frontoffice" });
            Run(() =>
            {
                // Each test starts with no form of an earlier test open (the program finds its forms by name).
                DisposeForms();
                handlers.Clear();
                Answers.Clear();
                Main.globalclass.conn.Close();
                global.conn.Close();
                if (!global.objmain.Alreadyconnect(dir.TrimEnd('/'), 1, "FO", "admin")) throw new Exception("connect failed");
                // The seeded admin's role, as the program's start takes it (an earlier test may have started as another user).
                Main.globalclass.UserTyp = 0;
                Main.objmain.AdminRights = false;
                global.ConnectionOpen();
                // The application date the desk reads at its start, so that set-up made before the desk opens
                // carries it too (an earlier test may have moved it).
                global.AppDate = Convert.ToDateTime(Main.globalclass.GetDataset("select App_Date from FO_Config", "tbl").Tables[0].Rows[0][0]);
            });
            Messages.Clear();
        }

        /// <summary>Runs the program's start (Program.Main) as the user, with the test's startup.sys beside the program
        /// unless the test set it up itself; desk acts on the front-office window the start opens, which is then closed.
        /// Returns whether a desk opened.</summary>
        public static bool Start(string user, Action<frmmdifo> desk, bool ownStartup = false)
        {
            if (!ownStartup) StartupBesideProgram();
            Exception error = null;
            bool opened = false;
            When<frmmdifo>(f => { opened = true; try { desk(f); } catch (Exception ex) { error = ex; } f.Close(); });
            Run(() =>
            {
                Main.globalclass.conn.Close();
                global.conn.Close();
                typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new[] { user } });
            });
            handlers.RemoveAll(h => h.Key == typeof(frmmdifo));
            if (error != null) throw new Exception(error.Message, error);
            return opened;
        }

        /// <summary>Runs the example host (examples/MainHost) the way a program of another module opens Main's screens,
        /// e.g. Host("ShowConfig", "admin", "S"), with the test's startup.sys beside the program.</summary>
        public static void Host(params string[] args)
        {
            StartupBesideProgram();
            Run(() =>
            {
                Main.globalclass.conn.Close();
                System.Reflection.Assembly.Load("MainHost").GetType("MainHost.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { args });
            });
        }

        static void StartupBesideProgram() => File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "startup.sys"), Path.Combine(Application.StartupPath, "startup.sys"), true);

        /// <summary>Opens the front-office window as the program's start does (its Load opens frmStart).</summary>
        public static frmmdifo OpenDesk()
        {
            frmmdifo mdi = null;
            Run(() => { mdi = new frmmdifo(); mdi.Show(); });
            return mdi;
        }

        /// <summary>The next time a form of type T is open, runs the action on it (inside its ShowDialog).</summary>
        public static void When<T>(Action<T> action) where T : Form
        {
            handlers.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => action((T)f)));
        }

        public static T Get<T>(object owner, string name)
        {
            var f = owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.IgnoreCase);
            return (T)f.GetValue(owner);
        }

        public static void Click(object owner, string name)
        {
            object c = Get<object>(owner, name);
            if (c is Button b) b.PerformClick();
            else ((ToolStripItem)c).PerformClick();
            Pump();
        }

        /// <summary>Clicks (twice: double-clicks) a grid's cell the way Mono's X11 driver delivers a click: the
        /// pointer moved onto the cell, then the button messages to the grid's window procedure.</summary>
        public static void ClickCell(DataGridView g, int row, int col, bool twice = false)
        {
            var r = g.GetCellDisplayRectangle(col, row, false);
            int x = r.X + r.Width / 2, y = r.Y + r.Height / 2;
            Cursor.Position = g.PointToScreen(new System.Drawing.Point(x, y));
            foreach (int msg in twice ? new[] { 0x201, 0x202, 0x203, 0x202 } : new[] { 0x201, 0x202 })
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(g, new object[] { Message.Create(g.Handle, msg, (IntPtr)1, (IntPtr)((y << 16) | x)) });
            Pump();
        }

        /// <summary>Clicks the first grid cell that shows the text.</summary>
        public static void ClickCell(DataGridView g, string text, bool twice = false)
        {
            var c = g.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).First(x => x.Visible && x.FormattedValue.ToString() == text);
            ClickCell(g, c.RowIndex, c.ColumnIndex, twice);
        }

        public static DataTable Query(string sql)
        {
            DataTable t = null;
            Run(() => t = Main.globalclass.GetDataset(sql, "tbl").Tables[0]);
            return t;
        }

        public static void Exec(string sql)
        {
            Run(() => new System.Data.SqlClient.SqlCommand(sql, Main.globalclass.conn).ExecuteNonQuery());
        }

        /// <summary>Runs the UI thread's messages until done holds (a minute at most), for forms shown without
        /// a dialog loop and for replies from other threads.</summary>
        public static void WaitFor(Func<bool> done)
        {
            Run(() =>
            {
                var end = DateTime.Now.AddSeconds(60);
                while (!done() && DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(20); }
            });
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }

        private static void DisposeForms()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Concat(seen).ToList())
                if (!f.IsDisposed) f.Dispose();
            seen.Clear();
        }

        private static void Watch()
        {
            // Message boxes first; a handler runs on a dialog only when no box or dialog above it disables it.
            foreach (Form f in Application.OpenForms.Cast<Form>().OrderBy(x => x.GetType().Name != "MessageBoxForm").ToList())
            {
                if (!f.Visible) continue;
                seen.Add(f);
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                    string answer = Answers.Count > 0 ? Answers.Dequeue() : null;
                    var b = f.Controls.OfType<Button>().FirstOrDefault(x => x.Text == answer);
                    if (b != null) b.PerformClick(); else f.Close();
                    return;
                }
                int i = f.Enabled || !f.Modal ? handlers.FindIndex(h => h.Key == f.GetType()) : -1;
                if (i >= 0)
                {
                    var h = handlers[i];
                    handlers.RemoveAt(i);
                    // Run from the form's message loop, not inside this Tick, so that the boxes and dialogs the
                    // handler opens are watched too.
                    f.BeginInvoke(new Action(() => h.Value(f)));
                    return;
                }
            }
        }
    }
}
