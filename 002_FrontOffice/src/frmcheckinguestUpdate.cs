using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmcheckinguestUpdate : Form
    {
        public frmcheckinguestUpdate()
        {
        }
    }
}
