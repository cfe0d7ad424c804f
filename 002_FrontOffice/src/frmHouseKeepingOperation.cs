using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmHouseKeepingOperation : Form
    {
        public frmHouseKeepingOperation()
        {
        }
    }
}
