using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmGuestMaster : Form
    {
        public frmGuestMaster()
        {
        }
    }
}
