using System;
using System.Data;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Two-column help (objmain.Help_TwoColumn): lists fieldName1 and fieldName2 of TableName,
    /// limited by HelpQuery when it is not empty (a where condition). optcode / optDescription
    /// choose whether the typed text searches the first or the second column. The picked row's
    /// first column (fieldName1) comes back in returnstring; Escape or Close leaves it "".
    /// </summary>
    public partial class frmcodeDescription : Form
    {
        public string TableName;
        public string fieldName1;
        public string fieldName2;
        public string fieldDescription1;
        public string fieldDescription2;
        public string HelpQuery;
        public string returnstring = "";
        private DataTable dt;

        public frmcodeDescription()
        {
            InitializeComponent();
        }

        private void frmcodeDescription_Load(object sender, EventArgs e)
        {
            try
            {
                string sql = "select " + fieldName1 + "," + fieldName2 + " from " + TableName;
                if (HelpQuery != null && HelpQuery != "")
                    sql += " where " + HelpQuery;
                dt = globalclass.GetDataset(sql + " order by " + fieldName1, "tbl").Tables[0];
                grd.DataSource = dt;
                grd.Columns[0].HeaderText = fieldDescription1;
                grd.Columns[1].HeaderText = fieldDescription2;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void txtsearch_TextChanged(object sender, EventArgs e)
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

        private void btnok_Click(object sender, EventArgs e)
        {
            if (grd.CurrentRow == null)
                return;
            returnstring = grd.CurrentRow.Cells[0].Value.ToString();
            Close();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void grd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                btnok_Click(this, new EventArgs());
        }

        /// <summary>
        /// Enter picks and Escape closes wherever the focus is; Down in the search box moves into
        /// the list.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return) { btnok_Click(this, new EventArgs()); return true; }
            if (keyData == Keys.Escape) { Close(); return true; }
            if (keyData == Keys.Down && txtsearch.Focused) { grd.Focus(); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
