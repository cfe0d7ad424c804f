/*
 * Shows the in-house guest list for one chosen date as a Crystal report. On load, the picker is
 * set to the application date. Print selects check-in rows whose status is not 'C' and whose stay
 * covers the chosen day. It binds them and the company address to FO_Checkin_Checkout, sets the
 * header formula and passes the report to the main form's viewer.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace FrontOffice.Report
{
    public partial class frmInhouseGuestReport : Form
    {
        public frmInhouseGuestReport()
        {
            InitializeComponent();
        }

        private void frmInhouseGuestReport_Load(object sender, EventArgs e)
        {
            this.dateTimePicker1.Value = global.AppDate;
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            // In house on the date: arrived by then and not departed before the end of it.
            DataTable dt = global.GetDataset("select c.GuestName,m.Name as CompanyName,b.Room_No as RoomNo,b.Arr_Date as arrdate,b.Arr_Time as arrtime,b.Dep_Date as depdate,b.Dep_Time as deptime,b.Tariff,b.Adult as Pax,a.UID as Uid,a.Status as status,a.Bill_No as BillNo,b.Meal_Plan as mealplan,a.CO_UID as COUID from FO_Checkin a join FO_Checkin_Detail b on a.GR_No=b.GR_No join POS_Guest c on b.GuestID=c.ID left join FO_Company_Master m on m.ID=b.CompID where a.Status<>'C' and b.Arr_Date<@to and (b.Dep_Date is null or b.Dep_Date>=@to) order by b.Room_No", "CICO", new SqlParameter("@to", dateTimePicker1.Value.Date.AddDays(1))).Tables[0];
            ReportDocument doc = new FrontOffice.FO_Checkin_Checkout();
            doc.SetDataSource(dt);
            // The first subreport takes the company name and address lines from POS_COMP.
            doc.Subreports[0].SetDataSource(global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl").Tables[0]);
            // The formula text is a single-quoted Crystal string literal.
            doc.DataDefinition.FormulaFields["header"].Text = "'Inhouse Guest List As On Date " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " '";
            global.objmain.showReportViewer(doc);
        }
    }
}
