using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmtaxtemplatesetting : Form
    {
        public frmtaxtemplatesetting()
        {
        }
    }
}
