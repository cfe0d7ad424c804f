/*
 * Fills three pickers when the form loads: rooms with an in-house guest, active transaction heads,
 * and tax structures marked for module 'F'. Picking a room fills the registration number and guest
 * name, and picking a head fills the reference number from that head's counter. Any edit to
 * amount, discount or tax structure reruns showtax, which prices the charge through taxes() and
 * shows each tax and the grand total. Save checks the inputs in order, finds a reference number
 * not yet in use, writes the tax rows, then the bill row, then advances the head's counter, and
 * clears the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// Posts one charge (amount, discount percent, tax structure) under a transaction head to an
    /// in-house room: a FO_BILL_TRN row (Flag 'D') numbered from the head's Current_No, and its
    /// taxes from objmain.CalculateTax in FO_TRN_TAX and in the CGST/SGST/IGST/CESS columns by
    /// POS_TAXCODE.TaxType 0/1/2/other.
    /// </summary>
    public partial class frmTransactionPostingSummary : Form
    {
        public frmTransactionPostingSummary()
        {
            InitializeComponent();
        }

        private void frmTransactionPostingSummary_Load(object sender, EventArgs e)
        {
            try
            {
                global.setFormLabel(this);
                DataSet dsr = global.GetDataset("select Room_No from FO_Checkin_Detail where Status='I' and SN='1' order by Room_No", "tbl");
                foreach (DataRow dr in dsr.Tables[0].Rows)
                    cboRoomNo.Items.Add(dr["Room_No"].ToString());
                // Display and value members are set before DataSource, so SelectedValue yields
                // Code, which Save writes as TRN_TYPE and uses to advance Current_No.
                cbotransactionhead.DisplayMember = "Name";
                cbotransactionhead.ValueMember = "Code";
                cbotransactionhead.DataSource = global.GetDataTable("select Code,Name from FO_Transaction_Head_Mst where Status='A' order by ORD,Name", "tbl");
                cbotaxstru.DisplayMember = "TaxStruName";
                cbotaxstru.ValueMember = "ID";
                cbotaxstru.DataSource = global.GetDataTable("Select ID,TaxStruName from POS_TAXSTRU where Modules='F' and Status='A'", "tbl");
                // Runs after all three lists are bound, so the form opens with no room chosen and
                // an empty amount.
                btnClear_Click(this, new EventArgs());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// When no in-house row matches the room, both fields stay blank and Save stops at the Reg.
        /// No. check. If several rows match, the last one wins.
        /// </summary>
        private void cboRoomNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtregno.Text = "";
            txtguestname.Text = "";
            DataSet ds = global.GetDataset("select a.GR_No,b.GuestName from FO_Checkin_Detail a,POS_Guest b where a.GuestID=b.ID and a.Room_No=@room and a.Status='I' and a.SN=1", "tbl", new SqlParameter("@room", cboRoomNo.Text));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                txtregno.Text = dr["GR_No"].ToString();
                txtguestname.Text = dr["GuestName"].ToString();
            }
        }

        private void cbotransactionhead_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtrefno.Text = "";
            // SelectedValue is null after a clear, so the reference number stays blank until a
            // head with a string code is chosen.
            if (cbotransactionhead.SelectedValue is string code)
            {
                DataSet ds = global.GetDataset("Select Current_No from FO_TRANSACTION_HEAD_MST where Code=@code", "tbl", new SqlParameter("@code", code));
                foreach (DataRow dr in ds.Tables[0].Rows)
                    txtrefno.Text = dr["Current_No"].ToString();
            }
        }

        /// <summary>
        /// Allows control keys, digits and one '.'. With "12.5" already typed, another '.' is
        /// swallowed. Both amount and discount use this handler.
        /// </summary>
        private void numeric_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.' || ((TextBox)sender).Text.Contains(".")))
                e.Handled = true;
        }

        private static double todouble(string s)
        {
            return s == "" ? 0 : Convert.ToDouble(s);
        }

        /// <summary>Tax name, amount and taxable amount of each tax of the charge.</summary>
        private string[][] taxes()
        {
            // With no amount or no tax structure this returns no taxes, so the grid stays empty
            // and Save writes no FO_TRN_TAX rows.
            double amount = todouble(txtamount.Text);
            if (amount == 0 || cbotaxstru.SelectedValue == null)
                return new string[0][];
            // The discount is passed as an amount, not a percent. For example, 1000 at 10% sends
            // "100".
            string t = global.objmain.CalculateTax(cbotaxstru.SelectedValue.ToString(), amount.ToString(), (amount * todouble(txtdisc.Text) / 100).ToString(), null);
            // Records are split on char 2 and fields on char 1. Field 0 is the tax name, 1 the tax
            // amount, 2 the taxable amount.
            return Array.ConvertAll(t.Split(new[] { Convert.ToChar(2) }, StringSplitOptions.RemoveEmptyEntries), x => x.Split(Convert.ToChar(1)));
        }

        private void showtax(object sender, EventArgs e)
        {
            // The grid is cleared first because this handler fires on every keystroke and on every
            // structure change.
            grdtax.Rows.Clear();
            double amount = todouble(txtamount.Text);
            // The total starts from the net amount and then adds each tax. For example, 1000 at
            // 10% gives 900, and taxes of 81 show as 981.00.
            double total = amount - amount * todouble(txtdisc.Text) / 100;
            foreach (string[] tax in taxes())
            {
                grdtax.Rows.Add(tax[0], tax[1]);
                total += Convert.ToDouble(tax[1]);
            }
            lbltotal.Text = total.ToString("0.00");
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            // Only the first failing check shows its message. Nothing is written until every check
            // passes.
            if (cboRoomNo.Text == "")
                MessageBox.Show("Select Room No.", "Room No.");
            else if (txtregno.Text == "")
                MessageBox.Show("Reg. No. Can't be Blank", "Reg. No.");
            else if (cbotransactionhead.SelectedValue == null)
                MessageBox.Show("Select Transaction Head", "Transaction Head");
            else if (txtrefno.Text == "")
                MessageBox.Show("Set Reference No. in Transaction Head Master", "Ref. No.");
            else if (todouble(txtamount.Text) == 0)
            {
                MessageBox.Show("Amount Can't be Blank", "Amount");
                txtamount.Focus();
            }
            else if (cbotaxstru.SelectedValue == null)
            {
                MessageBox.Show("Tax Structure Can't be Blank", "Tax Structure");
                cbotaxstru.Focus();
            }
            else
            {
                try
                {
                    string refno = txtrefno.Text;
                    // While FO_BILL_TRN already holds the number, GenNextNumber is applied again,
                    // so an out-of-date counter cannot create a duplicate reference.
                    while (global.GetDataset("select TRN_REFNO from FO_BILL_TRN where TRN_REFNO=@refno", "tbl", new SqlParameter("@refno", refno)).Tables[0].Rows.Count > 0)
                        refno = global.GenNextNumber(refno);
                    // TaxType 0 adds to CGST, 1 to SGST and 2 to IGST. Any value of 3 or more is
                    // folded into CESS by Math.Min.
                    double[] gst = new double[4];
                    foreach (string[] tax in taxes())
                    {
                        // A tax name with no active POS_TAXCODE row writes no tax row and adds
                        // nothing to the GST columns. A name matching several rows is written and
                        // added once per row.
                        DataSet ds = global.GetDataset("select ID,TaxType from POS_TAXCODE where TaxName=@name and Status='A'", "tbl", new SqlParameter("@name", tax[0]));
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            global.ExecuteNonQuery("Insert into FO_TRN_TAX(TRN_REFNO,DT,TaxCode,TaxAmt,TaxOnAmt) values(@refno,@dt,@taxcode,@taxamt,@taxonamt)",
                                new SqlParameter("@refno", refno), new SqlParameter("@dt", global.AppDate.Date), new SqlParameter("@taxcode", dr["ID"]),
                                new SqlParameter("@taxamt", Convert.ToDouble(tax[1])), new SqlParameter("@taxonamt", Convert.ToDouble(tax[2])));
                            gst[Math.Min(Convert.ToInt32(dr["TaxType"]), 3)] += Convert.ToDouble(tax[1]);
                        }
                    }
                    // Uses the same refno as the tax rows so the two tables link. Disc is stored
                    // as the percent typed, while tax amounts already reflect it.
                    global.ExecuteNonQuery("Insert into FO_BILL_TRN(TRN_REFNO,DT,REG_NO,Room_No,TRN_TYPE,Amount,Disc,CGST,SGST,IGST,CESS,Tax_Stru,Status,Flag,Remark,UID,TRN_Time) "
                        + "values(@refno,@dt,@regno,@room,@head,@amount,@disc,@cgst,@sgst,@igst,@cess,@taxstru,'A','D',@remark,@uid,@time)",
                        new SqlParameter("@refno", refno), new SqlParameter("@dt", global.AppDate.Date), new SqlParameter("@regno", txtregno.Text),
                        new SqlParameter("@room", cboRoomNo.Text), new SqlParameter("@head", cbotransactionhead.SelectedValue),
                        new SqlParameter("@amount", todouble(txtamount.Text)), new SqlParameter("@disc", todouble(txtdisc.Text)),
                        new SqlParameter("@cgst", gst[0]), new SqlParameter("@sgst", gst[1]), new SqlParameter("@igst", gst[2]), new SqlParameter("@cess", gst[3]),
                        new SqlParameter("@taxstru", cbotaxstru.SelectedValue), new SqlParameter("@remark", txtremark.Text),
                        new SqlParameter("@uid", global.objmain.GetUID()), new SqlParameter("@time", DateTime.Now));
                    // The counter moves to the number after the one actually used, so numbers
                    // skipped by the loop above are not offered again.
                    global.ExecuteNonQuery("Update FO_TRANSACTION_HEAD_MST set Current_No=@next where Code=@code",
                        new SqlParameter("@next", global.GenNextNumber(refno)), new SqlParameter("@code", cbotransactionhead.SelectedValue));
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
            // Setting the index to -1 fires cboRoomNo_SelectedIndexChanged, which blanks the
            // registration number and guest name.
            cboRoomNo.SelectedIndex = -1;
            Main.globalclass.ClearPick(cbotransactionhead, cbotaxstru);
            txtamount.Text = "";
            txtdisc.Text = "";
            txtremark.Text = "";
            // With the amount now empty, this leaves the grid empty and the total at 0.00.
            showtax(this, e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
