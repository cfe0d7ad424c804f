namespace FrontOffice.Report
{
    /// <summary>undocheckout logs each undo with the cancelled bill as Ref_No and the reason as Remark.</summary>
    public class frmUndoCheclout : frmPeriodReport
    {
        public frmUndoCheclout()
            : base("Undo Checkout / Bill Cancel Report",
                "select l.DT,l.UID,l.Ref_No as Bill_No,l.Remark as Reason,b.Reg_No,b.Amount,b.Total,b.Status from FO_Operation_Log l left join FO_Bill_Mst b on b.Bill_No=l.Ref_No where l.Type='Undo Checkout' and l.DT>=@from and l.DT<@to order by l.DT",
                "undocheckout", () => new FrontOffice.Report.Report.FO_Operation_Log())
        {
        }
    }
}
