using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// Reprints a checkout bill: the bill is picked from FO_Bill_Mst and opened in the bill print
    /// (frmprintBill) with FO_Config.Bill_Format, as checkout does.
    /// </summary>
    public partial class frmbillreprint : Form
    {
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
                DataSet ds = global.GetDataset("select Bill_No from FO_Bill_Mst where Status<>'C' order by DT desc,Bill_No desc", "tbl");
                foreach (DataRow dr in ds.Tables[0].Rows)
                    cboBillNo.Items.Add(dr["Bill_No"].ToString());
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
                txtregno.Text = ""; txtbilldate.Text = ""; txtguestname.Text = ""; txtbillamount.Text = "";
                DataSet ds = global.GetDataset("select a.Reg_No,a.DT,a.Amount,b.GuestName from FO_Bill_Mst a left outer join FO_Checkin_Detail d on d.GR_No=a.Reg_No and d.SN=1 left outer join POS_Guest b on d.GuestID=b.ID where a.Bill_No=@billno", "tbl", new SqlParameter("@billno", cboBillNo.Text));
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    txtregno.Text = dr["Reg_No"].ToString();
                    txtbilldate.Text = Convert.ToDateTime(dr["DT"]).ToString("dd/MM/yyyy");
                    txtguestname.Text = dr["GuestName"].ToString();
                    txtbillamount.Text = Convert.ToDouble(dr["Amount"]).ToString("0.00");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            if (cboBillNo.Text == "")
            {
                MessageBox.Show("Bill No. Can't be Blank", "Bill No.");
                cboBillNo.Focus();
                return;
            }
            if (cboBillNo.SelectedIndex < 0 || txtregno.Text == "")
            {
                MessageBox.Show("Invalid Bill No. Please select from the list.", "Bill No.");
                cboBillNo.Focus();
                return;
            }
            frmprintBill print = new frmprintBill();
            print.billgormat = billFormat;
            print.regno = txtregno.Text;
            print.billnos = cboBillNo.Text;
            print.ShowDialog();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmbillreprint_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (Brush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
            }
            catch { }
        }
    }
}
