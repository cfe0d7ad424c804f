namespace FrontOffice.Report.Report
{
    /// <summary>Typed report: its data tables, subreports and formula texts are set by the form that shows it.</summary>
    public class FO_Reservation_Print1 : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
    }
}
