using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// What the checkout, single-room checkout, bill reprint, bill modify and bill settlement forms share:
    /// their pickers, the shown bill, the picker check, the procedure call and the form's back colour.
    /// </summary>
    internal static class CheckoutShared
    {
        const string BillSql = "select a.Reg_No,a.DT,a.Amount,b.GuestName from FO_Bill_Mst a left outer join FO_Checkin_Detail d on d.GR_No=a.Reg_No and d.SN=1 left outer join POS_Guest b on d.GuestID=b.ID where a.Bill_No=@billno";

        internal static void Fill(ComboBox cbo, string sql)
        {
            cbo.Items.Clear();
            foreach (DataRow dr in global.GetDataset(sql, "tbl").Tables[0].Rows)
                cbo.Items.Add(dr[0].ToString());
        }

        internal static void FillSettlement(ComboBox cbo)
        {
            cbo.DataSource = global.GetDataset("select ID,Sett_Desc from POS_SETTLEMENT_MST where Status='A' and Sett_Typ<>'S' order by Sett_Desc", "tbl").Tables[0];
            cbo.DisplayMember = "Sett_Desc"; cbo.ValueMember = "ID"; cbo.SelectedIndex = -1;
        }

        /// <summary>Shows the bill's registration, date, guest and amount; returns the bill's row (null when none).</summary>
        internal static DataRow ShowBill(string billno, TextBox regno, TextBox billdate, TextBox guest, TextBox amount, string sql = BillSql)
        {
            DataRow bill = null;
            foreach (DataRow dr in global.GetDataset(sql, "tbl", new SqlParameter("@billno", billno)).Tables[0].Rows)
            {
                bill = dr;
                regno.Text = dr["Reg_No"].ToString();
                billdate.Text = Convert.ToDateTime(dr["DT"]).ToString("dd/MM/yyyy");
                guest.Text = dr["GuestName"].ToString();
                amount.Text = Convert.ToDouble(dr["Amount"]).ToString("0.00");
            }
            return bill;
        }

        /// <summary>False, after telling and focusing the picker, when it is blank or not one of its list (or not found).</summary>
        internal static bool Picked(ComboBox cbo, bool found, string title, string invalid)
        {
            string msg = cbo.Text == "" ? title + " Can't be Blank" : cbo.SelectedIndex < 0 || !found ? invalid : null;
            if (msg == null) return true;
            MessageBox.Show(msg, title);
            cbo.Focus();
            return false;
        }

        /// <summary>The stored procedure with the property, user, registration and AppDate parameters.</summary>
        internal static SqlCommand Proc(string name, string regno)
        {
            SqlCommand cmd = new SqlCommand(name, global.conn) { CommandType = CommandType.StoredProcedure };
            cmd.Parameters.Add("@propertyid", SqlDbType.Int).Value = global.objmain.Get_PropertyId();
            cmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
            cmd.Parameters.Add("@regno", SqlDbType.NVarChar).Value = regno;
            cmd.Parameters.Add("@dt", SqlDbType.DateTime).Value = global.AppDate.Date;
            return cmd;
        }

        internal static void Paint(Form f, PaintEventArgs e)
        {
            try
            {
                using (Brush brush = new LinearGradientBrush(f.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                    e.Graphics.FillRectangle(brush, f.ClientRectangle);
            }
            catch { }
        }
    }
}
