/*
 * Reads the SMS_URL template from the first POS_Config row, fills in the typed number and message,
 * and passes the finished URL to objmain.SendSMSMessage, whose string reply is shown.
 */
using System;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Sends one SMS: the URL set in frmSMSSetting with the number and text put in, fetched by
    /// objmain.SendSMSMessage; the gateway's answer is shown.
    /// </summary>
    public partial class frmSendSMSWhatsapp : Form
    {
        public frmSendSMSWhatsapp()
        {
            InitializeComponent();
        }

        private void frmSendSMSWhatsapp_Load(object sender, EventArgs e)
        {
            objmain.ResizeAll(this);
        }

        private void btnsend_Click(object sender, EventArgs e)
        {
            if (txtmobile.Text == "")
            {
                MessageBox.Show("Mobile No. Can't be Blank", "Mobile No.");
                return;
            }
            System.Data.DataSet ds = globalclass.GetDataset("Select SMS_URL from POS_Config", "tbl");
            // No rows and a blank column both give an empty URL, which stops the send below.
            string url = ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0]["SMS_URL"].ToString() : "";
            if (url == "")
            {
                MessageBox.Show("Set the SMS URL first", "SMS Setting");
                return;
            }
            // Every occurrence of each placeholder is replaced with a percent-encoded value, so
            // spaces or symbols cannot break the query; for example, "Hi there" becomes
            // "Hi%20there".
            url = url.Replace("#MOBILE#", Uri.EscapeDataString(txtmobile.Text)).Replace("#MSG#", Uri.EscapeDataString(txtmessage.Text));
            MessageBox.Show(objmain.SendSMSMessage(url), "SMS");
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
