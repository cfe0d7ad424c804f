using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace FrontOffice.Report
{
    public partial class frmregistrationregister : Form
    {
        public frmregistrationregister()
        {
            InitializeComponent();
        }

        private void frmregistrationregister_Load(object sender, EventArgs e)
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
            DataTable dt = global.GetDataset("select a.Res_No,a.DT,c.GuestName,m.Name as CompanyName,a.Arrival_Date,a.Departure_Date,t.Room_Type,d.Tot_Rooms,d.Adult,d.Tariff,d.Meal_Plan,a.Status,a.Remark from FO_Reservation a join FO_Reservation_Detail d on d.Res_No=a.Res_No left join POS_Guest c on c.ID=a.GuestID left join FO_Company_Master m on m.ID=a.Company left join FO_Room_Type_Mst t on t.ID=d.Room_Type where a.DT>=@from and a.DT<@to order by a.DT,a.Res_No", "reservation", new SqlParameter("@from", dateTimePicker1.Value.Date), new SqlParameter("@to", dateTimePicker2.Value.Date.AddDays(1))).Tables[0];
            ReportDocument doc = new FrontOffice.Report.Report.FO_Reservation_Detail();
            doc.SetDataSource(dt);
            doc.Subreports[0].SetDataSource(global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl").Tables[0]);
            doc.DataDefinition.FormulaFields["header"].Text = "'Reservation Register " + "From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
            global.objmain.showReportViewer(doc);
        }
    }
}
