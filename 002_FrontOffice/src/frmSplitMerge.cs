/*
 * The bill list holds uncancelled main bills, each carrying its registration as the combo value.
 * Choosing a bill shows it beside its food bill, if it has one. Split and Merge both check
 * isSplit, which looks for the "F" bill row, before calling into global. Both then rebind the grid
 * so the new state shows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// Bill Split/Merge: moves the Food &amp; Beverage charges of a checkout bill to its food bill
    /// ("F" + bill no.) with global.splitBill, or brings them back with global.MergeBill.
    /// </summary>
    public partial class frmSplitMerge : Form
    {
        public frmSplitMerge()
        {
            InitializeComponent();
        }

        private void frmSplitMerge_Load(object sender, EventArgs e)
        {
            bindBillCombo();
        }

        // Main bills only: a food bill is reached through the bill it was split from.
        private void bindBillCombo()
        {
            DataSet ds = global.GetDataset("select Bill_No,Reg_No from FO_Bill_Mst where Status<>'C' and IS_Food=0 order by Bill_No", "tbl");
            cboBillNo.DataSource = ds.Tables[0];
            cboBillNo.DisplayMember = "Bill_No";
            cboBillNo.ValueMember = "Reg_No";
            // Clearing the selection leaves no bill chosen. The guard in the change handler then
            // returns, so Reg. No and the grid start empty.
            cboBillNo.SelectedIndex = -1;
            txtregno.Text = "";
            grdbill.DataSource = null;
        }

        private void cboBillNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also skips the event raised while the list is being rebound.
            if (cboBillNo.SelectedIndex < 0) return;
            // SelectedValue is Reg_No because of the ValueMember set in bindBillCombo.
            txtregno.Text = cboBillNo.SelectedValue.ToString();
            bindBillGrid();
        }

        // The bill and its food bill with their totals.
        private void bindBillGrid()
        {
            // One row before a split and two after: bill 105 shows as 105 and F105.
            grdbill.DataSource = global.GetDataset("select Bill_No,Amount,CGST,SGST,Total,IS_Split from FO_Bill_Mst where Bill_No in(@BillNo,'F'+@BillNo) order by Bill_No",
                "tbl", new SqlParameter("@BillNo", cboBillNo.Text)).Tables[0];
        }

        private bool isSplit()
        {
            // Any FO_Bill_Mst row named "F" plus the bill number counts, whatever its status.
            return global.GetDataset("select Bill_No from FO_Bill_Mst where Bill_No='F'+@BillNo", "tbl", new SqlParameter("@BillNo", cboBillNo.Text)).Tables[0].Rows.Count > 0;
        }

        private void btnsplit_Click(object sender, EventArgs e)
        {
            if (cboBillNo.SelectedIndex < 0)
            {
                MessageBox.Show("Select Bill No", "Bill No");
                return;
            }
            if (isSplit())
            {
                MessageBox.Show("Bill Already Split", "Split");
                return;
            }
            // A split needs at least one uncancelled posting on the bill whose TRN_Type belongs to
            // the 'Food & Beverage' head.
            if (global.GetDataset("select TRN_REFNO from FO_BILL_TRN where Bill_No=@BillNo and Status<>'C' and TRN_Type in(Select Code from FO_Transaction_Head_Mst where Head='Food & Beverage')",
                "tbl", new SqlParameter("@BillNo", cboBillNo.Text)).Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("No Food & Beverage Charges in Bill", "Split");
                return;
            }
            global.splitBill(cboBillNo.Text);
            bindBillGrid();
            MessageBox.Show("Bill Split Successfully. Bill No. " + cboBillNo.Text + ",F" + cboBillNo.Text, "Split");
        }

        private void btnmerge_Click(object sender, EventArgs e)
        {
            if (cboBillNo.SelectedIndex < 0)
            {
                MessageBox.Show("Select Bill No", "Bill No");
                return;
            }
            if (!isSplit())
            {
                MessageBox.Show("Bill Not Split", "Merge");
                return;
            }
            // The registration comes from txtregno, which holds the selected bill's Reg_No.
            global.MergeBill(cboBillNo.Text, txtregno.Text);
            bindBillGrid();
            MessageBox.Show("Bill Merged Successfully. Bill No. " + cboBillNo.Text, "Merge");
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
