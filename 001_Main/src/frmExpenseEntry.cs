/*
 * Records expenses for one date. Load binds the active heads to cboHead and fills the grid.
 * Changing dtpDate refills the grid. Save checks the head and amount, inserts one row, clears the
 * amount and remark, and refills the grid. Reads and the insert all use the shared
 * globalclass.conn.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Expense entry (objmain.showExpenseEntry): an amount paid against an active expense head
    /// (POS_EXPENSE_HEAD) on a date, kept in POS_EXPENSE_ENTRY with the user and property; the grid
    /// shows the entries of the chosen date.
    /// </summary>
    public partial class frmExpenseEntry : Form
    {
        public frmExpenseEntry()
        {
            InitializeComponent();
        }

        private void frmExpenseEntry_Load(object sender, EventArgs e)
        {
            // ValueMember is ID, so cboHead.SelectedValue gives the head's ID that Save stores in
            // HeadID.
            cboHead.DataSource = globalclass.GetDataset("select ID, Description from POS_Expense_Head where Status='A' order by Description", "tbl").Tables[0];
            cboHead.DisplayMember = "Description";
            cboHead.ValueMember = "ID";
            FillGrid();
        }

        private void FillGrid()
        {
            SqlDataAdapter da = new SqlDataAdapter("select b.Description as Head, a.Amount, a.Remark, a.UID from POS_Expense_Entry a inner join POS_Expense_Head b on a.HeadID=b.ID where a.DT=@dt order by a.ID", globalclass.conn);
            // Only the date part is used, and Save stores it the same way, so entries saved at any
            // time of day match the picked date.
            da.SelectCommand.Parameters.AddWithValue("@dt", dtpDate.Value.Date);
            DataTable dt = new DataTable();
            da.Fill(dt);
            grdExpense.DataSource = dt;
        }

        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            double amount;
            // SelectedValue is null when no active head exists and the list is empty.
            if (cboHead.SelectedValue == null)
            {
                MessageBox.Show("Expense Head Can't be Blank", "Expense Head");
                return;
            }
            // Blank or non-numeric text fails TryParse, and 0 or negatives fail the second test;
            // each case shows the same message.
            if (!double.TryParse(txtAmount.Text, out amount) || amount <= 0)
            {
                MessageBox.Show("Amount Can't be Blank", "Amount");
                return;
            }
            // ExecuteNonQuery does not open the connection, so globalclass.conn must already be
            // open here.
            SqlCommand cmd = new SqlCommand("insert into POS_Expense_Entry (DT, HeadID, Amount, Remark, UID, Property_ID) values (@dt, @head, @amount, @remark, @uid, @property)", globalclass.conn);
            cmd.Parameters.AddWithValue("@dt", dtpDate.Value.Date);
            cmd.Parameters.AddWithValue("@head", cboHead.SelectedValue);
            cmd.Parameters.AddWithValue("@amount", amount);
            cmd.Parameters.AddWithValue("@remark", txtRemark.Text);
            // A null UID is stored as "".
            cmd.Parameters.AddWithValue("@uid", globalclass.UID ?? "");
            cmd.Parameters.AddWithValue("@property", new objmain().Get_PropertyId());
            cmd.ExecuteNonQuery();
            // The date and head stay selected, so the refill shows the picked date with the new
            // row last.
            txtAmount.Text = "";
            txtRemark.Text = "";
            FillGrid();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
