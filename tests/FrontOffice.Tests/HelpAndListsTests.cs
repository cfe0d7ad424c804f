/*
 * Exercises master-list dialogs and help pickers of the Main module, starting from a fresh
 * database. Each test registers a Desk.When handler that fills and confirms the dialog when it
 * appears. It triggers the dialog through a menu or a global.objmain call inside Desk.Run, then
 * checks the value returned or the row stored.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FrontOffice.Tests
{
    public class HelpAndListsTests
    {
        [Fact]
        public void FloorAddedFromRoomMasterIsOfferedInItsFloorList()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            string[] floors = null;
            // This handler fills the floor dialog that btncatnew opens further down. It is
            // registered first so that it is waiting when that dialog appears.
            Desk.When<Main.frmonlinemaster>(f =>
            {
                Desk.Get<TextBox>(f, "txtDescription").Text = "First Floor";
                Desk.Click(f, "btnok");
                f.Close();
            });
            // The floor dialog is opened from a posted call: Mono fires no timer tick (so no
            // Desk.When handler) while another handler's tick is still running.
            Desk.When<frmRoomMaster>(rm => rm.BeginInvoke((MethodInvoker)(() =>
            {
                Desk.Click(rm, "btncatnew");
                var cbo = Desk.Get<ComboBox>(rm, "cboFloor");
                // GetItemText gives each item's display text, so the test compares what the list
                // shows rather than the bound objects.
                floors = cbo.Items.Cast<object>().Select(cbo.GetItemText).ToArray();
                rm.Close();
            })));
            Desk.Run(() => Desk.Click(mdi, "mnuRoomMaster"));
            Assert.Equal(new[] { "First Floor" }, floors);
            // The new floor is stored in POS_ONLINE_MST with Flag 'FL' and Status 'A'. The room
            // master's floor list offered it right after the save.
            var row = Desk.Query("select Flag, Status from POS_ONLINE_MST where Description='First Floor'").Rows[0];
            Assert.Equal("FL", row["Flag"]);
            Assert.Equal("A", row["Status"]);
        }

        [Fact]
        public void UnitOfMeasurementIsAdded()
        {
            Desk.FreshDatabase();
            Desk.When<Main.frmUnitmst>(f =>
            {
                Desk.Get<TextBox>(f, "txtUnit").Text = "Kg";
                Desk.Click(f, "btnok");
                f.Close();
            });
            Desk.Run(() => global.objmain.showUnitofMeasurement());
            Assert.Equal(1, Desk.Query("select ID from POS_UOM_MST where UOM_DESC='Kg'").Rows.Count);
        }

        [Fact]
        public void HelpPickersReturnThePickedRowsFirstColumn()
        {
            Desk.FreshDatabase();
            Desk.Exec("insert into POS_GEOGRAPHY(Flag,City) values('T','Pune'),('T','Mumbai'),('S','Mumbai State')");
            Desk.Exec("insert into FO_COMPANY_MASTER(Name) values('Acme Travels'),('Blue Corp')");
            string blue = Desk.Query("select ID from FO_COMPANY_MASTER where Name='Blue Corp'").Rows[0][0].ToString();
            string city = null, company = null, none = null, multi = null;

            Desk.When<Main.frmshowonefield>(f => { Desk.Get<TextBox>(f, "txtsearch").Text = "mum"; Desk.Click(f, "btnok"); });
            // The Flag='T' filter drops the 'S' row, so "mum" matches one city. The picker returns
            // the first column of that row, the city name.
            Desk.Run(() => city = global.objmain.Help_OneColum("POS_Geography", "City", "City Name", "City Help", 100, 100, "Flag='T'"));
            Assert.Equal("Mumbai", city);

            Desk.When<Main.frmcodeDescription>(f =>
            {
                // With the description option chosen, "blue" is searched against Name, but the
                // value returned is the first column, the company ID.
                f.optDescription.Checked = true;
                Desk.Get<TextBox>(f, "txtsearch").Text = "blue";
                Desk.Click(f, "btnok");
            });
            Desk.Run(() => company = global.objmain.Help_TwoColumn("FO_Company_Master", "ID", "Name", "ID", "Name", "Company Help", 150, 300, ""));
            Assert.Equal(blue, company);

            // Closing the picker without a choice returns an empty string, not null.
            Desk.When<Main.frmcodeDescription>(f => Desk.Click(f, "btnclose"));
            Desk.Run(() => none = global.objmain.Help_TwoColumn("FO_Company_Master", "ID", "Name", "ID", "Name", "Company Help", 150, 300, ""));
            Assert.Equal("", none);

            Desk.When<Main.frmMultiColumnHelp>(f => { Desk.Get<TextBox>(f, "txtsearch").Text = "acme"; Desk.Click(f, "btnok"); });
            // Column expressions, headings and widths are passed as three parallel lists. The
            // result is the picked row's first column, the company name.
            Desk.Run(() => multi = global.objmain.Help_MultiColumn("select " + (char)1 + " from FO_Company_Master c where c.Status='A'",
                new ArrayList { "c.Name", "c.ID" }, new ArrayList { "Name", "ID" }, "Company Help", 100, 300, new ArrayList { 300, 80 }));
            Assert.Equal("Acme Travels", multi);
        }
    }
}
