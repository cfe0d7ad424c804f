using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmstatistics : Form
    {
        public frmstatistics()
        {
        }
    }
}
