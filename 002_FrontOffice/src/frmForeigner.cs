using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmForeigner : Form
    {
        public frmForeigner()
        {
        }
    }
}
