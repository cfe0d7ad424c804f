using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace FrontOffice.Report
{
    public partial class frmHouseKeepingReport : Form
    {
        public frmHouseKeepingReport()
        {
            InitializeComponent();
        }

        private void frmHouseKeepingReport_Load(object sender, EventArgs e)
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
            DataTable dt = global.GetDataset("select h.DT,h.Room_No,t.Room_Type,h.STS from FO_HouseKeeping_Detail h left join FO_Room_Mst r on r.RoomNo=h.Room_No left join FO_Room_Type_Mst t on t.ID=r.Room_Type where h.DT>=@from and h.DT<@to order by h.DT,h.Room_No", "housekeeping", new SqlParameter("@from", dateTimePicker1.Value.Date), new SqlParameter("@to", dateTimePicker2.Value.Date.AddDays(1))).Tables[0];
            ReportDocument doc = new FrontOffice.Report.Report.FO_HouseKeeping_Report();
            doc.SetDataSource(dt);
            doc.Subreports[0].SetDataSource(global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl").Tables[0]);
            doc.DataDefinition.FormulaFields["header"].Text = "'House Keeping Report " + "From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
            global.objmain.showReportViewer(doc);
        }
    }
}
