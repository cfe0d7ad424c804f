using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmRoomSplit : Form
    {
        public frmRoomSplit()
        {
        }
    }
}
