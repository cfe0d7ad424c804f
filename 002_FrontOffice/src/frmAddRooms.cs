using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmAddRooms : Form
    {
        public frmAddRooms()
        {
        }
    }
}
