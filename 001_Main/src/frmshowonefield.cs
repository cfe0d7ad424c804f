using System;
using System.Data;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// One-column help (objmain.Help_OneColum): lists fieldName of TableName, limited by HelpQuery
    /// when it is not empty (HelpQuery is a where condition, e.g. Flag='T'). Typing in txtsearch
    /// keeps the rows that contain the text.
    /// </summary>
    public class frmshowonefield : frmHelpList
    {
        public string TableName;
        public string fieldName;
        public string fieldDescription;

        public frmshowonefield()
        {
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            Load += frmshowonefield_Load;
        }

        private void frmshowonefield_Load(object sender, EventArgs e)
        {
            Fill(() => "select " + fieldName + " from " + TableName + Where + " order by " + fieldName,
                () => grd.Columns[0].HeaderText = fieldDescription);
        }
    }
}
