/*
 * Calls the program's data code directly against a fresh database inside Desk.Run. Both dataset
 * helpers read the same company row, a parameterised insert and read keeps an apostrophe and a
 * non-ASCII character, and the server date comes back close to the local clock.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace FrontOffice.Tests
{
    /// <summary>The program's own data code against a fresh database, through the SQL Server stand-in.</summary>
    public class DataAccessTests
    {
        [Fact]
        public void BothHelpersReadTheStartUpRows()
        {
            Desk.FreshDatabase();
            Desk.Run(() =>
            {
                // Two separate helpers are compared. The second runs a bracketed query for the
                // same column, so the values agree only if both reach the same data.
                DataSet main = Main.globalclass.GetDataset("select Comp_Name,Property_ID from POS_Comp", "tbl");
                DataSet fo = global.GetDataset("select [Comp_Name] from [POS_COMP]", "tbl");
                Assert.Equal(1, main.Tables[0].Rows.Count);
                Assert.Equal(main.Tables[0].Rows[0]["Comp_Name"], fo.Tables["tbl"].Rows[0][0]);
                // An unknown table makes global.GetDataset return null rather than throw.
                Assert.Null(global.GetDataset("select * from No_Such_Table", "tbl"));
            });
        }

        [Fact]
        public void ParameterisedCommandKeepsQuotesAndUnicode()
        {
            Desk.FreshDatabase();
            Desk.Run(() =>
            {
                // SCOPE_IDENTITY returns the ID created by the insert in the same batch.
                // ExecuteScalar returns it as a number, and Convert.ToInt32 narrows it for the
                // lookup.
                var cmd = new SqlCommand("insert into FO_Room_Type_MST(Room_Type,TotalRooms) values(@name,@rooms); select SCOPE_IDENTITY()", global.conn);
                cmd.Parameters.AddWithValue("@name", "King's Suite \u20b9");
                cmd.Parameters.AddWithValue("@rooms", 4);
                int id = Convert.ToInt32(cmd.ExecuteScalar());
                var read = new SqlCommand("select Room_Type,TotalRooms from FO_Room_Type_MST where ID=@id", global.conn);
                read.Parameters.AddWithValue("@id", id);
                using (SqlDataReader dr = read.ExecuteReader())
                {
                    Assert.True(dr.Read());
                    Assert.Equal("King's Suite \u20b9", dr.GetString(0));
                    Assert.Equal(4, dr.GetInt32(1));
                }
            });
        }

        [Fact]
        public void ServerDateComesFromTheStoredProcedure()
        {
            Desk.FreshDatabase();
            DateTime d = DateTime.MinValue;
            Desk.Run(() => d = Main.objmain.GetServerDate());
            // The ±5 minute window allows for clock difference between the database and the test
            // process. d is set inside Run and read after Run returns.
            Assert.InRange(d, DateTime.Now.AddMinutes(-5), DateTime.Now.AddMinutes(5));
        }
    }
}
