using System;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Two-column help (objmain.Help_TwoColumn): lists fieldName1 and fieldName2 of TableName,
    /// limited by HelpQuery when it is not empty (a where condition). optcode / optDescription
    /// choose whether the typed text searches the first or the second column. The picked row's
    /// first column (fieldName1) comes back in returnstring (see frmHelpList).
    /// </summary>
    public partial class frmcodeDescription : frmHelpList
    {
        public string TableName;
        public string fieldName1;
        public string fieldName2;
        public string fieldDescription1;
        public string fieldDescription2;

        public frmcodeDescription()
        {
            InitializeComponent();
        }

        private void frmcodeDescription_Load(object sender, EventArgs e)
        {
            Fill(() => "select " + fieldName1 + "," + fieldName2 + " from " + TableName + Where + " order by " + fieldName1, () =>
            {
                grd.Columns[0].HeaderText = fieldDescription1;
                grd.Columns[1].HeaderText = fieldDescription2;
            });
        }

        protected override void txtsearch_TextChanged(object sender, EventArgs e)
        {
            if (dt == null)
                return;
            int col = optDescription.Checked ? 1 : 0;
            dt.DefaultView.RowFilter = "Convert([" + dt.Columns[col].ColumnName + "], 'System.String') like '%" + txtsearch.Text.Replace("'", "''") + "%'";
        }

        private void opt_CheckedChanged(object sender, EventArgs e)
        {
            txtsearch_TextChanged(this, new EventArgs());
            txtsearch.Focus();
        }
    }
}
