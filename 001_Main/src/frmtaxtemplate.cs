using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Tax templates (POS_TAXSTRU) of one module and their lines (POS_TAXSTRUTRN), the rules
    /// objmain.CalculateTax applies. flag is the module the menu opens it for ("F" front office),
    /// stored in Modules. Each line is one tax code: Tax On "Val" takes Factor % of the amount,
    /// "Disc" Factor % of the amount less discount, "Amount" a fixed amount, and "Tax" Factor % of
    /// the line whose Sr No is in On Sr No (Calculated On "B"/"S" first adds Base % of the amount).
    /// </summary>
    public partial class frmtaxtemplate : Form
    {
        private string module;
        private bool boledit = false;
        private int struid = 0;

        public frmtaxtemplate(string flag)
        {
            InitializeComponent();
            module = flag;
        }

        private void frmtaxtemplate_Load(object sender, EventArgs e)
        {
            try
            {
                objmain.setFormLabel(this);
                dataGridView1.BackgroundColor = objmain.grdbackcolor;
                // The Tax column holds names (all codes, active or not, so every saved line shows);
                // Save looks each name up for its ID.
                foreach (DataRow dr in globalclass.GetDataset("select TaxName from POS_TAXCODE order by PrnOrd", "tbl").Tables[0].Rows)
                    TaxCode.Items.Add(dr["TaxName"].ToString());
                bindgrid();
                cmdclear_Click(this, new EventArgs());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void bindgrid()
        {
            SqlDataAdapter da = new SqlDataAdapter("select ID,TaxStruName as [Template Name],case Status when 'A' then 'Active' when 'I' then 'Inactive' end as Status from POS_TAXSTRU where Modules=@mod order by TaxStruName", globalclass.conn);
            da.SelectCommand.Parameters.AddWithValue("@mod", module);
            DataTable dt = new DataTable();
            da.Fill(dt);
            dataGridView1.DataSource = dt;
        }

        private void cmdclear_Click(object sender, EventArgs e)
        {
            txttaxstruname.Text = "";
            cbostatus.SelectedIndex = -1;
            grdtax.Rows.Clear();
            boledit = false;
        }

        /// <summary>
        /// Saves the template, then replaces all its lines. TaxSrNo is the line's position in the
        /// grid (1, 2, ...), which On Sr No of a "Tax" line refers to. TaxStruCode is kept equal
        /// to the ID, as the readers expect.
        /// </summary>
        private void cmdok_Click(object sender, EventArgs e)
        {
            try
            {
                if (txttaxstruname.Text == "")
                {
                    MessageBox.Show("Template Name Can't be Blank", "Template Name");
                    return;
                }
                if (cbostatus.Text == "")
                {
                    MessageBox.Show("Status Can't be Blank", "Status");
                    return;
                }
                foreach (DataGridViewRow r in grdtax.Rows)
                {
                    if (!r.IsNewRow && (r.Cells["TaxCode"].Value == null || r.Cells["TaxOn"].Value == null))
                    {
                        MessageBox.Show("Tax and Tax On Can't be Blank", "Tax");
                        return;
                    }
                }
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = globalclass.conn;
                cmd.Parameters.AddWithValue("@name", txttaxstruname.Text);
                cmd.Parameters.AddWithValue("@status", cbostatus.Text.Substring(0, 1));
                cmd.Parameters.AddWithValue("@upd", DateTime.Now);
                if (boledit)
                {
                    cmd.CommandText = "update POS_TAXSTRU set TaxStruName=@name,Status=@status,UPD_DATE=@upd where ID=@id";
                    cmd.Parameters.AddWithValue("@id", struid);
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "insert into POS_TAXSTRU(TaxStruName,Status,UPD_DATE,Modules) values(@name,@status,@upd,@mod);select SCOPE_IDENTITY()";
                    cmd.Parameters.AddWithValue("@mod", module);
                    struid = Convert.ToInt32(cmd.ExecuteScalar());
                }
                cmd = new SqlCommand("delete from POS_TAXSTRUTRN where TaxStruID=@id", globalclass.conn);
                cmd.Parameters.AddWithValue("@id", struid);
                cmd.ExecuteNonQuery();
                int srno = 0;
                foreach (DataGridViewRow r in grdtax.Rows)
                {
                    if (r.IsNewRow) continue;
                    srno++;
                    cmd = new SqlCommand("insert into POS_TAXSTRUTRN(TaxStruID,TaxSrNo,TaxCodeID,Factor,TaxOn,TaxNo,CalculatedOn,Base,TaxStruCode) values(@id,@srno,@code,@factor,@taxon,@taxno,@calcon,@base,@id)", globalclass.conn);
                    cmd.Parameters.AddWithValue("@id", struid);
                    cmd.Parameters.AddWithValue("@srno", srno);
                    SqlCommand cmdcode = new SqlCommand("select ID from POS_TAXCODE where TaxName=@name", globalclass.conn);
                    cmdcode.Parameters.AddWithValue("@name", r.Cells["TaxCode"].Value.ToString());
                    cmd.Parameters.AddWithValue("@code", Convert.ToInt32(cmdcode.ExecuteScalar()));
                    cmd.Parameters.AddWithValue("@factor", number(r.Cells["Factor"].Value));
                    cmd.Parameters.AddWithValue("@taxon", r.Cells["TaxOn"].Value.ToString());
                    cmd.Parameters.AddWithValue("@taxno", Convert.ToInt32(number(r.Cells["TaxNo"].Value)));
                    cmd.Parameters.AddWithValue("@calcon", (r.Cells["CalculatedOn"].Value ?? "").ToString());
                    cmd.Parameters.AddWithValue("@base", number(r.Cells["Base"].Value));
                    cmd.ExecuteNonQuery();
                }
                objmain.InsertTransactionLog(boledit ? "UPDATE" : "ADD", "Tax Template Master", txttaxstruname.Text, "", "S", "M");
                bindgrid();
                cmdclear_Click(this, new EventArgs());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private static double number(object value)
        {
            return value == null || value.ToString() == "" ? 0 : Convert.ToDouble(value);
        }

        private void filltemplate()
        {
            SqlDataAdapter da = new SqlDataAdapter("select * from POS_TAXSTRU where ID=@id", globalclass.conn);
            da.SelectCommand.Parameters.AddWithValue("@id", struid);
            DataTable dt = new DataTable();
            da.Fill(dt);
            foreach (DataRow dr in dt.Rows)
            {
                boledit = true;
                txttaxstruname.Text = dr["TaxStruName"].ToString();
                cbostatus.SelectedIndex = dr["Status"].ToString() == "A" ? 0 : 1;
                grdtax.Rows.Clear();
                da = new SqlDataAdapter("select a.*,b.TaxName from POS_TAXSTRUTRN a,POS_TAXCODE b where a.TaxCodeID=b.ID and a.TaxStruID=@id order by a.TaxSrNo", globalclass.conn);
                da.SelectCommand.Parameters.AddWithValue("@id", struid);
                DataTable dtl = new DataTable();
                da.Fill(dtl);
                foreach (DataRow l in dtl.Rows)
                    grdtax.Rows.Add(l["TaxSrNo"].ToString(), l["TaxName"].ToString(), l["TaxOn"].ToString(), l["TaxNo"].ToString(), l["CalculatedOn"].ToString(), l["Base"].ToString(), l["Factor"].ToString());
            }
        }

        private void dataGridView1_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            struid = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].Value);
            filltemplate();
        }

        /// <summary>Shows each line's Sr No as its position, the number it is saved with.</summary>
        private void grdtax_RowsChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in grdtax.Rows)
                if (!r.IsNewRow) r.Cells["TaxSrNo"].Value = (r.Index + 1).ToString();
        }

        private void cmdclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
