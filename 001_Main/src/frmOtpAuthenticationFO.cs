/*
 * Fills the controls from the first FO_Config row, decrypting Otp_Mobile and Otp_Operation. Save
 * encrypts them again and writes all four columns. Load and save must use the same objmain
 * Encrypt_Password/Decrypt_Password pair, or stored values will not read back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// WhatsApp setup kept in FO_Config as the senders read it: Otp_Auth (on/off), Otp_Mobile (day-end numbers,
    /// comma separated) and Otp_Operation ("checkin#checkout" 0/1 flags), both encrypted with
    /// objmain.Encrypt_Password, and FO_Mobile (the hotel's number put into the messages).
    /// </summary>
    public partial class frmOtpAuthenticationFO : Form
    {
        public frmOtpAuthenticationFO()
        {
            InitializeComponent();
        }

        private void frmOtpAuthenticationFO_Load(object sender, EventArgs e)
        {
            objmain objm = new objmain();
            DataSet ds = globalclass.GetDataset("Select Otp_Auth,Otp_Mobile,Otp_Operation,FO_Mobile from FO_Config", "tbl");
            // With no FO_Config row the controls keep their designer defaults, and Save's update
            // then changes nothing.
            if (ds.Tables[0].Rows.Count == 0) return;
            DataRow dr = ds.Tables[0].Rows[0];
            // An empty or NULL Otp_Auth reads as off instead of being passed to Convert.ToBoolean.
            chkOtpAuth.Checked = dr["Otp_Auth"].ToString() != "" && Convert.ToBoolean(dr["Otp_Auth"]);
            txtMobile.Text = dr["Otp_Mobile"].ToString() == "" ? "" : objm.Decrypt_Password(dr["Otp_Mobile"].ToString());
            // A blank Otp_Operation is read as "0#0", both off. For example, a decrypted "1#0"
            // checks only check-in.
            string[] op = (dr["Otp_Operation"].ToString() == "" ? "0#0" : objm.Decrypt_Password(dr["Otp_Operation"].ToString())).Split('#');
            chkCheckin.Checked = op[0] == "1";
            // The length check handles a decrypted value with no '#'. For example, "1" turns
            // check-in on and check-out off.
            chkCheckout.Checked = op.Length > 1 && op[1] == "1";
            txtFOMobile.Text = dr["FO_Mobile"].ToString();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            objmain objm = new objmain();
            // The update has no WHERE clause, so every FO_Config row is overwritten.
            SqlCommand cmd = new SqlCommand("update FO_Config set Otp_Auth=@auth,Otp_Mobile=@mobile,Otp_Operation=@op,FO_Mobile=@fomobile", globalclass.conn);
            cmd.Parameters.AddWithValue("@auth", chkOtpAuth.Checked);
            // The value is encrypted even when the box is empty. Load shows a blank only when the
            // stored value itself is empty.
            cmd.Parameters.AddWithValue("@mobile", objm.Encrypt_Password(txtMobile.Text));
            cmd.Parameters.AddWithValue("@op", objm.Encrypt_Password((chkCheckin.Checked ? "1" : "0") + "#" + (chkCheckout.Checked ? "1" : "0")));
            // FO_Mobile is stored as typed, with no encryption.
            cmd.Parameters.AddWithValue("@fomobile", txtFOMobile.Text);
            cmd.ExecuteNonQuery();
            MessageBox.Show("Record Saved", "Save");
            this.Close();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
