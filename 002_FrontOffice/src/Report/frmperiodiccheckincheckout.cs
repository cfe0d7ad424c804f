using System;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmperiodiccheckincheckout : Form
    {
        public frmperiodiccheckincheckout()
        {
        }
    }
}
