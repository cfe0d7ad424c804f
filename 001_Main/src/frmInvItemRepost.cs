using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Reposts the inventory items into the stock table: every item of POS_INV_ITEM_MST that has
    /// no POS_INV_ITEM_QOH row for an active store gets one at zero stock, as frmConfig does for
    /// items it creates. Existing stock rows are left as they are.
    /// </summary>
    public partial class frmInvItemRepost : Form
    {
        public frmInvItemRepost()
        {
            InitializeComponent();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            DataSet dsitem = globalclass.GetDataset("select Code from POS_INV_ITEM_MST where Code<>''", "tbl");
            DataSet dsstore = globalclass.GetDataset("select S_CODE from POS_STORE_MST where status='A'", "tbl");
            foreach (DataRow item in dsitem.Tables[0].Rows)
            {
                foreach (DataRow store in dsstore.Tables[0].Rows)
                {
                    SqlCommand cmd = new SqlCommand("select count(*) from POS_INV_ITEM_QOH where Code=@code and S_Code=@scode", globalclass.conn);
                    cmd.Parameters.AddWithValue("@code", item["Code"].ToString());
                    cmd.Parameters.AddWithValue("@scode", store["S_CODE"].ToString());
                    if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
                    {
                        cmd.CommandText = "Insert into POS_INV_ITEM_QOH(Code,S_Code,Qoh,Qohamt,Inactive,Max_Level,Min_Level,RO_Level,RO_Qty,Property_ID,Sub_Item) values(@code,@scode,0,0,0,0,0,0,0,@propertyid,0)";
                        cmd.Parameters.AddWithValue("@propertyid", objmain.propertyID.ToString());
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            MessageBox.Show("Items Reposted", "Process Completed");
            Close();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
