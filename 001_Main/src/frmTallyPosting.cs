/*
 * Builds one Tally import file for a date range. Load pre-fills the target folder, and OK queries
 * the expense entries in range and writes them through a single XmlWriter: first a header, then
 * one voucher per row in date-then-ID order, then a footer. All three calls share that writer
 * inside one using block, so the header always comes first and the footer last, and the file is
 * closed when the block ends.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml;

namespace Main
{
    /// <summary>
    /// Tally posting (objmain.showtallyPosting) of the expense entries between two dates: one Payment
    /// voucher per entry (the expense head's ledger debited, Cash credited) written to Voucher.xml in
    /// the folder of POS_Tally_Link (or the one typed) with objmain's Tally voucher writers.
    /// </summary>
    public partial class frmTallyPosting : Form
    {
        public frmTallyPosting()
        {
            InitializeComponent();
        }

        private void frmTallyPosting_Load(object sender, EventArgs e)
        {
            // Only the first row's Path is used; with no rows the box stays empty and OK refuses
            // to run until a folder is typed.
            DataSet ds = globalclass.GetDataset("select Path from POS_Tally_Link", "tbl");
            if (ds.Tables[0].Rows.Count > 0)
                txtPath.Text = ds.Tables[0].Rows[0]["Path"].ToString();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            if (txtPath.Text.Trim() == "")
            {
                MessageBox.Show("Path Can't be Blank", "Tally Posting");
                return;
            }
            SqlDataAdapter da = new SqlDataAdapter("select a.ID, a.DT, a.Amount, a.Remark, b.Description from POS_Expense_Entry a inner join POS_Expense_Head b on a.HeadID=b.ID where a.DT>=@from and a.DT<=@to order by a.DT, a.ID", globalclass.conn);
            // Both bounds are whole dates at midnight, so an entry on the To day falls inside the
            // range only when its DT carries no time of day.
            da.SelectCommand.Parameters.AddWithValue("@from", dtpFrom.Value.Date);
            da.SelectCommand.Parameters.AddWithValue("@to", dtpTo.Value.Date);
            DataTable dt = new DataTable();
            da.Fill(dt);
            objmain obj = new objmain();
            // Voucher.xml is created anew in the folder on each run, replacing any file of that
            // name already there.
            using (XmlWriter writer = XmlWriter.Create(txtPath.Text.Trim() + "/Voucher.xml"))
            {
                obj.GenerateTallyVoucherHeader(writer, txtPath.Text.Trim());
                foreach (DataRow dr in dt.Rows)
                {
                    double amount = Convert.ToDouble(dr["Amount"]);
                    // The one ledger line carries the amount negated, e.g. an entry of 250 gives
                    // -250 on the expense head's ledger, while the positive 250 goes with Cash.
                    List<TallyData> tly = new List<TallyData> { new TallyData { LedgerName = dr["Description"].ToString(), Amount = -amount } };
                    // Voucher numbers are EXP followed by the entry ID, e.g. EXP17, so each entry
                    // gets its own number.
                    obj.GenerateTallyVoucher(writer, txtPath.Text.Trim(), "EXP" + dr["ID"].ToString(), "Payment", Convert.ToDateTime(dr["DT"]), "Cash", amount, tly, dr["Remark"].ToString());
                }
                obj.GenerateTallyVoucherFooter(writer);
            }
            // The count is every row written; with no entries in range it reports 0 and the file
            // holds only the header and footer.
            MessageBox.Show(dt.Rows.Count + " Voucher(s) Posted", "Tally Posting");
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
