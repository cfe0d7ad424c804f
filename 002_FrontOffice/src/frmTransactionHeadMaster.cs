/*
 * A two-tab form for keeping transaction heads and the items filed under them. On load it binds
 * the lists and clears both tabs. Each tab's save checks the required fields, looks up the code,
 * then updates or inserts with one parameter set, and finally clears the tab and rebinds. A
 * row-header click reloads that record from its table into the tab's controls. Delete hands
 * master.delete a query for rows that still use the code, the delete statement, and a callback
 * that clears and rebinds.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// Transaction heads (FO_Transaction_Head_Mst) and their items (FO_Transaction_Sub_Head_Mst).
    /// A head's Code is what postings store in FO_Bill_Trn.TRN_Type; Head is the kind the program
    /// looks for by text ('Lodging', 'Extra Bed', 'Food & Beverage', 'Laundry'); Current_No is the
    /// next posting reference (e.g. LD0001), which the posting screen shows and the posting
    /// procedure advances. Items carry the head's Code, a tax structure (POS_TaxStru.ID, read as
    /// taxStruCode), the rate (and, for Laundry, Rate1-4), IsOpen and status 1/0. Both tabs save
    /// by code: an existing code is updated, a new one inserted.
    /// </summary>
    public partial class frmTransactionHeadMaster : Form
    {
        public frmTransactionHeadMaster()
        {
            InitializeComponent();
        }

        private void frmTransactionHeadMaster_Load(object sender, EventArgs e)
        {
            master.run(() =>
            {
                global.setFormLabel(this);
                // Only tax structures with Modules 'F' and Status 'A' are offered. This list is
                // bound once here, while the head-dependent lists are rebound by bindgrid after
                // every change.
                master.bindcombo(cbotaxstru, "Select ID,TaxStruName from POS_TAXSTRU where Modules='F' and Status='A' ", "TaxStruName", "ID");
                bindgrid();
                // Running both New handlers after binding leaves both tabs empty and ready for a
                // new entry.
                cmdNew_Click(this, new EventArgs());
                cmdsubNew_Click(this, new EventArgs());
            });
        }

        private void bindgrid()
        {
            // Head status is stored as a letter, 'A' or 'I', so any other letter shows blank here.
            // Heads are listed by ORD, then Code.
            grd.DataSource = global.GetDataTable("Select Code,Name,Head,Current_No as [Reference No.],case Status when 'A' then 'Active' when 'I' then 'Inactive' end as Status from FO_Transaction_Head_Mst order by ORD,Code", "tbl");
            // Item status is stored as 1 or 0, and anything other than 1 shows as Inactive. The
            // left join keeps items whose head code has no matching head, with a blank Transaction
            // Head.
            grdsub.DataSource = global.GetDataTable("Select a.Code,a.Name,b.Name as [Transaction Head],a.Rate,case a.Status when 1 then 'Active' else 'Inactive' end as Status from FO_Transaction_Sub_Head_Mst a left outer join FO_Transaction_Head_Mst b on a.Head=b.Code order by a.Head,a.Code", "tbl");
            // Rebinding this list after each head save lets a new head be chosen for items
            // straight away.
            master.bindcombo(cbosubhead, "Select Code,Name from FO_Transaction_Head_Mst order by Name", "Name", "Code");
        }

        private static double todouble(string s)
        {
            return s == "" ? 0 : Convert.ToDouble(s);
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            master.clear(tabPage1);
            // The Head box is free text: whatever is typed is saved, and the program later looks
            // heads up by that text.
            cbohead.Text = "";
            txtcode.Focus();
        }

        private void cmdok_Click(object sender, EventArgs e)
        {
            master.run(() =>
            {
                // ORD and HSN are optional, and a blank ORD saves as 0.
                if (!master.filled((txtcode, "Code"), (txtname, "Name"), (cbohead, "Head"), (txtcurrentno, "Reference No."), (cboStatus, "Status"))) return;
                // The first letter of the status text is stored, so "Active" gives 'A' and
                // "Inactive" gives 'I'. ORD is cast to int, which truncates, so "3.7" is saved as
                // 3.
                SqlParameter[] prms = { new SqlParameter("@Code", txtcode.Text), new SqlParameter("@Name", txtname.Text), new SqlParameter("@Head", cbohead.Text),
                    new SqlParameter("@HSN", txthsn.Text), new SqlParameter("@ORD", (int)todouble(txtord.Text)), new SqlParameter("@Status", cboStatus.Text.Substring(0, 1)),
                    new SqlParameter("@Current_No", txtcurrentno.Text) };
                // Code is the key, and the update never changes it. Editing the code of a loaded
                // head therefore inserts a new head and leaves the old one in place.
                if (global.GetDataset("Select Code from FO_Transaction_Head_Mst where Code=@Code", "tbl", new SqlParameter("@Code", txtcode.Text)).Tables[0].Rows.Count > 0)
                    global.ExecuteNonQuery("Update FO_Transaction_Head_Mst set Name=@Name,Head=@Head,HSN=@HSN,ORD=@ORD,Status=@Status,Current_No=@Current_No where Code=@Code", prms);
                else
                    global.ExecuteNonQuery("Insert into FO_Transaction_Head_Mst(Code,Name,Head,HSN,ORD,Status,Current_No) values(@Code,@Name,@Head,@HSN,@ORD,@Status,@Current_No)", prms);
                cmdNew_Click(this, new EventArgs());
                bindgrid();
            });
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The check query is a union of posting references in FO_Bill_Trn and item codes under
            // this head. Either kind of row counts as a use of the code.
            if (txtcode.Text != "")
                master.delete("select TRN_RefNo from FO_Bill_Trn where TRN_Type=@Code union select Code from FO_Transaction_Sub_Head_Mst where Head=@Code", "Transaction",
                    "Delete from FO_Transaction_Head_Mst where Code=@Code", "@Code", txtcode.Text, () => { cmdNew_Click(this, new EventArgs()); bindgrid(); });
        }

        private void grd_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A RowIndex of -1 is the column-header row.
            if (e.RowIndex < 0) return;
            // The record is re-read from the table because the grid lacks HSN and ORD. The loop
            // runs at most once per code, and if the row has gone, the controls keep their old
            // values.
            foreach (DataRow dr in global.GetDataset("select * from FO_Transaction_Head_Mst where Code=@Code", "tbl", new SqlParameter("@Code", grd.Rows[e.RowIndex].Cells[0].Value)).Tables[0].Rows)
            {
                txtcode.Text = dr["Code"].ToString();
                txtname.Text = dr["Name"].ToString();
                cbohead.Text = dr["Head"].ToString();
                txtcurrentno.Text = dr["Current_No"].ToString();
                txthsn.Text = dr["HSN"].ToString();
                txtord.Text = dr["ORD"].ToString();
                cboStatus.Text = dr["Status"].ToString() == "A" ? "Active" : "Inactive";
            }
        }

        private void cmdsubNew_Click(object sender, EventArgs e)
        {
            master.clear(tabPage2);
            // The Open checkbox is unchecked here, so a new item starts with IsOpen false.
            chkopen.Checked = false;
        }

        private void cmdsubok_Click(object sender, EventArgs e)
        {
            master.run(() =>
            {
                // The head is checked on its own, apart from the other required fields, because
                // the item stores the combo's SelectedValue, which is the head's Code, not its
                // shown Name.
                if (cbosubhead.Text == "")
                {
                    MessageBox.Show("Select Transaction Head", "Transaction Head");
                    cbosubhead.Focus();
                    return;
                }
                if (!master.filled((txtsubcode, "Code"), (txtsubname, "Name"), (cbotaxstru, "Tax Structure"), (cbosubstatus, "Status"))) return;
                // Tax_Stru stores the selected POS_TaxStru ID, and blank rates go in as 0. Status
                // is written as an int, 1 or 0, unlike the head's letter.
                SqlParameter[] prms = { new SqlParameter("@Code", txtsubcode.Text), new SqlParameter("@Name", txtsubname.Text), new SqlParameter("@Head", cbosubhead.SelectedValue.ToString()),
                    new SqlParameter("@Tax_Stru", cbotaxstru.SelectedValue.ToString()), new SqlParameter("@Rate", todouble(txtrate.Text)),
                    new SqlParameter("@Rate1", todouble(txtrate1.Text)), new SqlParameter("@Rate2", todouble(txtrate2.Text)),
                    new SqlParameter("@Rate3", todouble(txtrate3.Text)), new SqlParameter("@Rate4", todouble(txtrate4.Text)),
                    new SqlParameter("@IsOpen", chkopen.Checked), new SqlParameter("@Status", cbosubstatus.Text == "Active" ? 1 : 0) };
                // This is the same look-up-then-update-or-insert pattern as the head tab, keyed on
                // the item code.
                if (global.GetDataset("Select Code from FO_Transaction_Sub_Head_Mst where Code=@Code", "tbl", new SqlParameter("@Code", txtsubcode.Text)).Tables[0].Rows.Count > 0)
                    global.ExecuteNonQuery("Update FO_Transaction_Sub_Head_Mst set Name=@Name,Head=@Head,Tax_Stru=@Tax_Stru,Rate=@Rate,Rate1=@Rate1,Rate2=@Rate2,Rate3=@Rate3,Rate4=@Rate4,IsOpen=@IsOpen,Status=@Status where Code=@Code", prms);
                else
                    global.ExecuteNonQuery("Insert into FO_Transaction_Sub_Head_Mst(Code,Name,Head,Tax_Stru,Rate,Rate1,Rate2,Rate3,Rate4,IsOpen,Status) values(@Code,@Name,@Head,@Tax_Stru,@Rate,@Rate1,@Rate2,@Rate3,@Rate4,@IsOpen,@Status)", prms);
                cmdsubNew_Click(this, new EventArgs());
                bindgrid();
            });
        }

        private void btnsubDelete_Click(object sender, EventArgs e)
        {
            // An item counts as in use when any posting detail row carries its code as Item_Code.
            if (txtsubcode.Text != "")
                master.delete("select TRN_RefNo from FO_Bill_Trn_Detail where Item_Code=@Code", "Transaction", "Delete from FO_Transaction_Sub_Head_Mst where Code=@Code", "@Code", txtsubcode.Text,
                    () => { cmdsubNew_Click(this, new EventArgs()); bindgrid(); });
        }

        private void grdsub_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            foreach (DataRow dr in global.GetDataset("select * from FO_Transaction_Sub_Head_Mst where Code=@Code", "tbl", new SqlParameter("@Code", grdsub.Rows[e.RowIndex].Cells[0].Value)).Tables[0].Rows)
            {
                // Setting SelectedValue to the stored Code selects the head by Code, even though
                // the list is sorted and shown by Name.
                cbosubhead.SelectedValue = dr["Head"].ToString();
                txtsubcode.Text = dr["Code"].ToString();
                txtsubname.Text = dr["Name"].ToString();
                // The value is converted to Int32 so it can equal the ID values bound into this
                // combo on load.
                cbotaxstru.SelectedValue = Convert.ToInt32(dr["Tax_Stru"]);
                txtrate.Text = dr["Rate"].ToString();
                txtrate1.Text = dr["Rate1"].ToString();
                txtrate2.Text = dr["Rate2"].ToString();
                txtrate3.Text = dr["Rate3"].ToString();
                txtrate4.Text = dr["Rate4"].ToString();
                chkopen.Checked = Convert.ToBoolean(dr["IsOpen"]);
                // Only a stored status of 1 shows as Active.
                cbosubstatus.Text = dr["Status"].ToString() == "1" ? "Active" : "Inactive";
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
