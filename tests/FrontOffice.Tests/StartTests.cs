/*
 * Drives the front-office desk against a freshly built database: each test seeds tables with SQL,
 * starts the desk through the Desk helper, then checks captions, labels, the startup.sys file and
 * the messages the desk showed. Checks on live forms run inside Desk.Run. Screen handlers are set
 * with Desk.When before the step that opens the screen.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FrontOffice.Tests
{
    public class StartTests
    {
        [Fact]
        public void DeskShowsApplicationDateAndRoomCounts()
        {
            Desk.FreshDatabase();
            Desk.Exec("insert into FO_Room_Type_MST(Room_Type) values('Deluxe')");
            // Three rooms, two with Room_Status 'V' and one with 'O', so the start screen should
            // read 3 total, 2 vacant and 1 occupied.
            Desk.Exec("insert into FO_Room_Mst(RoomNo,Room_Type,Status,Room_Status,Property_ID) values('101',1,'A','V',1),('102',1,'A','O',1),('103',1,'A','V',1)");
            // The expected date is read from FO_Config and compared in dd/MMM/yyyy form, the form
            // the caption uses.
            DateTime appDate = Convert.ToDateTime(Desk.Query("select App_Date from FO_Config").Rows[0][0]);
            var mdi = Desk.OpenDesk();
            Desk.Run(() =>
            {
                Assert.Contains("Application Date: " + appDate.ToString("dd/MMM/yyyy"), mdi.Text);
                var start = mdi.MdiChildren.OfType<frmStart>().Single();
                Assert.Equal("3", Desk.Get<Label>(start, "lbltotalrooms").Text);
                Assert.Equal("2", Desk.Get<Label>(start, "lblvacantrooms").Text);
                Assert.Equal("1", Desk.Get<Label>(start, "lbloccrooms").Text);
                mdi.Close();
            });
        }

        [Fact]
        public void J3_An_id_with_no_active_user_gets_no_desk()
        {
            Desk.FreshDatabase();
            Desk.Exec("insert into POS_EMP_MST(UserID,Name,UserTyp,Status) values('gone','Left Us',0,'I')");
            // ghost99 has no row at all, and gone exists only with Status 'I'; both are refused,
            // and each leaves one Not Authorized message.
            Assert.False(Desk.Start("ghost99", mdi => { }));
            Assert.False(Desk.Start("gone", mdi => { }));
            Assert.Equal(new[] { "Permission: Not Authorized", "Permission: Not Authorized" }, Desk.Messages);
            Assert.True(Desk.Start("admin", mdi => Assert.Equal("User ID : admin", Desk.Get<ToolStripStatusLabel>(mdi, "toolStripStatusLabel2").Text)));
        }

        [Fact]
        public void J2_Data_source_asked_when_startup_sys_is_missing_or_names_no_database()
        {
            Desk.FreshDatabase();
            string file = Path.Combine(Application.StartupPath, "startup.sys");
            string[] lines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "startup.sys"));
            Main.frmDataSource asked = null;
            // Two passes: first with startup.sys deleted, then with a copy whose first line, the
            // database name, is blank and whose other three lines are kept.
            foreach (string[] startup in new[] { null, new[] { "", lines[1], lines[2], lines[3] } })
            {
                if (startup == null) File.Delete(file); else File.WriteAllLines(file, startup);
                Desk.When<Main.frmDataSource>(f =>
                {
                    asked = f;
                    Desk.Get<TextBox>(f, "txtDatabase").Text = lines[0];
                    Desk.Get<TextBox>(f, "txtServer").Text = lines[1];
                    Desk.Get<TextBox>(f, "txtUserID").Text = lines[2];
                    Desk.Get<TextBox>(f, "txtPassword").Text = lines[3];
                    Desk.Click(f, "btnok");
                });
                Assert.True(Desk.Start("admin", mdi => { }, true));
                // The data source form must have been shown and then closed by OK, and the file
                // rewritten to match the reference copy line for line.
                Assert.True(asked.IsDisposed);
                Assert.Equal(lines, File.ReadAllLines(file));
                // Cleared so the second pass cannot pass on the first pass's form.
                asked = null;
            }
            // Neither pass may end in a message to the user.
            Assert.Empty(Desk.Messages);
        }
    }
}
