using System;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmInhouseGuestReport : Form
    {
        public frmInhouseGuestReport()
        {
        }
    }
}
