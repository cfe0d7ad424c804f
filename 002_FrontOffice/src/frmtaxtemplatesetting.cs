using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// Tariff slabs (FO_TAX_TEMPLATE): check-in picks the front-office tax template of the slab
    /// whose From Amount is below the tariff and whose To Amount is at or above it. The table has
    /// no key, so Save replaces all slabs with the rows of the grid.
    /// </summary>
    public partial class frmtaxtemplatesetting : Form
    {
        public frmtaxtemplatesetting()
        {
            InitializeComponent();
        }

        private void frmtaxtemplatesetting_Load(object sender, EventArgs e)
        {
            try
            {
                global.setFormLabel(this);
                grd.BackgroundColor = global.objmain.Get_grdbackcolor();
                // The Tax Template column holds names, as check-in's grid does; Save looks up the IDs.
                foreach (DataRow dr in global.GetDataTable("Select TaxStruName from POS_TAXSTRU where Modules='F' order by TaxStruName", "tbl").Rows)
                    TaxTemplate.Items.Add(dr["TaxStruName"].ToString());
                bindgrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void bindgrid()
        {
            grd.Rows.Clear();
            DataSet ds = global.GetDataset("select a.From_Amount,a.To_Amount,b.TaxStruName from FO_TAX_TEMPLATE a,POS_TAXSTRU b where a.TAXID=b.ID order by a.From_Amount", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
                grd.Rows.Add(Convert.ToDouble(dr["From_Amount"]).ToString("0.00"), Convert.ToDouble(dr["To_Amount"]).ToString("0.00"), dr["TaxStruName"].ToString());
        }

        private void cmdok_Click(object sender, EventArgs e)
        {
            try
            {
                // Every row is read before anything is deleted, so a bad amount leaves the table as it was.
                List<SqlParameter[]> slabs = new List<SqlParameter[]>();
                foreach (DataGridViewRow r in grd.Rows)
                {
                    if (r.IsNewRow) continue;
                    if (r.Cells["TaxTemplate"].Value == null)
                    {
                        MessageBox.Show("Tax Template Can't be Blank", "Tax Template");
                        return;
                    }
                    slabs.Add(new SqlParameter[] {
                        new SqlParameter("@from", Convert.ToDouble(r.Cells["FromAmount"].Value)),
                        new SqlParameter("@to", Convert.ToDouble(r.Cells["ToAmount"].Value)),
                        new SqlParameter("@taxid", global.GetDataset("select ID from POS_TAXSTRU where TaxStruName=@name and Modules='F'", "tbl", new SqlParameter("@name", r.Cells["TaxTemplate"].Value.ToString())).Tables[0].Rows[0]["ID"]) });
                }
                global.ExecuteNonQuery("delete from FO_TAX_TEMPLATE");
                foreach (SqlParameter[] p in slabs)
                    global.ExecuteNonQuery("insert into FO_TAX_TEMPLATE(From_Amount,To_Amount,TAXID) values(@from,@to,@taxid)", p);
                bindgrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
