using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmroomtypemaster : Form
    {
        public frmroomtypemaster()
        {
        }
    }
}
