using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmSplitMerge : Form
    {
        public frmSplitMerge()
        {
        }
    }
}
