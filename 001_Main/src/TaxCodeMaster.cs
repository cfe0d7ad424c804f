/*
 * The form edits one table's rows. Load binds the grid and resets the fields. A grid click loads
 * the chosen row into the fields and switches to edit mode. Save then either inserts or updates,
 * depending on that mode, and afterwards rebinds the grid and resets the fields. The fields
 * boledit and taxid carry the row choice from the click to Save, so the expected order is click,
 * edit, then Save. Clear resets boledit but not taxid, so the next Save inserts.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Tax codes (POS_TAXCODE) that tax templates are built from. objmain.CalculateTax returns one
    /// line per active code of a template, named by TaxName and ordered by PrnOrd; bill print puts
    /// TaxType 0 in the CGST column, 1 in SGST and anything else in IGST.
    /// </summary>
    public partial class TaxCodeMaster : Form
    {
        /// <summary>
        /// Set true only when filltax finds a row; cmdok_Click uses it to choose update over
        /// insert.
        /// </summary>
        private bool boledit = false;
        private int taxid = 0;

        public TaxCodeMaster()
        {
            InitializeComponent();
        }

        private void TaxCodeMaster_Load(object sender, EventArgs e)
        {
            try
            {
                objmain.setFormLabel(this);
                dataGridView1.BackgroundColor = objmain.grdbackcolor;
                bindgrid();
                // Runs after bindgrid so the form opens in insert mode with empty fields.
                cmdclear_Click(this, new EventArgs());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void bindgrid()
        {
            DataSet ds = globalclass.GetDataset("select ID,TaxName as [Tax Name],case TaxType when 0 then 'CGST' when 1 then 'SGST' else 'IGST/Other' end as [Tax Type],PrnOrd as [Print Order],case Status when 'A' then 'Active' when 'I' then 'Inactive' end as Status from POS_TAXCODE order by PrnOrd", "tbl");
            dataGridView1.DataSource = ds.Tables[0];
        }

        private void cmdclear_Click(object sender, EventArgs e)
        {
            txttaxname.Text = "";
            cbotaxtype.SelectedIndex = -1;
            txtprnord.Text = "";
            txtalias.Text = "";
            chkmanual.Checked = false;
            cbostatus.SelectedIndex = -1;
            boledit = false;
        }

        /// <summary>
        /// Inserts a new code, or updates the one loaded from the grid. The combo index is the
        /// TaxType code (0 CGST, 1 SGST, 2 IGST/Other); the status is stored as its first letter.
        /// </summary>
        private void cmdok_Click(object sender, EventArgs e)
        {
            try
            {
                // Only an exactly empty name is refused; a name made only of spaces passes.
                if (txttaxname.Text == "")
                {
                    MessageBox.Show("Tax Name Can't be Blank", "Tax Name");
                    return;
                }
                if (cbotaxtype.SelectedIndex == -1)
                {
                    MessageBox.Show("Tax Type Can't be Blank", "Tax Type");
                    return;
                }
                // With DropDownList the text is always an item, Active or Inactive, so
                // Substring(0, 1) below yields A or I.
                if (cbostatus.Text == "")
                {
                    MessageBox.Show("Status Can't be Blank", "Status");
                    return;
                }
                SqlCommand cmd = new SqlCommand();
                if (boledit)
                {
                    cmd.CommandText = "update POS_TAXCODE set TaxName=@name,TaxType=@type,Status=@status,PrnOrd=@ord,Is_Manual=@manual,UPD_DATE=@upd,Alias=@alias where ID=@id";
                    // @id is bound only for the update; the insert statement names no ID column.
                    cmd.Parameters.AddWithValue("@id", taxid);
                }
                else
                    cmd.CommandText = "insert into POS_TAXCODE(TaxName,TaxType,Status,PrnOrd,Is_Manual,UPD_DATE,Alias) values(@name,@type,@status,@ord,@manual,@upd,@alias)";
                cmd.Parameters.AddWithValue("@name", txttaxname.Text);
                cmd.Parameters.AddWithValue("@type", cbotaxtype.SelectedIndex);
                cmd.Parameters.AddWithValue("@status", cbostatus.Text.Substring(0, 1));
                // An empty Print Order is saved as 0 and "12" as 12. Text such as "1a" makes
                // Convert.ToInt32 throw, and the catch then shows the message before anything is
                // written.
                cmd.Parameters.AddWithValue("@ord", txtprnord.Text == "" ? 0 : Convert.ToInt32(txtprnord.Text));
                cmd.Parameters.AddWithValue("@manual", chkmanual.Checked);
                cmd.Parameters.AddWithValue("@upd", DateTime.Now);
                cmd.Parameters.AddWithValue("@alias", txtalias.Text);
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();
                // The log entry is written after the row, so a save that fails writes no log line.
                objmain.InsertTransactionLog(boledit ? "UPDATE" : "ADD", "Tax Master", txttaxname.Text, "", "S", "M");
                bindgrid();
                // Clearing after the rebind returns the form to insert mode, so a second Save adds
                // a new row rather than updating again.
                cmdclear_Click(this, new EventArgs());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void filltax()
        {
            // If no row matches the ID, the loop never runs and the fields and boledit keep their
            // earlier values.
            SqlDataAdapter da = new SqlDataAdapter("select * from POS_TAXCODE where ID=@id", globalclass.conn);
            da.SelectCommand.Parameters.AddWithValue("@id", taxid);
            DataTable dt = new DataTable();
            da.Fill(dt);
            foreach (DataRow dr in dt.Rows)
            {
                boledit = true;
                txttaxname.Text = dr["TaxName"].ToString();
                int type = Convert.ToInt32(dr["TaxType"]);
                // Any stored TaxType other than 0 or 1 selects IGST/Other, matching the grid's
                // else branch; a stored 5, for example, shows as index 2 and is written back as 2
                // on Save.
                cbotaxtype.SelectedIndex = type == 0 || type == 1 ? type : 2;
                txtprnord.Text = dr["PrnOrd"].ToString();
                txtalias.Text = dr["Alias"].ToString();
                chkmanual.Checked = Convert.ToBoolean(dr["Is_Manual"]);
                cbostatus.SelectedIndex = dr["Status"].ToString() == "A" ? 0 : 1;
            }
        }

        private void dataGridView1_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Both row-header and cell clicks reach this handler; header clicks give RowIndex -1
            // and are ignored.
            if (e.RowIndex < 0 || dataGridView1.Rows[e.RowIndex].IsNewRow) return;
            taxid = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].Value);
            filltax();
        }

        private void cmdclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TaxCodeMaster_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Enter before the focused control, and Enter moves focus
            // to the next control in tab order.
            if (e.KeyCode == Keys.Return)
                GetNextControl(ActiveControl, true)?.Focus();
        }
    }
}
