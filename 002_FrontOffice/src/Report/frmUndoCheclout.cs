using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace FrontOffice.Report
{
    public partial class frmUndoCheclout : Form
    {
        public frmUndoCheclout()
        {
            InitializeComponent();
        }

        private void frmUndoCheclout_Load(object sender, EventArgs e)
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
            // undocheckout logs each undo with the cancelled bill as Ref_No and the reason as Remark.
            DataTable dt = global.GetDataset("select l.DT,l.UID,l.Ref_No as Bill_No,l.Remark as Reason,b.Reg_No,b.Amount,b.Total,b.Status from FO_Operation_Log l left join FO_Bill_Mst b on b.Bill_No=l.Ref_No where l.Type='Undo Checkout' and l.DT>=@from and l.DT<@to order by l.DT", "undocheckout", new SqlParameter("@from", dateTimePicker1.Value.Date), new SqlParameter("@to", dateTimePicker2.Value.Date.AddDays(1))).Tables[0];
            ReportDocument doc = new FrontOffice.Report.Report.FO_Operation_Log();
            doc.SetDataSource(dt);
            doc.Subreports[0].SetDataSource(global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl").Tables[0]);
            doc.DataDefinition.FormulaFields["header"].Text = "'Undo Checkout / Bill Cancel Report " + "From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
            global.objmain.showReportViewer(doc);
        }
    }
}
