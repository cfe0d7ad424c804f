using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmReservation : Form
    {
        public frmReservation()
        {
        }
    }
}
