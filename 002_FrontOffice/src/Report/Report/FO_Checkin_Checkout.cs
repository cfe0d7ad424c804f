namespace FrontOffice
{
    /// <summary>Typed report: its data tables, subreports and formula texts are set by the form that shows it.</summary>
    public class FO_Checkin_Checkout : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
    }
}
