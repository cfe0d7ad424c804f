using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace FrontOffice.Report
{
    public partial class frmPoliceRegister : Form
    {
        public frmPoliceRegister()
        {
            InitializeComponent();
        }

        private void frmPoliceRegister_Load(object sender, EventArgs e)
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
            DataTable dt = global.GetDataset("select a.GR_No,b.Room_No,c.GuestName,c.Address_Line1,c.Address_Line2,g.Nationality,c.Phone,c.ID_Type,c.ID_No,b.Arr_Date,b.Arr_Time,b.Dep_Date,a.Exp_Dep,b.Adult,b.Minor,a.Visit_Purpose from FO_Checkin a join FO_Checkin_Detail b on a.GR_No=b.GR_No join POS_Guest c on b.GuestID=c.ID left join POS_Geography g on g.ID=c.Nationality where a.Status<>'C' and b.Arr_Date>=@from and b.Arr_Date<@to order by b.Arr_Date,a.GR_No", "police", new SqlParameter("@from", dateTimePicker1.Value.Date), new SqlParameter("@to", dateTimePicker2.Value.Date.AddDays(1))).Tables[0];
            ReportDocument doc = new FrontOffice.Report.Report.FO_Police_Register();
            doc.SetDataSource(dt);
            doc.Subreports[0].SetDataSource(global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl").Tables[0]);
            doc.DataDefinition.FormulaFields["header"].Text = "'Police Register " + "From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
            global.objmain.showReportViewer(doc);
        }
    }
}
