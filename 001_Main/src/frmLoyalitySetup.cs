/*
 * Shows the single loyalty rule in three boxes and saves it by replacing the table's contents.
 * Loading copies each row into the boxes, and OK parses the boxes, clears the table and inserts
 * one row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Loyalty rule, one row of POS_LOYALITY_SETUP: Points earned for every Amount billed, and the
    /// money value of one point when redeemed. Opened from frmConfig (loyalty buttons) and
    /// objmain.showLoyaltyConfig; POS_Config.Loyality_Active switches loyalty on.
    /// </summary>
    public partial class frmLoyalitySetup : Form
    {
        public frmLoyalitySetup()
        {
            InitializeComponent();
        }

        private void frmLoyalitySetup_Load(object sender, EventArgs e)
        {
            DataSet ds = globalclass.GetDataset("select Amount,Points,Point_Value from POS_LOYALITY_SETUP", "tbl");
            // With several rows the last one read is what shows; with none the boxes keep their
            // designer text.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                txtamount.Text = dr["Amount"].ToString();
                txtpoints.Text = dr["Points"].ToString();
                txtpointvalue.Text = dr["Point_Value"].ToString();
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            double amount, points, pointvalue;
            // A box that does not parse as a number is saved as 0, so "abc" or an empty box gives
            // 0.
            double.TryParse(txtamount.Text, out amount);
            double.TryParse(txtpoints.Text, out points);
            double.TryParse(txtpointvalue.Text, out pointvalue);
            // Deleting every row before the insert keeps the table at exactly one rule.
            globalclass.ExecuteNon("delete from POS_LOYALITY_SETUP");
            SqlCommand cmd = new SqlCommand("insert into POS_LOYALITY_SETUP(Amount,Points,Point_Value) values(@amount,@points,@pointvalue)", globalclass.conn);
            cmd.Parameters.AddWithValue("@amount", amount);
            cmd.Parameters.AddWithValue("@points", points);
            cmd.Parameters.AddWithValue("@pointvalue", pointvalue);
            cmd.ExecuteNonQuery();
            Close();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
