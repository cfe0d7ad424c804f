using System;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmregistrationregister : Form
    {
        public frmregistrationregister()
        {
        }
    }
}
