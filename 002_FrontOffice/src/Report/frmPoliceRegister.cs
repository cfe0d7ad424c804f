/*
 * Lists check-in guests who arrived in the chosen period, excluding status 'C', with address,
 * nationality and ID, ordered by arrival date and then GR_No.
 */
namespace FrontOffice.Report
{
    public class frmPoliceRegister : frmPeriodReport
    {
        /// <summary>
        /// Nationality is a left join, so unmatched guests still appear.
        /// </summary>
        public frmPoliceRegister()
            : base("Police Register",
                "select a.GR_No,b.Room_No,c.GuestName,c.Address_Line1,c.Address_Line2,g.Nationality,c.Phone,c.ID_Type,c.ID_No,b.Arr_Date,b.Arr_Time,b.Dep_Date,a.Exp_Dep,b.Adult,b.Minor,a.Visit_Purpose from FO_Checkin a join FO_Checkin_Detail b on a.GR_No=b.GR_No join POS_Guest c on b.GuestID=c.ID left join POS_Geography g on g.ID=c.Nationality where a.Status<>'C' and b.Arr_Date>=@from and b.Arr_Date<@to order by b.Arr_Date,a.GR_No",
                "police", () => new FrontOffice.Report.Report.FO_Police_Register())
        {
        }
    }
}
