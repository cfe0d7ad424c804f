using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// SMS gateway setting: the URL frmSendSMSWhatsapp sends through objmain.SendSMSMessage, with
    /// #MOBILE# and #MSG# standing for the number and the text. Kept in POS_Config.SMS_URL.
    /// </summary>
    public partial class frmSMSSetting : Form
    {
        public frmSMSSetting()
        {
            InitializeComponent();
        }

        private void frmSMSSetting_Load(object sender, EventArgs e)
        {
            System.Data.DataSet ds = globalclass.GetDataset("Select SMS_URL from POS_Config", "tbl");
            if (ds.Tables[0].Rows.Count > 0)
                txtsmsurl.Text = ds.Tables[0].Rows[0]["SMS_URL"].ToString();
            objmain.ResizeAll(this);
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            if (txtsmsurl.Text == "")
            {
                MessageBox.Show("SMS URL Can't be Blank", "SMS URL");
                return;
            }
            // Like frmEmailSetting, POS_Config is one shared settings row: update it, or insert it
            // when the table is empty.
            bool exists = globalclass.GetDataset("Select * from POS_Config", "tbl").Tables[0].Rows.Count > 0;
            SqlCommand Mycommand = new SqlCommand(exists ? "Update POS_Config set SMS_URL=@SMS_URL" : "Insert into POS_Config (SMS_URL) values(@SMS_URL)", globalclass.conn);
            Mycommand.Parameters.AddWithValue("@SMS_URL", txtsmsurl.Text);
            Mycommand.ExecuteNonQuery();
            Mycommand.Dispose();
            Close();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
