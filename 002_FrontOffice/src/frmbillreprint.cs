/*
 * Lists the bills not marked cancelled, newest first, and fills read-only fields for the chosen
 * bill. Print opens frmprintBill with the bill number, the bill's registration number and the
 * configured bill format. Errors during load or selection are shown in a message box.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// Reprints a checkout bill: the bill is picked from FO_Bill_Mst and opened in the bill print
    /// (frmprintBill) with FO_Config.Bill_Format, as checkout does.
    /// </summary>
    public partial class frmbillreprint : Form
    {
        /// <summary>
        /// "1" is used when FO_Config has no row. With several rows, the last one read wins.
        /// </summary>
        string billFormat = "1";

        public frmbillreprint()
        {
            InitializeComponent();
        }

        private void frmbillreprint_Load(object sender, EventArgs e)
        {
            try
            {
                DataSet dsc = global.GetDataset("select Bill_Format from FO_Config", "tbl");
                foreach (DataRow dr in dsc.Tables[0].Rows)
                    billFormat = dr["Bill_Format"].ToString();
                // Bills with Status 'C' are left out. Ties on DT are ordered by Bill_No
                // descending.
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
                // Clearing first means a bill number that matches nothing leaves the fields empty
                // instead of showing the previous bill.
                txtregno.Text = ""; txtbilldate.Text = ""; txtguestname.Text = ""; txtbillamount.Text = "";
                CheckoutShared.ShowBill(cboBillNo.Text, txtregno, txtbilldate, txtguestname, txtbillamount);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            // A filled registration number is taken as the sign that the bill number was found.
            if (!CheckoutShared.Picked(cboBillNo, txtregno.Text != "", "Bill No.", "Invalid Bill No. Please select from the list.")) return;
            new frmprintBill { billgormat = billFormat, regno = txtregno.Text, billnos = cboBillNo.Text }.ShowDialog();
        }

        private void btnClose_Click(object sender, EventArgs e) => Close();

        private void frmbillreprint_Paint(object sender, PaintEventArgs e) => CheckoutShared.Paint(this, e);
    }
}
