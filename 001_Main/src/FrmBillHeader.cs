using System;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Edits the bill header text of one KOT/bill series row. frmKOTBILLMaster fills richTextBox1
    /// before ShowDialog and reads globalclass.BillHeader after it closes.
    /// </summary>
    public partial class FrmBillHeader : Form
    {
        public FrmBillHeader()
        {
            InitializeComponent();
        }

        private void FrmBillHeader_Load(object sender, EventArgs e)
        {
            // Closing without OK hands the text back unchanged.
            globalclass.BillHeader = richTextBox1.Text;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            globalclass.BillHeader = richTextBox1.Text;
            Close();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
