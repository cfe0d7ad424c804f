using System;
using System.Data;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Multi-column help (objmain.Help_MultiColumn). HelpQuery is "select &lt;char(1)&gt; from ..."
    /// and char(1) is replaced by the fieldname list; fieldDescription gives the headings and
    /// fieldLength the widths, by position. Typing in txtsearch keeps the rows where any column
    /// contains the text. The picked row's first column comes back in returnstring (callers use
    /// it as the number they asked for; see frmHelpList).
    /// </summary>
    public partial class frmMultiColumnHelp : frmHelpList
    {
        public System.Collections.ArrayList fieldname;
        public System.Collections.ArrayList fieldDescription;
        public System.Collections.ArrayList fieldLength;
        public string caption;

        public frmMultiColumnHelp()
        {
            InitializeComponent();
        }

        private void frmMultiColumnHelp_Load(object sender, EventArgs e)
        {
            this.Text = caption;
            Fill(() => HelpQuery.Replace(Convert.ToChar(1).ToString(), string.Join(",", fieldname.ToArray())), () =>
            {
                for (int i = 0; i < grd.Columns.Count; i++)
                {
                    if (fieldDescription != null && i < fieldDescription.Count)
                        grd.Columns[i].HeaderText = fieldDescription[i].ToString();
                    if (fieldLength != null && i < fieldLength.Count)
                        grd.Columns[i].Width = Convert.ToInt32(fieldLength[i]);
                }
            });
        }

        protected override void txtsearch_TextChanged(object sender, EventArgs e)
        {
            if (dt == null)
                return;
            string filter = "";
            foreach (DataColumn c in dt.Columns)
                filter += (filter == "" ? "" : " or ") + "Convert([" + c.ColumnName + "], 'System.String') like '%" + txtsearch.Text.Replace("'", "''") + "%'";
            dt.DefaultView.RowFilter = filter;
        }
    }
}
