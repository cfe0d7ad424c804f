/*
 * Searches front-office guests by name and phone and shows the stays of the chosen guest in a
 * second grid. The search fills grdguest, then calls the selection handler itself so the stays of
 * the current row load; later row changes reload them through the SelectionChanged event. Both
 * queries pass user text only as SQL parameters to global.GetDataset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmGuestExplorer : Form
    {
        public frmGuestExplorer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the front-office guests (Flag 'F') whose name and phone contain the typed text;
        /// an empty box does not filter.
        /// </summary>
        private void btnsearch_Click(object sender, EventArgs e)
        {
            grdguest.Rows.Clear();
            // Clearing both grids first means a search with no matches shows no leftover guest or
            // stays.
            grdstay.Rows.Clear();
            string sql = "select a.ID,a.GuestName,a.Phone,a.Address_Line1,a.Address_Line2,c.Name,a.gstin_No from POS_Guest a left outer join FO_Company_Master c on a.Company=c.ID where a.Flag='F'";
            List<SqlParameter> prms = new List<SqlParameter>();
            // Each filled box adds one LIKE condition wrapped in %, so typing "sha" matches
            // "%sha%"; with both boxes filled, a guest must match both.
            if (txtGuestName.Text.Trim() != "")
            {
                sql += " and a.GuestName like @name";
                prms.Add(new SqlParameter("@name", "%" + txtGuestName.Text.Trim() + "%"));
            }
            if (txtPhone.Text.Trim() != "")
            {
                sql += " and a.Phone like @phone";
                prms.Add(new SqlParameter("@phone", "%" + txtPhone.Text.Trim() + "%"));
            }
            // The order clause is appended only after every filter, so it stays the last clause of
            // the query.
            DataSet ds = global.GetDataset(sql + " order by a.GuestName", "tbl", prms.ToArray());
            foreach (DataRow dr in ds.Tables[0].Rows)
                grdguest.Rows.Add(dr["ID"].ToString(), dr["GuestName"].ToString(), dr["Phone"].ToString(), (dr["Address_Line1"] + " " + dr["Address_Line2"]).Trim(), dr["Name"].ToString(), dr["gstin_No"].ToString());
            // The first row became current while it was still empty; show its stays now.
            grdguest_SelectionChanged(sender, e);
        }

        /// <summary>
        /// Shows the stays of the guest in the current row, latest first.
        /// </summary>
        private void grdguest_SelectionChanged(object sender, EventArgs e)
        {
            grdstay.Rows.Clear();
            // Returns when no row is current or its first cell is still empty, as happens while
            // rows are being added.
            if (grdguest.CurrentRow == null || grdguest.CurrentRow.Cells[0].Value == null) return;
            DataSet ds = global.GetDataset("select GR_No,Room_No,Arr_Date,Exp_Date,Dep_Date,Tariff,Status from FO_Checkin_Detail where GuestID=@id order by Arr_Date desc", "tbl", new SqlParameter("@id", grdguest.CurrentRow.Cells[0].Value.ToString()));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // When Dep_Date is null, the expected departure date is shown instead.
                string dep = dr["Dep_Date"] == DBNull.Value ? Convert.ToDateTime(dr["Exp_Date"]).ToString("dd/MM/yyyy") : Convert.ToDateTime(dr["Dep_Date"]).ToString("dd/MM/yyyy");
                // A Status of "I" shows as In House; any other value shows as Checked Out.
                grdstay.Rows.Add(dr["GR_No"].ToString(), dr["Room_No"].ToString(), Convert.ToDateTime(dr["Arr_Date"]).ToString("dd/MM/yyyy"), dep, Convert.ToDouble(dr["Tariff"]).ToString("0.00"), dr["Status"].ToString() == "I" ? "In House" : "Checked Out");
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
