using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmTransactionHeadMaster : Form
    {
        public frmTransactionHeadMaster()
        {
        }
    }
}
