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
    /// it as the number they asked for); Escape or Close leaves it "".
    /// </summary>
    public partial class frmMultiColumnHelp : Form
    {
        public string HelpQuery;
        public System.Collections.ArrayList fieldname;
        public System.Collections.ArrayList fieldDescription;
        public System.Collections.ArrayList fieldLength;
        public string caption;
        public string returnstring = "";
        private DataTable dt;

        public frmMultiColumnHelp()
        {
            InitializeComponent();
        }

        private void frmMultiColumnHelp_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = caption;
                string sql = HelpQuery.Replace(Convert.ToChar(1).ToString(), string.Join(",", fieldname.ToArray()));
                dt = globalclass.GetDataset(sql, "tbl").Tables[0];
                grd.DataSource = dt;
                for (int i = 0; i < grd.Columns.Count; i++)
                {
                    if (fieldDescription != null && i < fieldDescription.Count)
                        grd.Columns[i].HeaderText = fieldDescription[i].ToString();
                    if (fieldLength != null && i < fieldLength.Count)
                        grd.Columns[i].Width = Convert.ToInt32(fieldLength[i]);
                }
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
            string filter = "";
            foreach (DataColumn c in dt.Columns)
                filter += (filter == "" ? "" : " or ") + "Convert([" + c.ColumnName + "], 'System.String') like '%" + txtsearch.Text.Replace("'", "''") + "%'";
            dt.DefaultView.RowFilter = filter;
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
