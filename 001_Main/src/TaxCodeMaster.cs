using System;
using System.Windows.Forms;

namespace Main
{
    public partial class TaxCodeMaster : Form
    {
        public TaxCodeMaster()
        {
        }
    }
}
