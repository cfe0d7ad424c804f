/*
 * Cancelled check-in report: stays matched by "='C'" over b.Arr_Date, printed through
 * FO_Checkin_Checkout.
 */
namespace FrontOffice.Report.Report
{
    public class frmcancelledcheckin : frmPeriodReport
    {
        public frmcancelledcheckin()
            : base("Cancelled Checkin Report", frmperiodiccheckincheckout.Stays("='C'", "b.Arr_Date"), "CICO", () => new FrontOffice.FO_Checkin_Checkout(), "Cancelled Checkin List")
        {
        }
    }
}
