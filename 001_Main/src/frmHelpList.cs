using System;
using System.Data;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// What the helps (frmshowonefield, frmcodeDescription, frmMultiColumnHelp) share: the layout in
    /// frmHelpList.Designer.cs (txtsearch, grd, btnok, btnclose), which the other two adjust; each
    /// help sets AutoScaleMode itself, after its adjustments, so that the layout is scaled once. Enter,
    /// double-click or OK returns the picked row's first column in returnstring; Escape or Close leaves
    /// it "", which callers read as nothing picked.
    /// </summary>
    public partial class frmHelpList : Form
    {
        public string HelpQuery;
        public string returnstring = "";
        protected DataTable dt;

        public frmHelpList()
        {
            InitializeComponent();
            Name = GetType().Name;
        }

        /// <summary>" where HelpQuery", or "" when HelpQuery is empty.</summary>
        protected string Where { get { return HelpQuery != null && HelpQuery != "" ? " where " + HelpQuery : ""; } }

        /// <summary>Lists the rows of sql in grd and names its columns by headings; a failure is shown.</summary>
        protected void Fill(Func<string> sql, Action headings)
        {
            try
            {
                dt = globalclass.GetDataset(sql(), "tbl").Tables[0];
                grd.DataSource = dt;
                headings();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>Keeps the rows whose first column contains the typed text.</summary>
        protected virtual void txtsearch_TextChanged(object sender, EventArgs e)
        {
            if (dt != null)
                dt.DefaultView.RowFilter = "Convert([" + dt.Columns[0].ColumnName + "], 'System.String') like '%" + txtsearch.Text.Replace("'", "''") + "%'";
        }

        protected void btnok_Click(object sender, EventArgs e)
        {
            if (grd.CurrentRow == null)
                return;
            returnstring = grd.CurrentRow.Cells[0].Value.ToString();
            Close();
        }

        protected void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected void grd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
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
