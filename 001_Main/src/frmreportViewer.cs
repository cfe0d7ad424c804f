using System;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Shows a report handed over by objmain.showReportViewer / showReportViewerModal.
    /// </summary>
    public partial class frmreportViewer : Form
    {
        public frmreportViewer()
        {
            InitializeComponent();
        }
    }
}
