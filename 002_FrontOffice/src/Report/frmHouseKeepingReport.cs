using System;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmHouseKeepingReport : Form
    {
        public frmHouseKeepingReport()
        {
        }
    }
}
