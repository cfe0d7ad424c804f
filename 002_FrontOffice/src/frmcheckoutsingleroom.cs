using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmcheckoutsingleroom : Form
    {
        public frmcheckoutsingleroom()
        {
        }
    }
}
