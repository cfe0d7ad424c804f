namespace FrontOffice.Report
{
    /// <summary>Typed report: its data tables, subreports and formula texts are set by the form that shows it.</summary>
    public class FO_BILL_PRINT_FORMAT5 : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
    }
}
