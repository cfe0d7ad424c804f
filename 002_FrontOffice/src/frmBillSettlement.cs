/*
 * Lets a clerk settle what is still owed on a bill. On load it lists the settlement modes and
 * every bill not cancelled whose Amount is above the total of its uncancelled FO_REC_TRN receipts.
 * Picking a bill shows its details, the amount received and the balance, and offers the balance as
 * the amount to settle. Saving runs the BillSettlement procedure, then clears the screen and lists
 * the bills again, so a bill that is now fully covered drops out.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// Settles a bill left with a balance at checkout: lists the bills whose Amount exceeds their
    /// receipts and records a receipt against the chosen one through the BillSettlement procedure.
    /// </summary>
    public partial class frmBillSettlement : Form
    {
        public frmBillSettlement()
        {
            InitializeComponent();
        }

        private void frmBillSettlement_Load(object sender, EventArgs e)
        {
            try
            {
                CheckoutShared.FillSettlement(cbosettlement);
                fillbills();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// A bill is listed while its Status is not 'C' and its Amount exceeds its uncancelled
        /// receipts; isnull counts a bill with no receipts as 0 received. The oldest DT comes
        /// first, then bill number.
        /// </summary>
        private void fillbills() => CheckoutShared.Fill(cboBillNo, "select a.Bill_No from FO_Bill_Mst a where a.Status<>'C' and a.Amount>(select isnull(sum(b.Amount),0) from FO_REC_TRN b where b.Bill_No=a.Bill_No and b.Status<>'C') order by a.DT,a.Bill_No");

        private void cboBillNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The guest comes from the check-in line with SN=1 for the bill's Reg_No. The left
                // joins keep the bill when there is no such line or guest, and GuestName is then
                // empty.
                DataRow dr = CheckoutShared.ShowBill(cboBillNo.Text, txtregno, txtbilldate, txtguestname, txtbillamount, "select a.Reg_No,a.DT,a.Amount,b.GuestName,(select isnull(sum(r.Amount),0) from FO_REC_TRN r where r.Bill_No=a.Bill_No and r.Status<>'C') as Received from FO_Bill_Mst a left outer join FO_Checkin_Detail d on d.GR_No=a.Reg_No and d.SN=1 left outer join POS_Guest b on d.GuestID=b.ID where a.Bill_No=@billno");
                // With no row, the received, balance and amount boxes keep their previous text.
                if (dr == null) return;
                txtreceived.Text = Convert.ToDouble(dr["Received"]).ToString("0.00");
                // Balance is Amount minus Received: 1500 billed with 1000 received gives 500.00.
                // That value is also put in the amount box, where the clerk may change it.
                txtbalance.Text = (Convert.ToDouble(dr["Amount"]) - Convert.ToDouble(dr["Received"])).ToString("0.00");
                txtamount.Text = txtbalance.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CheckoutShared.Picked(cboBillNo, true, "Bill No.", "Invalid Bill No. Please select from the list.")) return;
                // The checks run in order, and the first one that fails stops the save and focuses
                // its field.
                if (cbosettlement.SelectedIndex < 0)
                {
                    MessageBox.Show("Settlement Mode Can't be Blank", "Settlement");
                    cbosettlement.Focus();
                    return;
                }
                double amt;
                // Text that is not a number and an amount of zero are both refused with the same
                // message.
                if (!double.TryParse(txtamount.Text, out amt) || amt == 0)
                {
                    MessageBox.Show("Amount Can't be Zero", "Amount");
                    txtamount.Focus();
                    return;
                }
                // Proc is given the registration number shown for the bill; the bill number,
                // settlement mode ID, amount and remark are added here.
                SqlCommand cmd = CheckoutShared.Proc("BillSettlement", txtregno.Text);
                cmd.Parameters.Add("@BillNo", SqlDbType.NVarChar).Value = cboBillNo.Text;
                cmd.Parameters.Add("@settid", SqlDbType.Int).Value = cbosettlement.SelectedValue;
                cmd.Parameters.Add("@amt", SqlDbType.Float).Value = amt;
                cmd.Parameters.Add("@remark", SqlDbType.NVarChar).Value = txtremark.Text;
                cmd.ExecuteNonQuery();
                MessageBox.Show("Bill Settled Successfully", "Bill Settlement");
                // Clearing and then refilling the list removes the settled bill once its receipts
                // cover its Amount.
                btnClear_Click(sender, e);
                fillbills();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // The bill combo's index and its text are both reset.
            cboBillNo.SelectedIndex = -1;
            cboBillNo.Text = "";
            Main.globalclass.ClearPick(cbosettlement);
            txtregno.Text = ""; txtbilldate.Text = ""; txtguestname.Text = ""; txtbillamount.Text = "";
            txtreceived.Text = ""; txtbalance.Text = ""; txtamount.Text = ""; txtremark.Text = "";
        }

        private void btnClose_Click(object sender, EventArgs e) => Close();

        private void frmBillSettlement_Paint(object sender, PaintEventArgs e) => CheckoutShared.Paint(this, e);
    }
}
