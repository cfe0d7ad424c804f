using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace FrontOffice.Report
{
    public partial class frmOperationLog : Form
    {
        public frmOperationLog()
        {
            InitializeComponent();
        }

        private void frmOperationLog_Load(object sender, EventArgs e)
        {
            this.dateTimePicker1.Value = global.AppDate;
            this.dateTimePicker2.Value = global.AppDate;
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            DataTable dt = global.GetDataset("select DT,UID,TRN,Remark,Ref_No,Type,IPADD from FO_Operation_Log where DT>=@from and DT<@to order by DT", "operationlog", new SqlParameter("@from", dateTimePicker1.Value.Date), new SqlParameter("@to", dateTimePicker2.Value.Date.AddDays(1))).Tables[0];
            ReportDocument doc = new FrontOffice.Report.Report.FO_Operation_Log();
            doc.SetDataSource(dt);
            doc.Subreports[0].SetDataSource(global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl").Tables[0]);
            doc.DataDefinition.FormulaFields["header"].Text = "'Operation Log " + "From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
            global.objmain.showReportViewer(doc);
        }
    }
}
