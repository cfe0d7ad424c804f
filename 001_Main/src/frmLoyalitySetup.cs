using System;
using System.Windows.Forms;

namespace Main
{
    public partial class frmLoyalitySetup : Form
    {
        public frmLoyalitySetup()
        {
        }
    }
}
