using System;
using System.Windows.Forms;

namespace Main
{
    public partial class FrmBillHeader : Form
    {
        public System.Windows.Forms.RichTextBox richTextBox1;

        public FrmBillHeader()
        {
            richTextBox1 = new System.Windows.Forms.RichTextBox();
            Controls.Add(richTextBox1);
        }
    }
}
