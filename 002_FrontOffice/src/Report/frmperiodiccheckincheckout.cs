namespace FrontOffice.Report
{
    public partial class frmperiodiccheckincheckout : frmPeriodReport
    {
        public frmperiodiccheckincheckout()
        {
            InitializeComponent();
            table = "CICO";
            report = () => new FrontOffice.FO_Checkin_Checkout();
        }

        /// <summary>The stays with checkin status status (e.g. "&lt;&gt;'C'") whose date column col is in the period, on FO_Checkin_Checkout's columns.</summary>
        internal static string Stays(string status, string col)
        {
            return "select c.GuestName,m.Name as CompanyName,b.Room_No as RoomNo,b.Arr_Date as arrdate,b.Arr_Time as arrtime,b.Dep_Date as depdate,b.Dep_Time as deptime,b.Tariff,b.Adult as Pax,a.UID as Uid,a.Status as status,a.Bill_No as BillNo,b.Meal_Plan as mealplan,a.CO_UID as COUID from FO_Checkin a join FO_Checkin_Detail b on a.GR_No=b.GR_No join POS_Guest c on b.GuestID=c.ID left join FO_Company_Master m on m.ID=b.CompID where a.Status" + status + " and " + col + ">=@from and " + col + "<@to order by " + col + ",b.Room_No";
        }

        protected override void btnok_Click(object sender, System.EventArgs e)
        {
            sql = Stays("<>'C'", optcheckin.Checked ? "b.Arr_Date" : "b.Dep_Date");
            header = (optcheckin.Checked ? "Checkin" : "Checkout") + " List";
            base.btnok_Click(sender, e);
        }
    }
}
