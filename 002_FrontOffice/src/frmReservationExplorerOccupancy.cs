using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmReservationExplorerOccupancy : Form
    {
        public frmReservationExplorerOccupancy()
        {
        }
    }
}
