using System;
using System.Data;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// One-column help (objmain.Help_OneColum): lists fieldName of TableName, limited by HelpQuery
    /// when it is not empty (HelpQuery is a where condition, e.g. Flag='T'). Typing in txtsearch
    /// keeps the rows that contain the text. Enter, double-click or OK returns the picked value in
    /// returnstring; Escape or Close leaves it "", which callers read as nothing picked.
    /// </summary>
    public partial class frmshowonefield : Form
    {
        public string TableName;
        public string fieldName;
        public string fieldDescription;
        public string HelpQuery;
        public string returnstring = "";
        private DataTable dt;

        public frmshowonefield()
        {
            InitializeComponent();
        }

        private void frmshowonefield_Load(object sender, EventArgs e)
        {
            try
            {
                string sql = "select " + fieldName + " from " + TableName;
                if (HelpQuery != null && HelpQuery != "")
                    sql += " where " + HelpQuery;
                dt = globalclass.GetDataset(sql + " order by " + fieldName, "tbl").Tables[0];
                grd.DataSource = dt;
                grd.Columns[0].HeaderText = fieldDescription;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void txtsearch_TextChanged(object sender, EventArgs e)
        {
            if (dt != null)
                dt.DefaultView.RowFilter = "Convert([" + dt.Columns[0].ColumnName + "], 'System.String') like '%" + txtsearch.Text.Replace("'", "''") + "%'";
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
        /// Enter picks and Escape closes wherever the focus is (the grid would otherwise take Enter
        /// to move down a row); Down in the search box moves into the list.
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
