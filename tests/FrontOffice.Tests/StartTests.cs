using System;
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
            Desk.Exec("insert into FO_Room_Mst(RoomNo,Room_Type,Status,Room_Status,Property_ID) values('101',1,'A','V',1),('102',1,'A','O',1),('103',1,'A','V',1)");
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
    }
}
