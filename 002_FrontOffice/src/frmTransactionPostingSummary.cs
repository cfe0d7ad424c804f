using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmTransactionPostingSummary : Form
    {
        public frmTransactionPostingSummary()
        {
        }
    }
}
