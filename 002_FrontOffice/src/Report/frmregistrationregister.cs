namespace FrontOffice.Report
{
    public class frmregistrationregister : frmPeriodReport
    {
        public frmregistrationregister()
            : base("Reservation Register",
                "select a.Res_No,a.DT,c.GuestName,m.Name as CompanyName,a.Arrival_Date,a.Departure_Date,t.Room_Type,d.Tot_Rooms,d.Adult,d.Tariff,d.Meal_Plan,a.Status,a.Remark from FO_Reservation a join FO_Reservation_Detail d on d.Res_No=a.Res_No left join POS_Guest c on c.ID=a.GuestID left join FO_Company_Master m on m.ID=a.Company left join FO_Room_Type_Mst t on t.ID=d.Room_Type where a.DT>=@from and a.DT<@to order by a.DT,a.Res_No",
                "reservation", () => new FrontOffice.Report.Report.FO_Reservation_Detail())
        {
        }
    }
}
