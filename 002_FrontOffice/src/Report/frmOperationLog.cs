/*
 * Lists FO_Operation_Log entries whose DT falls from the first chosen day through the end of the
 * last, oldest first.
 */
namespace FrontOffice.Report
{
    public class frmOperationLog : frmPeriodReport
    {
        public frmOperationLog()
            : base("Operation Log",
                "select DT,UID,TRN,Remark,Ref_No,Type,IPADD from FO_Operation_Log where DT>=@from and DT<@to order by DT",
                "operationlog", () => new FrontOffice.Report.Report.FO_Operation_Log())
        {
        }
    }
}
