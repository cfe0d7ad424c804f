using System;
using System.Windows.Forms;

namespace Main
{
    public partial class frmQrCodeGenerator : Form
    {
        public frmQrCodeGenerator()
        {
        }
    }
}
