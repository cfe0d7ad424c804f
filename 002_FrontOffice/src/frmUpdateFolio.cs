/*
 * Lets the user reassign the folio on a guest's stay, either for a checked-in guest picked by room
 * or for a checked-out guest picked by bill. Load colors the buttons, binds both folio combos to
 * the folio master table and fills the room list. The radio buttons swap which of the two panels
 * is visible. The check-in path fills registration number, guest name and folio from the room
 * pick, and the check-out path fills them from the bill help through filldetails. Save checks the
 * fields of the visible path, writes the folio, then clears both panels. Every query uses the
 * shared @global.conn as given, with no open or close here.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace FrontOffice
{
    public partial class frmUpdateFolio : Form
    {
        public frmUpdateFolio()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only one entry panel is meant to be visible at a time; the designer starts with check-in
        /// checked and the check-out panel hidden.
        /// </summary>
        private void optcheckin_CheckedChanged(object sender, EventArgs e)
        {
            pnlcheckin.Visible = true;
            pnlchecout.Visible = false;
        }

        /// <summary>
        /// The handler does not read Checked, so it runs the same way when this radio is unchecked
        /// as when it is checked.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            pnlcheckin.Visible = false;
            pnlchecout.Visible = true;
        }

        /// <summary>
        /// Fills the client area with a vertical gradient between the two configured form colors.
        /// Any exception, such as the brush constructor rejecting an empty rectangle on a minimized
        /// form, is discarded, and the form keeps its plain background.
        /// </summary>
        private void frmUpdateFolio_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, @global.objmain.Get_FormBackColor1(), @global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// One bitmap sized to btnok is shared by every Button in pnlbtn, which works because all
        /// three buttons are 110 by 44. btnClose sits inside pnlbtn, so its red bitmap and white
        /// text must be set after the loop, or the loop would overwrite them.
        /// </summary>
        private void ColorButton()
        {
            Bitmap bm = new Bitmap(btnok.Width, btnok.Height);
            using (Graphics g = Graphics.FromImage(bm))
            {
                Rectangle rect = new Rectangle(0, 0, bm.Width, bm.Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, @global.objmain.Get_btnbackcolor1(), @global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush, rect);
                }
            }
            foreach (var control in pnlbtn.Controls.OfType<Button>())
            {
                control.BackgroundImage = bm;
                control.ForeColor = @global.objmain.Get_btnForecolor();
            }

            Bitmap bm1 = new Bitmap(btnClose.Width, btnClose.Height);
            using (Graphics g = Graphics.FromImage(bm1))
            {
                Rectangle rect = new Rectangle(0, 0, bm1.Width, bm1.Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush, rect);
                }
            }
            btnClose.BackgroundImage = bm1;
            btnClose.ForeColor = Color.White;

        }
        /// <summary>
        /// Items are only ever added, never cleared, so calling this twice would list each room
        /// twice. Clear resets the selection but keeps the list.
        /// </summary>
        private void fillcheckinrooms()
        {
            DataSet ds = @global.GetDataset("select Room_No from FO_Checkin_Detail where Status='I' and SN='1'", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                cboRoomNo.Items.Add(dr["Room_No"].ToString());
            }
        }
        /// <summary>
        /// Name is shown and ID becomes SelectedValue. Setting SelectedIndex to -1 after binding
        /// leaves nothing picked, since binding a DataSource selects the first row.
        /// </summary>
        private void bindfolio()
        {
            DataSet ds = Main.globalclass.GetDataset("Select ID,Name from FO_Folio_Master", "tbl");
            CboFolioCI.DisplayMember = "Name";
            CboFolioCI.ValueMember = "ID";
            CboFolioCI.DataSource = ds.Tables[0];
            CboFolioCI.SelectedIndex = -1;
        }
        /// <summary>
        /// Loads its own copy of the table rather than reusing CboFolioCI's. Two combos on one form
        /// bound to the same DataTable would share a currency manager, and their selections would
        /// move together.
        /// </summary>
        private void bindfolioCO()
        {
            DataSet ds = Main.globalclass.GetDataset("Select ID,Name from FO_Folio_Master", "tbl");
            cboFolioCheckout.DisplayMember = "Name";
            cboFolioCheckout.ValueMember = "ID";
            cboFolioCheckout.DataSource = ds.Tables[0];
            cboFolioCheckout.SelectedIndex = -1;
        }
        /// <summary>
        /// The folio combos are bound here, before any room or bill can be picked, so setting
        /// SelectedValue from a lookup finds items to match.
        /// </summary>
        private void frmUpdateFolio_Load(object sender, EventArgs e)
        {
            ColorButton();
            bindfolio();
            bindfolioCO();
            fillcheckinrooms();
        }

        /// <summary>
        /// sqlcol, hdrcol and colwidth are parallel lists with one entry per shown column: the
        /// database column, its header and its width. The picked value goes only into txtRegNoCI;
        /// guest name and folio are not reloaded here.
        /// </summary>
        private void btngrhelp_Click(object sender, EventArgs e)
        {
            System.Collections.ArrayList sqlcol = new System.Collections.ArrayList();
            sqlcol.Add("a.REG_No");
            sqlcol.Add("a.DT");
            sqlcol.Add("c.GuestName");
            System.Collections.ArrayList hdrcol = new System.Collections.ArrayList();
            hdrcol.Add("Reg No");
            hdrcol.Add("Date");
            hdrcol.Add("Guest Name");


            System.Collections.ArrayList colwidth = new System.Collections.ArrayList();
            colwidth.Add(120);
            colwidth.Add(100);
            colwidth.Add(350);
            // Joins bills to the SN 1 detail row of each registration and to guests whose Flag is
            // 'F'.
            string sqlstat = "select " + Convert.ToChar(1) +
            "  from FO_bill_MST a,FO_Checkin_Detail b,POS_Guest c " +
            " where a.REG_No =b.GR_No and b.SN=1 and b.GuestID=c.ID and c.Flag='F'";
            txtRegNoCI.Text = global.objmain.Help_MultiColumn(sqlstat, sqlcol, hdrcol, "Bill Number Help", 100, 300, colwidth);
        }

        private void btnbillhelp_Click(object sender, EventArgs e)
        {
            System.Collections.ArrayList sqlcol = new System.Collections.ArrayList();
            sqlcol.Add("a.Bill_No");
            sqlcol.Add("a.DT");
            sqlcol.Add("c.GuestName");
            System.Collections.ArrayList hdrcol = new System.Collections.ArrayList();
            hdrcol.Add("Bill No");
            hdrcol.Add("Date");
            hdrcol.Add("Guest Name");


            System.Collections.ArrayList colwidth = new System.Collections.ArrayList();
            colwidth.Add(120);
            colwidth.Add(100);
            colwidth.Add(350);
            // Same join as the registration help, further limited to bills whose Main_Bill_No is
            // null or empty.
            string sqlstat = "select " + Convert.ToChar(1) +
            "  from FO_bill_MST a,FO_Checkin_Detail b,POS_Guest c " +
            " where a.REG_No =b.GR_No and b.SN=1 and b.GuestID=c.ID and c.Flag='F' AND (Main_Bill_No is null or Main_Bill_No='')";
            txtBillNoCO.Text = global.objmain.Help_MultiColumn(sqlstat, sqlcol, hdrcol, "Bill Number Help", 100, 300, colwidth);
            // filldetails runs right after the help returns, whatever value it returned.
            filldetails(txtBillNoCO.Text);
        }

        /// <summary>
        /// A two-step lookup: the bill row gives Reg_No into txtRegNoCO, then that number, limited
        /// to checkins with Status 'O' and detail SN 1, gives the guest name and current folio. The
        /// bill query reads txtBillNoCO.Text, which the only caller has just set to the same string
        /// it passes in.
        /// </summary>
        private void filldetails(string BillNo)
        {
            SqlDataAdapter BillDap = new SqlDataAdapter("Select * from FO_Bill_Mst where Bill_No=@billno", @global.conn);
            BillDap.SelectCommand.Parameters.AddWithValue("@billno", txtBillNoCO.Text);
            DataSet ds = new DataSet();
            BillDap.Fill(ds, "tbl");
            // If several rows match, the last one wins. If none match, txtRegNoCO keeps its
            // earlier text and the second query runs with that old number.
            foreach (DataRow dr2 in ds.Tables[0].Rows)
            {
                txtRegNoCO.Text = dr2["Reg_No"].ToString();
            }

            SqlDataAdapter Dap = new SqlDataAdapter("select a.Arrival_Date,a.Arrival_Time,a.GR_NO,b.Room_No,c.GuestName,c.ID,c.Title,b.Meal_Plan,b.CompID,b.Adult,b.Minor,C.Address_Line1,c.Address_Line2,a.Folio,c.Nationality from FO_Checkin a," +
              "FO_Checkin_Detail b,POS_Guest c where b.guestID=c.ID and c.flag='F' and a.GR_No=b.GR_No and a.DT=b.DT and  b.sn=1 and a.Status='O' and b.GR_No=@regno", @global.conn);
            Dap.SelectCommand.Parameters.AddWithValue("@regno", txtRegNoCO.Text);
            DataSet DS = new DataSet();
            Dap.Fill(DS);
            foreach (DataRow dr in DS.Tables[0].Rows)
            {
                txtGuestNameCO.Text = dr["GuestName"].ToString();
                // The folio is applied only when it is not empty; otherwise the combo keeps its
                // earlier pick. SelectedValue matches against the ID column, and when no item
                // matches, SelectedItem is null and the text is blanked.
                if (dr["Folio"].ToString() != "")
                {
                    cboFolioCheckout.SelectedValue = dr["Folio"];
                    cboFolioCheckout.Text = cboFolioCheckout.SelectedItem == null ? "" : cboFolioCheckout.GetItemText(cboFolioCheckout.SelectedItem);
                }
            }
        }

        /// <summary>
        /// Also fires when btnClear sets SelectedIndex to -1. The fields change only when the query
        /// returns rows, and the last row returned wins.
        /// </summary>
        private void cboRoomNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                SqlDataAdapter Dap = new SqlDataAdapter("select a.GuestID,b.GuestName,a.GR_No,a.Room_No,x.Folio from FO_Checkin x left outer join FO_Checkin_Detail a on x.GR_No=a.GR_No and x.Property_ID=a.Property_ID left outer join FO_Company_Master c on  a.CompID=c.id ,POS_Guest b  where a.GuestID=b.ID  and a.Room_No=@roomno and b.flag='F' and a.Status='I'", @global.conn);
                Dap.SelectCommand.Parameters.AddWithValue("@roomno", cboRoomNo.Text);
                DataSet ds = new DataSet();
                Dap.Fill(ds, "tbl");
                if (ds != null)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        txtRegNoCI.Text = dr["GR_No"].ToString();
                        txtGuestNameCI.Text =dr["GuestName"].ToString();
                        if (dr["Folio"].ToString() != "")
                        {
                            CboFolioCI.SelectedValue = dr["Folio"];
                            CboFolioCI.Text = CboFolioCI.SelectedItem == null ? "" : CboFolioCI.GetItemText(CboFolioCI.SelectedItem);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(),"Error");
            }
        }

        /// <summary>
        /// Checks only the fields of the selected mode, in order, and stops at the first failure.
        /// The folio check needs both text and SelectedValue, so typed text that matches no item
        /// leaves SelectedValue null and is rejected.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            if (optcheckin.Checked)
            {
                if(cboRoomNo.Text == "")
                {
                    MessageBox.Show("Select Room No", "Room No");
                    cboRoomNo.Focus();
                }
                else if (txtRegNoCI.Text == "")
                {
                    MessageBox.Show("Reg. No Can't be Blank", "Reg. No");
                }
                else if (CboFolioCI.Text == "" || CboFolioCI.SelectedValue == null)
                {
                    MessageBox.Show("Folio Can't be Blank", "Folio");
                    CboFolioCI.Focus();
                }
                else
                {
                    // Sets Folio on every FO_Checkin row with this GR_No, passing the folio ID as
                    // a string.
                    SqlCommand UpdCom = new SqlCommand("update FO_Checkin set Folio=@folio where GR_No=@grno", @global.conn);
                    UpdCom.Parameters.AddWithValue("@folio", CboFolioCI.SelectedValue.ToString());
                    UpdCom.Parameters.AddWithValue("@grno", txtRegNoCI.Text);
                    UpdCom.ExecuteNonQuery();
                    // Clear runs only after a successful execute. An exception from
                    // ExecuteNonQuery is not caught here, so the fields stay filled.
                    btnClear_Click(this, new EventArgs());
                }
            }
            else
            {                
                if (txtBillNoCO.Text == "")
                {
                    MessageBox.Show("Select Bill No", "Bill No");
                }
                else if (txtRegNoCO.Text == "")
                {
                    MessageBox.Show("Reg. No Can't be Blank", "Reg. No");                    
                }
                else if (cboFolioCheckout.Text == "" || cboFolioCheckout.SelectedValue == null)
                {
                    MessageBox.Show("Folio Can't be Blank", "Folio");
                    cboFolioCheckout.Focus();
                }
                else
                {
                    // The FolioUpdate stored procedure receives the property, user, application
                    // date, registration number, bill number, and the folio ID typed as int.
                    SqlCommand Com = new SqlCommand("FolioUpdate", @global.conn);
                    Com.CommandType = System.Data.CommandType.StoredProcedure;
                    Com.Parameters.Add("@propertyid", SqlDbType.NVarChar).Value = @global.objmain.Get_PropertyId();
                    Com.Parameters.Add("@uid", SqlDbType.NVarChar).Value = @global.objmain.GetUID();
                    Com.Parameters.Add("@DT", SqlDbType.DateTime).Value = @global.AppDate;
                    Com.Parameters.Add("@regno", SqlDbType.NVarChar).Value = @txtRegNoCO.Text;
                    Com.Parameters.Add("@BillNo", SqlDbType.NVarChar).Value = @txtBillNoCO.Text;
                    Com.Parameters.Add("@folio", SqlDbType.Int).Value = cboFolioCheckout.SelectedValue;
                    Com.ExecuteNonQuery();
                    btnClear_Click(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Resets both panels whatever the selected mode. Setting SelectedIndex to -1 fires
        /// cboRoomNo_SelectedIndexChanged, which runs its query again. The room list itself is not
        /// reloaded.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            cboRoomNo.SelectedIndex = -1;
            txtRegNoCI.Text = "";
            txtGuestNameCI.Text = "";
            Main.globalclass.ClearPick(CboFolioCI);

            txtBillNoCO.Text = "";
            txtRegNoCO.Text = "";
            txtGuestNameCO.Text = "";
            Main.globalclass.ClearPick(cboFolioCheckout);
        }
    }
}
