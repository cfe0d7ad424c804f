using System;
using System.Windows.Forms;

namespace Main
{
    public partial class frmMultiColumnHelp : Form
    {
        public string HelpQuery;
        public System.Collections.ArrayList fieldname;
        public System.Collections.ArrayList fieldDescription;
        public System.Collections.ArrayList fieldLength;
        public string caption;
        public string returnstring;

        public frmMultiColumnHelp()
        {
        }
    }
}
