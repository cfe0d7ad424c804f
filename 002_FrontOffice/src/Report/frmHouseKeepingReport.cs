/*
 * Housekeeping report for the period; left joins keep detail rows with no matching room, and @to
 * is excluded from the range.
 */
namespace FrontOffice.Report
{
    public class frmHouseKeepingReport : frmPeriodReport
    {
        public frmHouseKeepingReport()
            : base("House Keeping Report",
                "select h.DT,h.Room_No,t.Room_Type,h.STS from FO_HouseKeeping_Detail h left join FO_Room_Mst r on r.RoomNo=h.Room_No left join FO_Room_Type_Mst t on t.ID=r.Room_Type where h.DT>=@from and h.DT<@to order by h.DT,h.Room_No",
                "housekeeping", () => new FrontOffice.Report.Report.FO_HouseKeeping_Report())
        {
        }
    }
}
