using System;
using System.Windows.Forms;

namespace Main
{
    public partial class frmcodeDescription : Form
    {
        public string TableName;
        public string fieldName1;
        public string fieldName2;
        public string fieldDescription1;
        public string fieldDescription2;
        public string HelpQuery;
        public string returnstring;
        public System.Windows.Forms.RadioButton optcode;
        public System.Windows.Forms.RadioButton optDescription;

        public frmcodeDescription()
        {
            optcode = new System.Windows.Forms.RadioButton();
            optDescription = new System.Windows.Forms.RadioButton();
            Controls.Add(optcode);
            Controls.Add(optDescription);
        }
    }
}
