/*
 * Keeps the agent table editable from one screen. The grid lists every agent by name. Clicking a
 * row header loads that agent into the fields and sets agentcode, and Save inserts or updates
 * depending on whether agentcode is 0. Every save or delete ends by calling cmdNew_Click and
 * rebuilding the grid, so agentcode never points at a row that is no longer on screen.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// OTA / travel agents (FO_Agent_Mst: Code, Name, GStin, COMM, Status A/I). Check-in lists the
    /// active ones under "OTA/Travel Agent" and stores the Code as FO_Checkin.AgentID.
    /// </summary>
    public partial class frmagentmaster : Form
    {
        // Code of the agent on screen; 0 while a new one is being entered.
        private int agentcode = 0;

        public frmagentmaster()
        {
            InitializeComponent();
        }

        private void frmagentmaster_Load(object sender, EventArgs e)
        {
            // Setup runs in a fixed order: labels, then the grid, then cmdNew_Click, so the form
            // always opens in new-record mode with agentcode 0.
            master.run(() => { global.setFormLabel(this); bindgrid(); cmdNew_Click(this, new EventArgs()); });
        }

        private void bindgrid()
        {
            // Code must stay the first column because grd_RowHeaderMouseClick reads Cells[0] as
            // the key.
            grd.DataSource = global.GetDataTable("Select Code,Name,GStin as [GSTIN],COMM as [Commission %],case Status when 'A' then 'Active' when 'I' then 'Inactive' end as Status from FO_Agent_Mst order by Name", "tbl");
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            // Setting agentcode back to 0 is what turns the next Save into an insert.
            agentcode = 0;
            master.clear(this);
            txtName.Focus();
        }

        private void cmdok_Click(object sender, EventArgs e)
        {
            master.run(() =>
            {
                if (!master.filled((txtName, "Name"), (cboStatus, "Status"))) return;
                double comm = 0;
                // A blank commission is saved as 0.
                if (txtcomm.Text != "") comm = Convert.ToDouble(txtcomm.Text);
                // Status keeps only the first letter of the combo text, so "Active" becomes 'A',
                // matching the 'A'/'I' decoding in bindgrid and the row loader.
                SqlParameter[] prms = { new SqlParameter("@Name", txtName.Text), new SqlParameter("@GStin", txtgstin.Text), new SqlParameter("@COMM", comm), new SqlParameter("@Status", cboStatus.Text.Substring(0, 1)), new SqlParameter("@Code", agentcode) };
                // Code is not in the insert's column list, so the table supplies it. A nonzero
                // agentcode updates exactly that row.
                global.ExecuteNonQuery(agentcode == 0 ? "Insert into FO_Agent_Mst(Name,GStin,COMM,Status) values(@Name,@GStin,@COMM,@Status)"
                    : "Update FO_Agent_Mst set Name=@Name,GStin=@GStin,COMM=@COMM,Status=@Status where Code=@Code", prms);
                cmdNew_Click(this, new EventArgs());
                bindgrid();
            });
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens until an agent has been loaded from the grid. The FO_Checkin lookup
            // by AgentID and the delete statement both use the same @Code value.
            if (agentcode != 0)
                master.delete("select GR_No from FO_Checkin where AgentID=@Code", "Transaction", "Delete from FO_Agent_Mst where Code=@Code", "@Code", agentcode,
                    () => { cmdNew_Click(this, new EventArgs()); bindgrid(); });
        }

        private void grd_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click on the column header row gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0) return;
            // The fields are reloaded from the table by Code rather than copied from grid cells,
            // so they get the stored GStin, COMM and Status values instead of the grid's display
            // text.
            foreach (DataRow dr in global.GetDataset("select * from FO_Agent_Mst where Code=@Code", "tbl", new SqlParameter("@Code", grd.Rows[e.RowIndex].Cells[0].Value)).Tables[0].Rows)
            {
                agentcode = Convert.ToInt32(dr["Code"]);
                txtName.Text = dr["Name"].ToString();
                txtgstin.Text = dr["GStin"].ToString();
                txtcomm.Text = dr["COMM"].ToString();
                // Any stored status other than 'A' is shown as Inactive.
                cboStatus.Text = dr["Status"].ToString() == "A" ? "Active" : "Inactive";
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
