using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmextrapaxinfo : Form
    {
        public frmextrapaxinfo()
        {
        }
    }
}
