/*
 * Shows the current stay of an in-house room. Picking or typing a room number fills the guest and
 * stay fields, then lists the stay's charges and receipts, with their net total as the balance.
 * Load only fills the room list. Every lookup is driven by the room box's text, so the detail
 * behaves the same whether the text comes from the list or is set by a caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmRoomExplorer : Form
    {
        public frmRoomExplorer()
        {
            InitializeComponent();
        }

        private void frmRoomExplorer_Load(object sender, EventArgs e)
        {
            // Distinct keeps each room once even when several in-house detail rows name it.
            DataSet ds = global.GetDataset("select distinct Room_No from FO_Checkin_Detail where Status='I' order by Room_No", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
                cboRoomNo.Items.Add(dr["Room_No"].ToString());
        }

        /// <summary>
        /// Callers set cboRoomNo.Text after Show, so the detail follows the box's text, not Load.
        /// </summary>
        private void cboRoomNo_TextChanged(object sender, EventArgs e)
        {
            // Clearing first means a room with no in-house stay shows blank fields, an empty grid
            // and 0.00 instead of the previous room's data.
            foreach (Control c in grpguest.Controls)
                if (c is TextBox) c.Text = "";
            grdtrn.Rows.Clear();
            lblbalance.Text = "0.00";
            DataSet ds = global.GetDataset("select a.GR_No,b.GuestName,b.Phone,b.Address_Line1,b.Address_Line2,a.CompID,a.Arr_Date,c.Exp_Dep,a.Tariff,a.Meal_Plan,a.Adult,a.Minor from FO_Checkin_Detail a,POS_Guest b,FO_Checkin c where a.GR_No=c.GR_No and a.Property_ID=c.Property_ID and a.GuestID=b.ID and a.Status='I' and a.Room_No=@room", "tbl", new SqlParameter("@room", cboRoomNo.Text.Trim()));
            if (ds.Tables[0].Rows.Count == 0) return;
            // If more than one in-house row matches the room, only the first is shown.
            DataRow dr = ds.Tables[0].Rows[0];
            string grno = dr["GR_No"].ToString();
            txtRegNo.Text = grno;
            txtGuestName.Text = dr["GuestName"].ToString();
            txtPhone.Text = dr["Phone"].ToString();
            txtAddress.Text = (dr["Address_Line1"] + " " + dr["Address_Line2"]).Trim();
            // The company name is written only when its ID is found in FO_Company_Master.
            DataSet dsc = global.GetDataset("select Name from FO_Company_Master where ID=@id", "tbl", new SqlParameter("@id", dr["CompID"].ToString()));
            if (dsc.Tables[0].Rows.Count > 0) txtCompany.Text = dsc.Tables[0].Rows[0]["Name"].ToString();
            txtArrival.Text = Convert.ToDateTime(dr["Arr_Date"]).ToString("dd/MM/yyyy");
            txtDeparture.Text = Convert.ToDateTime(dr["Exp_Dep"]).ToString("dd/MM/yyyy");
            txtTariff.Text = Convert.ToDouble(dr["Tariff"]).ToString("0.00");
            txtMealPlan.Text = dr["Meal_Plan"].ToString();
            txtPax.Text = dr["Adult"] + " + " + dr["Minor"];

            // Charges posted to the stay (net of the discount percent, with their taxes) and its
            // receipts; the balance is what the guest owes.
            double bal = 0;
            // Cancelled postings (Status 'C') are left out. The left join keeps a posting whose
            // TRN_TYPE has no head, and shows an empty name for it.
            DataSet dst = global.GetDataset("select a.DT,a.TRN_REFNO,h.Name,a.Amount,a.Disc,a.CGST,a.SGST,a.IGST,a.CESS from FO_BILL_TRN a left outer join FO_TRANSACTION_HEAD_MST h on a.TRN_TYPE=h.Code where a.REG_NO=@grno and a.Room_No=@room and a.Status<>'C' order by a.DT", "tbl", new SqlParameter("@grno", grno), new SqlParameter("@room", cboRoomNo.Text.Trim()));
            foreach (DataRow t in dst.Tables[0].Rows)
            {
                double amt = Convert.ToDouble(t["Amount"]);
                // The discount applies to Amount only, and the taxes are added in full. For
                // example, Amount 1000, Disc 10, CGST 60 and SGST 60 give 1000 - 100 + 60 + 60 =
                // 1020.
                double d = amt - amt * Convert.ToDouble(t["Disc"]) / 100 + Convert.ToDouble(t["CGST"]) + Convert.ToDouble(t["SGST"]) + Convert.ToDouble(t["IGST"]) + Convert.ToDouble(t["CESS"]);
                bal += d;
                // A charge fills the fourth cell and leaves the fifth empty; receipts below do the
                // reverse.
                grdtrn.Rows.Add(Convert.ToDateTime(t["DT"]).ToString("dd/MM/yyyy"), t["TRN_REFNO"].ToString(), t["Name"].ToString(), d.ToString("0.00"), "");
            }
            // Receipts are matched by registration only, not by room, so every receipt of the
            // registration lowers this room's balance.
            DataSet dsr = global.GetDataset("select DT,Ref_No,Amount from FO_REC_TRN where GR_No=@grno and Status<>'C' order by DT", "tbl", new SqlParameter("@grno", grno));
            foreach (DataRow t in dsr.Tables[0].Rows)
            {
                double c = Convert.ToDouble(t["Amount"]);
                bal -= c;
                grdtrn.Rows.Add(Convert.ToDateTime(t["DT"]).ToString("dd/MM/yyyy"), t["Ref_No"].ToString(), "Receipt", "", c.ToString("0.00"));
            }
            // Continuing the example, a 500 receipt leaves 1020 - 500 = 520. A negative value
            // means more was received than charged.
            lblbalance.Text = bal.ToString("0.00");
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
