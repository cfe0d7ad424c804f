using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmbillreprint : Form
    {
        public frmbillreprint()
        {
        }
    }
}
