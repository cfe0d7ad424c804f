using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmguestHistory : Form
    {
        public int guestid;

        public frmguestHistory()
        {
        }
    }
}
