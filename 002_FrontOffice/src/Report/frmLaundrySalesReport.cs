using System;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmLaundrySalesReport : Form
    {
        public frmLaundrySalesReport()
        {
        }
    }
}
