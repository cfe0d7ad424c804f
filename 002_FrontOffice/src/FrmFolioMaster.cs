using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class FrmFolioMaster : Form
    {
        public FrmFolioMaster()
        {
        }
    }
}
