using System;
using System.Windows.Forms;

namespace FrontOffice.Report.Report
{
    public partial class frmcancelledcheckin : Form
    {
        public frmcancelledcheckin()
        {
        }
    }
}
