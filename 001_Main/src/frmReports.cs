using System;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Opened by the Reports button of frmEmailSetting. Nothing in the code names the reports it
    /// lists or where a choice is kept, so the form only opens and closes.
    /// </summary>
    public partial class frmReports : Form
    {
        public frmReports()
        {
            InitializeComponent();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
