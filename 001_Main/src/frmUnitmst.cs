/*
 * Maintains the unit list with a text box and a read-only grid that share the editid field. Zero
 * means Save inserts, and any other value names the row that Save updates and Delete removes.
 * Clicking a grid row sets editid and the text. Clear runs after load and after every successful
 * save or delete and resets editid to zero. Each write is followed by a transaction log entry and
 * a grid reload.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Units of measure (POS_UOM_MST: ID, UOM_DESC), opened by objmain.showUnitofMeasurement.
    /// A unit picked in the grid is edited or removed by its ID; otherwise Save adds a new one.
    /// </summary>
    public partial class frmUnitmst : Form
    {
        /// <summary>
        /// Zero stands for no row picked; otherwise it holds the ID read from the grid's hidden
        /// first column.
        /// </summary>
        private int editid;

        public frmUnitmst()
        {
            InitializeComponent();
        }

        private void frmUnitmst_Load(object sender, EventArgs e)
        {
            try
            {
                objmain.setFormLabel(this);
                grd.BackgroundColor = objmain.grdbackcolor;
                // The grid is bound before Clear runs, so the form opens showing the list with
                // nothing picked and focus in the text box.
                bindgrid();
                btnclear_Click(this, new EventArgs());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void bindgrid()
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select ID,UOM_DESC as [Unit] from POS_UOM_MST order by UOM_DESC", globalclass.conn);
            da.Fill(dt);
            grd.DataSource = dt;
            // Column 0 is the ID, hidden but read back by grd_CellClick, so the select list must
            // keep ID first and the unit text second.
            grd.Columns[0].Visible = false;
            grd.Columns[1].Width = 250;
        }

        private void btnclear_Click(object sender, EventArgs e)
        {
            txtUnit.Text = "";
            editid = 0;
            txtUnit.Focus();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            // A value of only spaces counts as blank and is refused.
            if (txtUnit.Text.Trim() == "")
            {
                MessageBox.Show("Unit Can't be Blank", "Unit");
                txtUnit.Focus();
                return;
            }
            try
            {
                SqlCommand cmd = new SqlCommand();
                // The ID parameter is added only for an update. The text is trimmed before saving,
                // so ' Box ' is stored as 'Box'.
                if (editid == 0)
                    cmd.CommandText = "insert into POS_UOM_MST(UOM_DESC) values(@UOM_DESC)";
                else
                {
                    cmd.CommandText = "update POS_UOM_MST set UOM_DESC=@UOM_DESC where ID=@ID";
                    cmd.Parameters.AddWithValue("@ID", editid);
                }
                cmd.Parameters.AddWithValue("@UOM_DESC", txtUnit.Text.Trim());
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();
                // The log gets the untrimmed text, and an empty ID for an add, because the new
                // row's ID is not read back.
                objmain.InsertTransactionLog(editid == 0 ? "ADD" : "UPDATE", "Unit Master", txtUnit.Text, editid == 0 ? "" : editid.ToString(), "S", "M");
                bindgrid();
                // Clearing after the save ends the edit, so pressing Save again with the same text
                // inserts a new row rather than updating.
                btnclear_Click(this, new EventArgs());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            // Delete does nothing until a row has been picked in the grid.
            if (editid == 0)
                return;
            if (MessageBox.Show("Are You Sure to Delete ", "Delete", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            try
            {
                SqlCommand cmd = new SqlCommand("delete from POS_UOM_MST where ID=@ID", globalclass.conn);
                cmd.Parameters.AddWithValue("@ID", editid);
                cmd.ExecuteNonQuery();
                // The logged name is whatever the box holds now, which may have been edited since
                // the row was picked.
                objmain.InsertTransactionLog("DELETE", "Unit Master", txtUnit.Text, editid.ToString(), "S", "M");
                bindgrid();
                btnclear_Click(this, new EventArgs());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Picking a row loads it for editing or removal. Column 0 is the hidden ID.
        /// </summary>
        private void grd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            editid = Convert.ToInt32(grd.Rows[e.RowIndex].Cells[0].Value);
            txtUnit.Text = grd.Rows[e.RowIndex].Cells[1].Value.ToString();
        }
    }
}
