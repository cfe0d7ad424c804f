/*
 * Maintains the rows of FO_Folio_Master. The grid lists every folio, and clicking a row loads its
 * ID into folioid and its name into the text box. Save inserts when folioid is 0 and updates that
 * row otherwise, then clears the form and reloads the grid. folioid is the only state the handlers
 * share.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// Folios (FO_Folio_Master: ID, Name). Check-in, Update Folio and the FO settings list them by
    /// ID and Name.
    /// </summary>
    public partial class FrmFolioMaster : Form
    {
        // ID of the folio on screen; 0 while a new one is being entered.
        private int folioid = 0;

        public FrmFolioMaster()
        {
            InitializeComponent();
        }

        private void FrmFolioMaster_Load(object sender, EventArgs e)
        {
            // The grid is bound before the form is cleared, so it opens with the list filled and
            // in new-entry state.
            master.run(() => { global.setFormLabel(this); bindgrid(); cmdNew_Click(this, new EventArgs()); });
        }

        private void bindgrid()
        {
            // The click handler reads the ID from column 0 and the name from column 1, so this
            // column order must stay.
            grd.DataSource = global.GetDataTable("Select ID as [Code],Name as [Folio Name] from FO_Folio_Master order by ID", "tbl");
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            // Going back to 0 makes the next Save insert rather than update.
            folioid = 0;
            txtName.Text = "";
            txtName.Focus();
        }

        private void cmdok_Click(object sender, EventArgs e)
        {
            master.run(() =>
            {
                // Stops here, with nothing written, when master.filled returns false.
                if (!master.filled((txtName, "Folio Name"))) return;
                if (folioid == 0)
                    global.ExecuteNonQuery("Insert into FO_Folio_Master(Name) values(@Name)", new SqlParameter("@Name", txtName.Text));
                else
                    global.ExecuteNonQuery("Update FO_Folio_Master set Name=@Name where ID=@ID", new SqlParameter("@Name", txtName.Text), new SqlParameter("@ID", folioid));
                // Clearing after the save stops a second Save from updating the same row again.
                cmdNew_Click(this, new EventArgs());
                bindgrid();
            });
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Does nothing unless a folio is loaded; the FO_Checkin lookup and the delete are both
            // bound to @ID.
            if (folioid != 0)
                master.delete("select GR_No from FO_Checkin where Folio=@ID", "Transaction", "Delete from FO_Folio_Master where ID=@ID", "@ID", folioid,
                    () => { cmdNew_Click(this, new EventArgs()); bindgrid(); });
        }

        private void grd_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click on the column header row gives -1.
            if (e.RowIndex < 0) return;
            folioid = Convert.ToInt32(grd.Rows[e.RowIndex].Cells[0].Value);
            txtName.Text = grd.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
