using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmBillSettlement : Form
    {
        public frmBillSettlement()
        {
        }
    }
}
