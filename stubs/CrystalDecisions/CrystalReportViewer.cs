// Stand-in for CrystalDecisions.Windows.Forms.CrystalReportViewer (see ReportDocument.cs): it shows
// the report's name and formula texts, then one grid for each table of the report and its subreports.
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel();
        private object reportSource;

        public CrystalReportViewer()
        {
            panel.Dock = DockStyle.Fill;
            panel.AutoScroll = true;
            panel.FlowDirection = FlowDirection.TopDown;
            panel.WrapContents = false;
            Controls.Add(panel);
        }

        public object ReportSource
        {
            get { return reportSource; }
            // A value that is not a ReportDocument, such as a report file path, leaves this stub
            // empty, whereas the Crystal viewer also loads a report from a path.
            set { reportSource = value; Show(value as ReportDocument); }
        }

        private void Show(ReportDocument report)
        {
            panel.Controls.Clear();
            if (report == null) return;
            AddReport(report, true);
            foreach (ReportDocument sub in report.Subreports) AddReport(sub, false);
        }

        private void AddReport(ReportDocument report, bool main)
        {
            string text = report.Name;
            if (main)
                foreach (FormulaFieldDefinition f in report.DataDefinition.FormulaFields)
                    text += Environment.NewLine + f.Name + ": " + f.Text;
            panel.Controls.Add(new Label { Text = text, AutoSize = true, Font = new Font(Font, main ? FontStyle.Bold : FontStyle.Regular) });
            foreach (DataTable t in report.DataTables)
            {
                var grid = new DataGridView
                {
                    ReadOnly = true,
                    AllowUserToAddRows = false,
                    Width = Math.Max(200, Width - 30),
                    Height = Math.Min(400, 40 + 22 * t.Rows.Count),
                    DataSource = t
                };
                panel.Controls.Add(grid);
            }
        }
    }
}
