using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// Settles a bill left with a balance at checkout: lists the bills whose Amount exceeds their
    /// receipts and records a receipt against the chosen one through the BillSettlement procedure.
    /// </summary>
    public partial class frmBillSettlement : Form
    {
        public frmBillSettlement()
        {
            InitializeComponent();
        }

        private void frmBillSettlement_Load(object sender, EventArgs e)
        {
            try
            {
                cbosettlement.DataSource = global.GetDataset("select ID,Sett_Desc from POS_SETTLEMENT_MST where Status='A' and Sett_Typ<>'S' order by Sett_Desc", "tbl").Tables[0];
                cbosettlement.DisplayMember = "Sett_Desc";
                cbosettlement.ValueMember = "ID";
                cbosettlement.SelectedIndex = -1;
                fillbills();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void fillbills()
        {
            cboBillNo.Items.Clear();
            DataSet ds = global.GetDataset("select a.Bill_No from FO_Bill_Mst a where a.Status<>'C' and a.Amount>(select isnull(sum(b.Amount),0) from FO_REC_TRN b where b.Bill_No=a.Bill_No and b.Status<>'C') order by a.DT,a.Bill_No", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
                cboBillNo.Items.Add(dr["Bill_No"].ToString());
        }

        private void cboBillNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = global.GetDataset("select a.Reg_No,a.DT,a.Amount,b.GuestName,(select isnull(sum(r.Amount),0) from FO_REC_TRN r where r.Bill_No=a.Bill_No and r.Status<>'C') as Received from FO_Bill_Mst a left outer join FO_Checkin_Detail d on d.GR_No=a.Reg_No and d.SN=1 left outer join POS_Guest b on d.GuestID=b.ID where a.Bill_No=@billno", "tbl", new SqlParameter("@billno", cboBillNo.Text));
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    txtregno.Text = dr["Reg_No"].ToString();
                    txtbilldate.Text = Convert.ToDateTime(dr["DT"]).ToString("dd/MM/yyyy");
                    txtguestname.Text = dr["GuestName"].ToString();
                    txtbillamount.Text = Convert.ToDouble(dr["Amount"]).ToString("0.00");
                    txtreceived.Text = Convert.ToDouble(dr["Received"]).ToString("0.00");
                    txtbalance.Text = (Convert.ToDouble(dr["Amount"]) - Convert.ToDouble(dr["Received"])).ToString("0.00");
                    txtamount.Text = txtbalance.Text;
                }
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
                if (cboBillNo.Text == "")
                {
                    MessageBox.Show("Bill No. Can't be Blank", "Bill No.");
                    cboBillNo.Focus();
                    return;
                }
                if (cboBillNo.SelectedIndex < 0)
                {
                    MessageBox.Show("Invalid Bill No. Please select from the list.", "Bill No.");
                    cboBillNo.Focus();
                    return;
                }
                if (cbosettlement.SelectedIndex < 0)
                {
                    MessageBox.Show("Settlement Mode Can't be Blank", "Settlement");
                    cbosettlement.Focus();
                    return;
                }
                double amt;
                if (!double.TryParse(txtamount.Text, out amt) || amt == 0)
                {
                    MessageBox.Show("Amount Can't be Zero", "Amount");
                    txtamount.Focus();
                    return;
                }
                SqlCommand cmd = new SqlCommand("BillSettlement", global.conn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@propertyid", SqlDbType.Int).Value = global.objmain.Get_PropertyId();
                cmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                cmd.Parameters.Add("@regno", SqlDbType.NVarChar).Value = txtregno.Text;
                cmd.Parameters.Add("@BillNo", SqlDbType.NVarChar).Value = cboBillNo.Text;
                cmd.Parameters.Add("@dt", SqlDbType.DateTime).Value = global.AppDate.Date;
                cmd.Parameters.Add("@settid", SqlDbType.Int).Value = cbosettlement.SelectedValue;
                cmd.Parameters.Add("@amt", SqlDbType.Float).Value = amt;
                cmd.Parameters.Add("@remark", SqlDbType.NVarChar).Value = txtremark.Text;
                cmd.ExecuteNonQuery();
                MessageBox.Show("Bill Settled Successfully", "Bill Settlement");
                btnClear_Click(sender, e);
                fillbills();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            cboBillNo.SelectedIndex = -1;
            cboBillNo.Text = "";
            cbosettlement.SelectedIndex = -1;
            txtregno.Text = ""; txtbilldate.Text = ""; txtguestname.Text = ""; txtbillamount.Text = "";
            txtreceived.Text = ""; txtbalance.Text = ""; txtamount.Text = ""; txtremark.Text = "";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmBillSettlement_Paint(object sender, PaintEventArgs e)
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
