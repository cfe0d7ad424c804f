using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmcancelcheckin : Form
    {
        public frmcancelcheckin()
        {
        }
    }
}
