using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace FrontOffice.Report
{
    public partial class frmLaundrySalesReport : Form
    {
        public frmLaundrySalesReport()
        {
            InitializeComponent();
        }

        private void frmLaundrySalesReport_Load(object sender, EventArgs e)
        {
            this.dateTimePicker1.Value = global.AppDate;
            this.dateTimePicker2.Value = global.AppDate;
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // Item lines of the postings to 'Laundry' heads in the range, on the detailed transaction layout.
        private void btnok_Click(object sender, EventArgs e)
        {
            DataTable dt = global.GetDataset("select a.DT,a.TRN_REFNO as refno,(a.AMOUNT-a.Amount*a.Disc/100) as Amount,a.CGST,a.SGST,a.IGST,a.UID,a.Room_No as roomno,b.Name as head,a.Remark,d.Item_Code as itemcode,d.Item_Name as itemname,d.Item_Qty as qty,d.Item_Rate as rate,d.Disc as discount from FO_BILL_TRN a join FO_TRANSACTION_HEAD_MST b on a.TRN_TYPE=b.Code join FO_BILL_TRN_DETAIL d on d.TRN_REFNO=a.TRN_REFNO where b.Head='Laundry' and a.Status<>'C' and a.DT>=@from and a.DT<@to order by a.DT,a.TRN_REFNO", "trdetail", new SqlParameter("@from", dateTimePicker1.Value.Date), new SqlParameter("@to", dateTimePicker2.Value.Date.AddDays(1))).Tables[0];
            ReportDocument doc = new FrontOffice.Report.Report.FO_DETAILED_TRANSACTION();
            doc.SetDataSource(dt);
            doc.Subreports[0].SetDataSource(global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl").Tables[0]);
            doc.DataDefinition.FormulaFields["header"].Text = "'Laundry Sales Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
            global.objmain.showReportViewer(doc);
        }
    }
}
