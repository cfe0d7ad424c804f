// Stand-in for SAP Crystal Reports for .NET (CrystalDecisions.CrystalReports.Engine), which is
// Windows-only and not served by any registry. It renders nothing: a report keeps the data tables
// handed to it and to each subreport, and its formula texts; CrystalReportViewer shows them and
// ExportToDisk writes them to a file. Only the members the program calls are here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : System.ComponentModel.Component
    {
        private readonly List<DataTable> tables = new List<DataTable>();
        private string name;

        public ReportDocument()
        {
            Subreports = new Subreports(this);
            DataDefinition = new DataDefinition();
            Database = new Database();
        }

        /// <summary>The report's name: its class name unless a subreport was named by its parent.</summary>
        public string Name
        {
            get { return name ?? GetType().Name; }
            internal set { name = value; }
        }

        public Subreports Subreports { get; private set; }
        public DataDefinition DataDefinition { get; private set; }
        public Database Database { get; private set; }

        /// <summary>The tables handed to this report, in the order they came.</summary>
        public IList<DataTable> DataTables { get { return tables; } }

        public void SetDataSource(DataTable table)
        {
            tables.Clear();
            if (table != null) tables.Add(table);
        }

        public void SetDataSource(DataSet dataSet)
        {
            tables.Clear();
            if (dataSet != null) tables.AddRange(dataSet.Tables.Cast<DataTable>());
        }

        /// <summary>Writes the report's content (see ReportText) to the file; PDF when asked for.</summary>
        public void ExportToDisk(CrystalDecisions.Shared.ExportFormatType formatType, string fileName)
        {
            string text = ReportText();
            if (formatType == CrystalDecisions.Shared.ExportFormatType.PortableDocFormat)
                File.WriteAllBytes(fileName, PlainPdf.Write(text.Split('\n')));
            else
                File.WriteAllText(fileName, text);
        }

        /// <summary>Report name, formula texts, then every table of the report and its subreports.</summary>
        public string ReportText()
        {
            var sb = new StringBuilder();
            sb.Append(Name).Append('\n');
            foreach (var f in DataDefinition.FormulaFields.All)
                sb.Append(f.Name).Append(": ").Append(f.Text).Append('\n');
            AppendTables(sb, this);
            foreach (ReportDocument sub in Subreports.All)
            {
                sb.Append('\n').Append(sub.Name).Append('\n');
                AppendTables(sb, sub);
            }
            return sb.ToString();
        }

        private static void AppendTables(StringBuilder sb, ReportDocument report)
        {
            foreach (DataTable t in report.tables)
            {
                sb.Append(string.Join(" | ", t.Columns.Cast<DataColumn>().Where(c => c.DataType != typeof(byte[])).Select(c => c.ColumnName))).Append('\n');
                foreach (DataRow r in t.Rows)
                    sb.Append(string.Join(" | ", t.Columns.Cast<DataColumn>().Where(c => c.DataType != typeof(byte[])).Select(c => r[c].ToString()))).Append('\n');
            }
        }
    }

    /// <summary>Base of every typed report class.</summary>
    public class ReportClass : ReportDocument
    {
    }

    public class Subreports : IEnumerable
    {
        private readonly ReportDocument owner;
        private readonly SortedDictionary<int, ReportDocument> items = new SortedDictionary<int, ReportDocument>();

        internal Subreports(ReportDocument owner) { this.owner = owner; }

        /// <summary>A subreport is made the first time its index is asked for.</summary>
        public ReportDocument this[int index]
        {
            get
            {
                ReportDocument sub;
                if (!items.TryGetValue(index, out sub))
                {
                    sub = new ReportDocument();
                    sub.Name = owner.Name + " - subreport " + index;
                    items[index] = sub;
                }
                return sub;
            }
        }

        public int Count { get { return items.Count; } }
        internal IEnumerable<ReportDocument> All { get { return items.Values; } }
        public IEnumerator GetEnumerator() { return items.Values.GetEnumerator(); }
    }

    public class DataDefinition
    {
        public DataDefinition() { FormulaFields = new FormulaFieldDefinitions(); }
        public FormulaFieldDefinitions FormulaFields { get; private set; }
    }

    public class FormulaFieldDefinitions : IEnumerable
    {
        private readonly List<FormulaFieldDefinition> items = new List<FormulaFieldDefinition>();

        public FormulaFieldDefinition this[string name]
        {
            get
            {
                var f = items.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
                if (f == null) { f = new FormulaFieldDefinition(name); items.Add(f); }
                return f;
            }
        }

        internal IEnumerable<FormulaFieldDefinition> All { get { return items; } }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public class FormulaFieldDefinition
    {
        internal FormulaFieldDefinition(string name) { Name = name; Text = ""; }
        public string Name { get; private set; }
        public string Text { get; set; }
    }

    public class Database
    {
        public Database() { Tables = new Tables(); }
        public Tables Tables { get; private set; }
    }

    public class Tables : IEnumerable
    {
        private readonly List<Table> items = new List<Table>();
        public void Add(Table t) { items.Add(t); }
        public int Count { get { return items.Count; } }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public class Table
    {
        private CrystalDecisions.Shared.TableLogOnInfo logOnInfo = new CrystalDecisions.Shared.TableLogOnInfo();
        public Table(string name) { Name = name; }
        public string Name { get; private set; }
        public CrystalDecisions.Shared.TableLogOnInfo LogOnInfo { get { return logOnInfo; } }
        public void ApplyLogOnInfo(CrystalDecisions.Shared.TableLogOnInfo info) { logOnInfo = info; }
    }
}
