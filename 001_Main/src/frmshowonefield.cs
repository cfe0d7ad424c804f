using System;
using System.Windows.Forms;

namespace Main
{
    public partial class frmshowonefield : Form
    {
        public string TableName;
        public string fieldName;
        public string fieldDescription;
        public string HelpQuery;
        public string returnstring;

        public frmshowonefield()
        {
        }
    }
}
