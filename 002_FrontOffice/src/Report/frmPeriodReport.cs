using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace FrontOffice.Report
{
    /// <summary>
    /// What the period reports share: the layout in frmPeriodReport.Designer.cs (dateTimePicker1/2, btnok,
    /// btnclose), both dates starting at the application date. OK fills report from sql, whose @from is the
    /// first day and @to the day after the last, with the company under it and "header From .. To .." on top.
    /// A form that adds to the layout uses the first constructor and then sets AutoScaleMode itself, after
    /// its additions, so that the layout is scaled once.
    /// </summary>
    public partial class frmPeriodReport : Form
    {
        protected string header, sql, table;
        protected Func<ReportDocument> report;

        protected frmPeriodReport()
        {
            InitializeComponent();
            Name = GetType().Name;
        }

        protected frmPeriodReport(string text, string sql, string table, Func<ReportDocument> report, string header = null) : this()
        {
            Text = text;
            this.header = header ?? text;
            this.sql = sql;
            this.table = table;
            this.report = report;
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
        }

        private void frmPeriodReport_Load(object sender, EventArgs e)
        {
            this.dateTimePicker1.Value = global.AppDate;
            this.dateTimePicker2.Value = global.AppDate;
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected virtual void btnok_Click(object sender, EventArgs e)
        {
            DataTable dt = global.GetDataset(sql, table, new SqlParameter("@from", dateTimePicker1.Value.Date), new SqlParameter("@to", dateTimePicker2.Value.Date.AddDays(1))).Tables[0];
            ReportDocument doc = report();
            doc.SetDataSource(dt);
            doc.Subreports[0].SetDataSource(global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl").Tables[0]);
            doc.DataDefinition.FormulaFields["header"].Text = "'" + header + " From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
            global.objmain.showReportViewer(doc);
        }
    }
}
