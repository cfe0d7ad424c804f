using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace FrontOffice.Report.Report
{
    public partial class frmcancelledcheckin : Form
    {
        public frmcancelledcheckin()
        {
            InitializeComponent();
        }

        private void frmcancelledcheckin_Load(object sender, EventArgs e)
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
            DataTable dt = global.GetDataset("select c.GuestName,m.Name as CompanyName,b.Room_No as RoomNo,b.Arr_Date as arrdate,b.Arr_Time as arrtime,b.Dep_Date as depdate,b.Dep_Time as deptime,b.Tariff,b.Adult as Pax,a.UID as Uid,a.Status as status,a.Bill_No as BillNo,b.Meal_Plan as mealplan,a.CO_UID as COUID from FO_Checkin a join FO_Checkin_Detail b on a.GR_No=b.GR_No join POS_Guest c on b.GuestID=c.ID left join FO_Company_Master m on m.ID=b.CompID where a.Status='C' and b.Arr_Date>=@from and b.Arr_Date<@to order by b.Arr_Date,b.Room_No", "CICO", new SqlParameter("@from", dateTimePicker1.Value.Date), new SqlParameter("@to", dateTimePicker2.Value.Date.AddDays(1))).Tables[0];
            ReportDocument doc = new FrontOffice.FO_Checkin_Checkout();
            doc.SetDataSource(dt);
            doc.Subreports[0].SetDataSource(global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl").Tables[0]);
            doc.DataDefinition.FormulaFields["header"].Text = "'Cancelled Checkin List " + "From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
            global.objmain.showReportViewer(doc);
        }
    }
}
