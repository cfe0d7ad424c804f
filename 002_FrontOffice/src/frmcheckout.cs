/*
 * Loads the checkout settings once, fills the in-house room list and the settlement modes, and on
 * each room pick recomputes the stay's totals from its unbilled postings and receipts. The OK
 * handler checks the settlement against the stored balance and runs the Checkout procedure to get
 * a bill number. It may then add a food bill, opens each bill's print in turn, and asks the start
 * form to refresh before closing. The balance field links the room pick and OK, so OK relies on
 * the totals loaded for the room still shown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// Checks out the stay of an in-house room: shows its unbilled postings and receipts, takes the
    /// settlement of the balance, makes the bill through the Checkout procedure (split into a food bill
    /// when FO_Config.Bill_Split is set) and opens the bill print with FO_Config.Bill_Format.
    /// </summary>
    public partial class frmcheckout : Form
    {
        /// <summary>
        /// These defaults hold when FO_Config has no row; Bill_Format is copied as it stands once a
        /// row exists, even when empty.
        /// </summary>
        bool settlementMandatory = false;
        bool billSplit = false;
        string billFormat = "1";
        /// <summary>
        /// Bill amount less receipts for the room last picked; only cboroomNo_SelectedIndexChanged
        /// sets it, and btnok_Click reads it for the mandatory-settlement check.
        /// </summary>
        double balance = 0;

        public frmcheckout()
        {
            InitializeComponent();
        }

        private void frmcheckout_Load(object sender, EventArgs e)
        {
            try
            {
                DataSet dsc = global.GetDataset("select Settlement_Mandatory,Bill_Split,Bill_Format from FO_Config", "tbl");
                foreach (DataRow dr in dsc.Tables[0].Rows)
                {
                    // Empty values are skipped, so a NULL column keeps the default instead of
                    // reaching Convert.ToBoolean; if FO_Config has several rows the last one wins.
                    if (dr["Settlement_Mandatory"].ToString() != "") settlementMandatory = Convert.ToBoolean(dr["Settlement_Mandatory"]);
                    if (dr["Bill_Split"].ToString() != "") billSplit = Convert.ToBoolean(dr["Bill_Split"]);
                    billFormat = dr["Bill_Format"].ToString();
                }
                CheckoutShared.Fill(cboroomNo, "select Room_No from FO_Checkin_Detail where Status='I' order by Room_No");
                CheckoutShared.FillSettlement(cbosettlement);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void cboroomNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Everything is cleared first so that a lookup finding no row leaves empty fields
                // rather than the previous guest, and an empty GR_No then fails the Picked check
                // in btnok_Click.
                grd.Rows.Clear();
                txtregno.Text = ""; txtguestname.Text = ""; txtCompany.Text = ""; txtarrivaldate.Text = "";
                // The picked room's in-house detail line leads to the check-in and then to its
                // first detail line (SN=1) for guest and company, so any room of a multi-room
                // registration shows the primary guest.
                DataSet ds = global.GetDataset("select a.GR_No,b.GuestName,c.Name,x.Arrival_Date from FO_Checkin x join FO_Checkin_Detail d on x.GR_No=d.GR_No and x.Property_ID=d.Property_ID join FO_Checkin_Detail a on a.GR_No=x.GR_No and a.Property_ID=x.Property_ID and a.SN=1 left outer join POS_Guest b on a.GuestID=b.ID left outer join FO_Company_Master c on a.CompID=c.ID where d.Room_No=@roomno and d.Status='I'", "tbl", new SqlParameter("@roomno", cboroomNo.Text));
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    txtregno.Text = dr["GR_No"].ToString();
                    txtguestname.Text = dr["GuestName"].ToString();
                    txtCompany.Text = dr["Name"].ToString();
                    txtarrivaldate.Text = Convert.ToDateTime(dr["Arrival_Date"]).ToString("dd/MM/yyyy");
                }
                // Unbilled, uncancelled postings of the stay; tax is the sum of the posting's tax columns.
                double amount = 0, disc = 0, tax = 0, advance = 0;
                DataSet dst = global.GetDataset("select a.DT,a.TRN_REFNO,b.Name,a.Room_No,a.Amount,a.Disc,a.CGST+a.SGST+a.IGST+a.CESS as Tax from FO_BILL_TRN a,FO_Transaction_Head_Mst b where a.TRN_TYPE=b.Code and a.REG_NO=@regno and a.Status<>'C' and (a.Bill_No is null or a.Bill_No='') order by a.DT,b.ORD", "tbl", new SqlParameter("@regno", txtregno.Text));
                foreach (DataRow dr in dst.Tables[0].Rows)
                {
                    double amt = Convert.ToDouble(dr["Amount"]);
                    // Disc is a percentage of the amount, e.g. amount 2000 with Disc 10 gives 200;
                    // the tax column is added unchanged, not reduced by the discount.
                    double dis = amt * Convert.ToDouble(dr["Disc"]) / 100;
                    grd.Rows.Add(Convert.ToDateTime(dr["DT"]).ToString("dd/MM/yyyy"), dr["TRN_REFNO"].ToString(), dr["Name"].ToString(), dr["Room_No"].ToString(), amt.ToString("0.00"), dis.ToString("0.00"), Convert.ToDouble(dr["Tax"]).ToString("0.00"));
                    amount += amt; disc += dis; tax += Convert.ToDouble(dr["Tax"]);
                }
                DataSet dsa = global.GetDataset("select sum(Amount) as Amount from FO_REC_TRN where GR_No=@regno and Status<>'C' and (Bill_No is null or Bill_No='')", "tbl", new SqlParameter("@regno", txtregno.Text));
                // sum() returns one row even with no receipts, its value NULL, which the empty
                // check turns into an advance of 0.
                foreach (DataRow dr in dsa.Tables[0].Rows)
                    if (dr["Amount"].ToString() != "") advance = Convert.ToDouble(dr["Amount"]);
                // The bill amount is rounded to the rupee, as the Checkout procedure stores it.
                double billamount = Math.Round(amount - disc + tax, 0, MidpointRounding.AwayFromZero);
                // Example: amount 1000, discount 100, tax 108.40 gives 1008.40, rounded to 1008;
                // with 500 received the balance is 508. A total of 1008.50 would round up to 1009.
                balance = billamount - advance;
                txtamount.Text = amount.ToString("0.00");
                txtdiscount.Text = disc.ToString("0.00");
                txttax.Text = tax.ToString("0.00");
                txtbillamount.Text = billamount.ToString("0.00");
                txtadvance.Text = advance.ToString("0.00");
                txtbalance.Text = balance.ToString("0.00");
                // The settlement is prefilled with the full balance, which is negative when
                // receipts exceed the bill.
                txtsettamount.Text = balance.ToString("0.00");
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
                if (!CheckoutShared.Picked(cboroomNo, txtregno.Text != "", "Room No.", "Invalid Room. Please select from the list.")) return;
                double settamt = 0;
                // An empty box counts as 0; only non-empty text that fails to parse stops the
                // checkout.
                if (txtsettamount.Text != "" && !double.TryParse(txtsettamount.Text, out settamt))
                {
                    MessageBox.Show("Invalid Amount", "Amount");
                    txtsettamount.Focus();
                    return;
                }
                if (settamt != 0 && cbosettlement.SelectedIndex < 0)
                {
                    MessageBox.Show("Settlement Mode Can't be Blank", "Settlement");
                    cbosettlement.Focus();
                    return;
                }
                // Rounding to two places keeps floating-point residue from blocking an exact
                // settlement; paying the balance or more passes, while balance 508 with 500
                // settled leaves 8 and is refused.
                if (settlementMandatory && Math.Round(balance - settamt, 2) > 0)
                {
                    MessageBox.Show("Settle the Balance Amount. Settlement is Mandatory", "Settlement");
                    txtsettamount.Focus();
                    return;
                }
                SqlCommand cmd = CheckoutShared.Proc("Checkout", txtregno.Text);
                cmd.Parameters.Add("@deptime", SqlDbType.DateTime).Value = DateTime.Now;
                cmd.Parameters.Add("@remark", SqlDbType.NVarChar).Value = txtremark.Text;
                // The mode id goes as 0 when nothing is settled, so a mode left selected with a
                // zero amount is ignored.
                cmd.Parameters.Add("@settid", SqlDbType.Int).Value = settamt != 0 ? cbosettlement.SelectedValue : 0;
                cmd.Parameters.Add("@settamt", SqlDbType.Float).Value = settamt;
                cmd.Parameters.Add("@settremark", SqlDbType.NVarChar).Value = "Checkout Settlement";
                // The procedure's scalar result is the new bill number, which the split check and
                // the prints use.
                string billno = cmd.ExecuteScalar().ToString();
                string billnos = billno;
                // A food bill ("F" + bill no.) is split off only when the bill holds Food & Beverage postings.
                if (billSplit && global.GetDataset("select TRN_REFNO from FO_BILL_TRN where Bill_No=@billno and Status<>'C' and TRN_Type in(Select Code from FO_Transaction_Head_Mst where Head='Food & Beverage')", "tbl", new SqlParameter("@billno", billno)).Tables[0].Rows.Count > 0)
                {
                    global.splitBill(billno);
                    // billnos becomes a comma list so the loop below opens one print per bill,
                    // main bill first.
                    billnos = billno + ",F" + billno;
                }
                MessageBox.Show("Checkout Completed Successfully. Bill No. " + billnos, "Checkout");
                // Each print form is modal, so bills print one after another and this form closes
                // only after the last.
                foreach (string bill in billnos.Split(','))
                    new frmprintBill { billgormat = billFormat, regno = txtregno.Text, billnos = bill, bolwhatsapp = true }.ShowDialog();
                // The start form is refreshed only if it is open; otherwise the cast yields null
                // and the step is skipped.
                frmStart frm = (frmStart)Application.OpenForms["frmStart"];
                if (frm != null) frm.fillcheckinguest();
                Close();
            }
            catch (Exception ex)
            {
                // Any failure lands here and leaves the form open, including one raised after the
                // procedure has already made the bill.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnClose_Click(object sender, EventArgs e) => Close();

        private void frmcheckout_Paint(object sender, PaintEventArgs e) => CheckoutShared.Paint(this, e);
    }
}
