using System;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmUndoCheclout : Form
    {
        public frmUndoCheclout()
        {
        }
    }
}
