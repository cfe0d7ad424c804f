using System;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Progress window driven by objmain.showProgressBar / incProgressBar / CancelProgressBar.
    /// </summary>
    public partial class frmProgressBar : Form
    {
        public frmProgressBar()
        {
            InitializeComponent();
        }
    }
}
