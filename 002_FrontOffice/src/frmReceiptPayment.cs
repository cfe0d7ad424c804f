/*
 * Records a receipt or paid-out against a checked-in room. Load works out the mode from which tab
 * is left, fills the pay-mode and room lists, then clears the form, which also shows the next
 * number from FO_Config. Picking a room fills the registration number and guest name. Save checks
 * the fields, steps past numbers already in FO_REC_TRN, inserts the row and writes the following
 * number back to FO_Config before clearing again. The receipt flag chooses both the config column
 * and the sign of the amount, so it must be set before the first clear.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// Receipt entry (tab 0) and paid-out entry (tab 1) for an in-house room. The caller removes the
    /// tab it does not want; the entry fields sit on whichever tab is left. Both write FO_REC_TRN: a
    /// receipt with its number from FO_Config.Rec_No, a paid-out (money paid to or for the guest)
    /// with its number from FO_Config.Pay_No and a negative amount, so the bill and the receipt
    /// reports net it off the guest's payments.
    /// </summary>
    public partial class frmReceiptPayment : Form
    {
        /// <summary>
        /// Set once in Load. numbercolumn and btnok_Click read it, so it must be correct before
        /// btnClear_Click first runs.
        /// </summary>
        bool receipt = true;

        public frmReceiptPayment()
        {
            InitializeComponent();
        }

        private void frmReceiptPayment_Load(object sender, EventArgs e)
        {
            try
            {
                // The mode comes only from whether the caller left the receipt tab page on the
                // control.
                receipt = tabControl1.TabPages.Contains(tabreceipt);
                if (!receipt)
                {
                    // Moves the shared entry panel onto the paid-out tab so its fields show on the
                    // only tab left.
                    tabpaidout.Controls.Add(pnlentry);
                    lblno.Text = "Paidout No.";
                }
                global.setFormLabel(this);
                // Only active settlement types are listed, and those whose Sett_Typ is 'S' are
                // left out; the ID becomes SelectedValue, which is stored as Pay_Mode.
                DataSet ds = global.GetDataset("select ID,SETT_DESC from POS_SETTLEMENT_MST where Status='A'  and Sett_Typ<>'S' order by SETT_DESC", "Tbl");
                cbopaymode.DisplayMember = "SETT_DESC";
                cbopaymode.ValueMember = "ID";
                cbopaymode.DataSource = ds.Tables[0];
                // Lists rooms with a row in status 'I' and SN 1, one entry for each such row.
                DataSet dsr = global.GetDataset("select Room_No from FO_Checkin_Detail where Status='I' and SN='1' order by Room_No", "tbl");
                foreach (DataRow dr in dsr.Tables[0].Rows)
                    cboRoomNo.Items.Add(dr["Room_No"].ToString());
                // Runs after receipt is known because clearing reads the number from the column
                // that numbercolumn picks.
                btnClear_Click(this, new EventArgs());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private string numbercolumn()
        {
            return receipt ? "Rec_No" : "Pay_No";
        }

        private void cboRoomNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtregno.Text = "";
            txtguestname.Text = "";
            // If several rows match, the last one fills the fields. If none match, the fields stay
            // blank and Save stops at the Reg. No. check.
            DataSet ds = global.GetDataset("select a.GR_No,b.GuestName from FO_Checkin_Detail a,POS_Guest b where a.GuestID=b.ID and a.Room_No=@room and a.Status='I' and a.SN=1", "tbl", new SqlParameter("@room", cboRoomNo.Text));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                txtregno.Text = dr["GR_No"].ToString();
                txtguestname.Text = dr["GuestName"].ToString();
            }
        }

        private void txtamount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through control keys, digits and one decimal point; a second '.' is dropped.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.' || txtamount.Text.Contains(".")))
                e.Handled = true;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            if (cboRoomNo.Text == "")
            {
                MessageBox.Show("Room No. Can't be Blank", "Room No.");
                cboRoomNo.Focus();
            }
            else if (txtregno.Text == "")
                MessageBox.Show("Reg. No. Can't be Blank", "Reg. No.");
            else if (txtamount.Text == "" || Convert.ToDouble(txtamount.Text) == 0)
            {
                MessageBox.Show("Amount Can't be Blank", "Amount");
                txtamount.Focus();
            }
            else if (cbopaymode.SelectedValue == null)
            {
                MessageBox.Show("Payment Mode Can't be Blank", "Payment Mode");
                cbopaymode.Focus();
            }
            else if (txtrefno.Text == "")
                MessageBox.Show("Set " + lblno.Text.Replace(" No.", "") + " Number in Config", "Config");
            else
            {
                try
                {
                    // The number shown may have been taken meanwhile from another desk.
                    string refno = txtrefno.Text;
                    // Repeats until a free number is found: a shown number that is already stored
                    // is passed through GenNextNumber, and the result is tested again.
                    while (global.GetDataset("select Ref_No from FO_REC_TRN where Ref_No=@refno", "tbl", new SqlParameter("@refno", refno)).Tables[0].Rows.Count > 0)
                        refno = global.GenNextNumber(refno);
                    double amount = Convert.ToDouble(txtamount.Text);
                    // Dated with global.AppDate, not the picker. A paid-out is negated, so 500
                    // entered on the paid-out tab is stored as -500.
                    global.ExecuteNonQuery("Insert into FO_REC_TRN(Ref_No,DT,GR_No,Room_No,Amount,Pay_Mode,Remark,UID,Status) values(@refno,@dt,@grno,@room,@amount,@paymode,@remark,@uid,'A')",
                        new SqlParameter("@refno", refno), new SqlParameter("@dt", global.AppDate.Date), new SqlParameter("@grno", txtregno.Text),
                        new SqlParameter("@room", cboRoomNo.Text), new SqlParameter("@amount", receipt ? amount : -amount),
                        new SqlParameter("@paymode", cbopaymode.SelectedValue), new SqlParameter("@remark", txtremark.Text),
                        new SqlParameter("@uid", global.objmain.GetUID()));
                    // Moves the counter past the number actually used, so numbers skipped above
                    // are not offered again.
                    global.ExecuteNonQuery("Update FO_Config set " + numbercolumn() + "=@next", new SqlParameter("@next", global.GenNextNumber(refno)));
                    btnClear_Click(this, new EventArgs());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString(), "Error");
                }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Whatever FO_Config holds is shown as the number. An empty value makes Save stop with
            // the "Set … Number in Config" message.
            txtrefno.Text = global.ExecuteScalar("Select " + numbercolumn() + " from FO_Config");
            dtpdate.Value = global.AppDate;
            cboRoomNo.SelectedIndex = -1;
            txtregno.Text = "";
            txtguestname.Text = "";
            txtamount.Text = "";
            Main.globalclass.ClearPick(cbopaymode);
            txtremark.Text = "";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
