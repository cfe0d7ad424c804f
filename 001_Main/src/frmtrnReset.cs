using System;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Transaction reset (objmain.ShowInit): after a Yes to the question, empties the transaction tables —
    /// reservations, check-ins, postings, receipts, bills, expenses and the logs — and marks every room
    /// vacant. Masters and settings stay.
    /// </summary>
    public partial class frmtrnReset : Form
    {
        private static readonly string[] TrnTables = {
            "FO_RESERVATION", "FO_RESERVATION_DETAIL", "FO_CHECKIN", "FO_CHECKIN_DETAIL", "FO_CHECKIN_PAX_DETAIL",
            "FO_CFORM_DETAIL", "FO_BILL_TRN", "FO_BILL_TRN_DETAIL", "FO_BILL_TRN_HIS", "FO_TRN_TAX", "FO_REC_TRN",
            "FO_REC_TRN_HIS", "FO_BILL_MST", "FO_BILL_TAX", "FO_COMPANY_LEDGER", "FO_TRANSFER_ROOM", "FO_BLOCK_ROOM",
            "FO_HOUSEKEEPING_DETAIL", "FO_OPERATION_LOG", "POS_EXPENSE_ENTRY", "POS_TRANSACTION_LOG" };

        public frmtrnReset()
        {
            InitializeComponent();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Sure to Reset All Transactions?", "Transaction Reset", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            foreach (string tbl in TrnTables)
                globalclass.ExecuteNon("delete from " + tbl);
            globalclass.ExecuteNon("update FO_Room_Mst set Room_Status='V'");
            MessageBox.Show("Process Completed", "Transaction Reset");
            this.Close();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
