using System;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmOperationLog : Form
    {
        public frmOperationLog()
        {
        }
    }
}
