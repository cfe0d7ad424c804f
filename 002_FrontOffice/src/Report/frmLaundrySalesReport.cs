/*
 * Hands frmPeriodReport a query, a table name and a report factory. The base form's OK button runs
 * the query for the chosen dates and shows the result.
 */
namespace FrontOffice.Report
{
    /// <summary>Item lines of the postings to 'Laundry' heads in the range, on the detailed transaction layout.</summary>
    public class frmLaundrySalesReport : frmPeriodReport
    {
        /// <summary>
        /// Amount is net of the posting's percent discount, e.g. 500 with Disc 10 gives 450.
        /// Postings with Status 'C' are left out.
        /// </summary>
        public frmLaundrySalesReport()
            : base("Laundry Sales Report",
                "select a.DT,a.TRN_REFNO as refno,(a.AMOUNT-a.Amount*a.Disc/100) as Amount,a.CGST,a.SGST,a.IGST,a.UID,a.Room_No as roomno,b.Name as head,a.Remark,d.Item_Code as itemcode,d.Item_Name as itemname,d.Item_Qty as qty,d.Item_Rate as rate,d.Disc as discount from FO_BILL_TRN a join FO_TRANSACTION_HEAD_MST b on a.TRN_TYPE=b.Code join FO_BILL_TRN_DETAIL d on d.TRN_REFNO=a.TRN_REFNO where b.Head='Laundry' and a.Status<>'C' and a.DT>=@from and a.DT<@to order by a.DT,a.TRN_REFNO",
                "trdetail", () => new FrontOffice.Report.Report.FO_DETAILED_TRANSACTION())
        {
        }
    }
}
