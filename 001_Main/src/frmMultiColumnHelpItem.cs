using System;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// The item help of objmain.Help_MultiColumnItem. It takes the same query, column, heading
    /// and width lists as frmMultiColumnHelp and behaves the same way, so it reuses that form.
    /// </summary>
    public partial class frmMultiColumnHelpItem : frmMultiColumnHelp
    {
        public frmMultiColumnHelpItem()
        {
            InitializeComponent();
        }
    }
}
