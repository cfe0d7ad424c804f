using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmtransferroom : Form
    {
        public frmtransferroom()
        {
        }
    }
}
