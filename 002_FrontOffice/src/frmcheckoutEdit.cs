/*
 * Loads an open bill's item lines into a grid, tracks which postings the user edits, and on OK
 * resends every line of each edited posting to FOTRANSACTIONDETAILEdit before recomputing the bill
 * header and tax rows. Picking a bill calls fillbill, which refills the grid with the filling flag
 * raised so the cell handler ignores the load. The changed set of posting reference numbers links
 * editing to saving and is emptied on every reload. retotal must run after all postings are saved,
 * because it reads FO_BILL_TRN and FO_TRN_TAX, not the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// Modifies a checkout bill: lists the item lines of the bill's postings (FO_BILL_TRN_DETAIL),
    /// lets quantity, rate and discount be changed, saves each changed posting again through
    /// FOTRANSACTIONDETAILEdit (which keeps its bill and files the old amount in FO_BILL_TRN_HIS) and
    /// then re-totals the bill in FO_Bill_Mst and FO_Bill_Tax the way the Checkout procedure makes them.
    /// </summary>
    public partial class frmcheckoutEdit : Form
    {
        /// <summary>
        /// Reference numbers of postings with an edited qty, rate or discount cell; as a set,
        /// editing several lines of one posting still saves it once.
        /// </summary>
        readonly HashSet<string> changed = new HashSet<string>();
        /// <summary>
        /// True while fillbill adds rows, so the load itself is not counted as edits.
        /// </summary>
        bool filling = false;

        public frmcheckoutEdit()
        {
            InitializeComponent();
        }

        private void frmcheckoutEdit_Load(object sender, EventArgs e)
        {
            try
            {
                // Only bills whose Status is not 'C' are offered, newest first.
                CheckoutShared.Fill(cboBillNo, "select Bill_No from FO_Bill_Mst where Status<>'C' order by DT desc,Bill_No desc");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void cboBillNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                fillbill();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void fillbill()
        {
            // The set is emptied along with the grid, so edits made on a previously shown bill are
            // never saved against this one.
            filling = true;
            changed.Clear();
            grd.Rows.Clear();
            txtregno.Text = ""; txtbilldate.Text = ""; txtguestname.Text = ""; txtbillamount.Text = "";
            CheckoutShared.ShowBill(cboBillNo.Text, txtregno, txtbilldate, txtguestname, txtbillamount);
            // One row per item line, so a posting with several items gives several grid rows
            // sharing its TRN_REFNO in column 0.
            DataSet dst = global.GetDataset("select a.TRN_REFNO,b.Name,a.TRN_TYPE,a.Room_No,a.Remark,d.Item_Code,d.Item_Name,d.Item_Qty,d.Item_Rate,d.Disc,d.Tax_Stru,d.Remark as ItemRemark from FO_BILL_TRN a join FO_Transaction_Head_Mst b on a.TRN_TYPE=b.Code join FO_BILL_TRN_DETAIL d on d.TRN_REFNO=a.TRN_REFNO where a.Bill_No=@billno and a.Status<>'C' order by a.DT,b.ORD,a.TRN_REFNO", "tbl", new SqlParameter("@billno", cboBillNo.Text));
            foreach (DataRow dr in dst.Tables[0].Rows)
            {
                // Amount is qty × rate before discount, e.g. qty 2 at rate 1500 shows 3000.00
                // whatever Disc is.
                int i = grd.Rows.Add(dr["TRN_REFNO"].ToString(), dr["Name"].ToString(), dr["Item_Name"].ToString(), Convert.ToDouble(dr["Item_Qty"]).ToString("0.00"), Convert.ToDouble(dr["Item_Rate"]).ToString("0.00"), Convert.ToDouble(dr["Disc"]).ToString("0.00"), (Convert.ToDouble(dr["Item_Qty"]) * Convert.ToDouble(dr["Item_Rate"])).ToString("0.00"));
                // Head, room, remark, item code and tax structure go back unchanged when the posting is saved.
                grd.Rows[i].Tag = new string[] { dr["TRN_TYPE"].ToString(), dr["Room_No"].ToString(), dr["Remark"].ToString(), dr["Item_Code"].ToString(), dr["Tax_Stru"].ToString(), dr["ItemRemark"].ToString() };
            }
            filling = false;
        }

        private void grd_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only columns 3 to 5 (qty, rate, discount) count as edits; header-row events have
            // RowIndex -1.
            if (filling || e.RowIndex < 0 || e.ColumnIndex < 3 || e.ColumnIndex > 5) return;
            DataGridViewRow r = grd.Rows[e.RowIndex];
            changed.Add(r.Cells[0].Value.ToString());
            double qty, rate;
            // Amount refreshes only when both qty and rate parse; a bad entry keeps the old amount
            // and is rejected in btnok_Click.
            if (double.TryParse(Convert.ToString(r.Cells[3].Value), out qty) && double.TryParse(Convert.ToString(r.Cells[4].Value), out rate))
                r.Cells[6].Value = (qty * rate).ToString("0.00");
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // txtregno is filled when a bill is shown, so blank means no bill is loaded.
                if (cboBillNo.Text == "" || txtregno.Text == "")
                {
                    MessageBox.Show("Bill No. Can't be Blank", "Bill No.");
                    cboBillNo.Focus();
                    return;
                }
                if (changed.Count == 0)
                {
                    MessageBox.Show("Nothing to Modify", "Bill Modify");
                    return;
                }
                // Every row is checked, not just changed ones, and nothing is saved until qty,
                // rate and discount all parse and are zero or more; the first bad cell gets focus.
                foreach (DataGridViewRow r in grd.Rows)
                {
                    double v;
                    for (int c = 3; c <= 5; c++)
                        if (!double.TryParse(Convert.ToString(r.Cells[c].Value), out v) || v < 0)
                        {
                            MessageBox.Show("Invalid " + grd.Columns[c].HeaderText, "Bill Modify");
                            grd.CurrentCell = r.Cells[c];
                            return;
                        }
                }
                // Each changed posting is sent whole: all its grid rows, unedited lines included,
                // go into the table passed as @tmpitem.
                foreach (string refno in changed)
                {
                    DataTable items = global.Item();
                    // Ends up holding the Tag of the posting's last row; head, room and remark
                    // come from FO_BILL_TRN, so they match on every row of one posting.
                    string[] keep = null;
                    foreach (DataGridViewRow r in grd.Rows)
                    {
                        if (r.Cells[0].Value.ToString() != refno) continue;
                        keep = (string[])r.Tag;
                        DataRow rw = items.NewRow();
                        rw["ITEM_CODE"] = keep[3];
                        rw["ITEM_DESC"] = r.Cells[2].Value.ToString();
                        rw["ITEM_QTY"] = Convert.ToDouble(r.Cells[3].Value);
                        rw["ITEM_RATE"] = Convert.ToDouble(r.Cells[4].Value);
                        rw["ACT_RATE"] = Convert.ToDouble(r.Cells[4].Value);
                        rw["DISC"] = Convert.ToDouble(r.Cells[5].Value);
                        rw["TAX_STRU"] = keep[4];
                        rw["Remark"] = keep[5];
                        rw["SN"] = items.Rows.Count + 1;
                        items.Rows.Add(rw);
                    }
                    SqlCommand cmd = new SqlCommand("FOTRANSACTIONDETAILEdit", global.conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = keep[2];
                    cmd.Parameters.Add("@propertyid", SqlDbType.Int).Value = global.objmain.Get_PropertyId();
                    cmd.Parameters.Add("@dt", SqlDbType.Date).Value = global.AppDate.ToString("yyyy/MM/dd");
                    cmd.Parameters.Add("@ROOM", SqlDbType.NVarChar).Value = keep[1];
                    cmd.Parameters.Add("@regno", SqlDbType.NVarChar).Value = txtregno.Text;
                    cmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                    cmd.Parameters.Add("@TransactionHead", SqlDbType.NVarChar).Value = keep[0];
                    cmd.Parameters.AddWithValue("@tmpitem", items);
                    cmd.Parameters.Add("@trnrefno", SqlDbType.NVarChar).Value = refno;
                    // One call per posting; if a call throws, the catch shows the message,
                    // postings saved before it stay saved and retotal is not reached.
                    cmd.ExecuteNonQuery();
                }
                retotal(cboBillNo.Text);
                MessageBox.Show("Bill Modified Successfully. Bill No. " + cboBillNo.Text, "Bill Modify");
                // Reloading empties changed, so pressing OK again reports Nothing to Modify.
                fillbill();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Bill totals as the Checkout procedure stores them: Amount = postings less discount plus
        /// taxes, rounded to the rupee, Total unrounded; FO_Bill_Tax = the postings' FO_TRN_TAX per tax code.
        /// </summary>
        private void retotal(string billno)
        {
            // Sums over the bill's postings whose Status is not 'C'; Disc is a percentage per
            // posting, so 1000 at 10 adds 100 of discount. isnull gives 0 totals for a bill with
            // no postings.
            DataSet ds = global.GetDataset("select isnull(sum(Amount),0) as Amount,isnull(sum(Amount*Disc/100),0) as Disc,isnull(sum(CGST),0) as CGST,isnull(sum(SGST),0) as SGST,isnull(sum(IGST),0) as IGST,isnull(sum(CESS),0) as CESS from FO_BILL_TRN where Bill_No=@billno and Status<>'C'", "tbl", new SqlParameter("@billno", billno));
            DataRow dr = ds.Tables[0].Rows[0];
            double disc = Convert.ToDouble(dr["Disc"]);
            // E.g. Amount 1000, Disc 100, CGST 45, SGST 45 gives total 990.
            double total = Convert.ToDouble(dr["Amount"]) - disc + Convert.ToDouble(dr["CGST"]) + Convert.ToDouble(dr["SGST"]) + Convert.ToDouble(dr["IGST"]) + Convert.ToDouble(dr["CESS"]);
            // Amount rounds to whole units with halves away from zero (990.50 becomes 991); Total
            // keeps two decimals.
            global.ExecuteNonQuery("update FO_Bill_Mst set Amount=@amount,Total=@total,Discount=@disc,CGST=@cgst,SGST=@sgst,IGST=@igst,Cess=@cess where Bill_No=@billno",
                new SqlParameter("@amount", Math.Round(total, 0, MidpointRounding.AwayFromZero)), new SqlParameter("@total", Math.Round(total, 2)), new SqlParameter("@disc", Math.Round(disc, 2)),
                new SqlParameter("@cgst", dr["CGST"]), new SqlParameter("@sgst", dr["SGST"]), new SqlParameter("@igst", dr["IGST"]), new SqlParameter("@cess", dr["CESS"]), new SqlParameter("@billno", billno));
            // Tax rows are rebuilt from scratch, so a code no longer on any posting disappears.
            global.ExecuteNonQuery("delete from FO_Bill_Tax where Bill_No=@billno", new SqlParameter("@billno", billno));
            // One row per tax code, summing taxable and tax amounts over the bill's postings;
            // property and date come from the bill header and TAXPER is stored as 0.
            global.ExecuteNonQuery("insert into FO_Bill_Tax(Property_ID,Bill_No,DT,TAXCODE,TAXONAMT,TAXAMT,TAXPER) select b.Property_ID,b.Bill_No,b.DT,x.TaxCode,sum(x.TaxOnAmt),sum(x.TaxAmt),0 from FO_TRN_TAX x join FO_BILL_TRN t on t.TRN_REFNO=x.TRN_REFNO join FO_Bill_Mst b on b.Bill_No=t.Bill_No where t.Bill_No=@billno and t.Status<>'C' group by b.Property_ID,b.Bill_No,b.DT,x.TaxCode", new SqlParameter("@billno", billno));
        }

        private void btnClose_Click(object sender, EventArgs e) => Close();

        private void frmcheckoutEdit_Paint(object sender, PaintEventArgs e) => CheckoutShared.Paint(this, e);
    }
}
