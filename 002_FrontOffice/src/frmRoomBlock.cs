using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmRoomBlock : Form
    {
        public frmRoomBlock()
        {
        }
    }
}
