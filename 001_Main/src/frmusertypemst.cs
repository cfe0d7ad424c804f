/*
 * Edits one role record and the operation rights attached to it. On load it reads module flags
 * from POS_Comp, removes the tabs of disabled modules, and binds the Sales, Inventory and Front
 * Office grids to small tables of fixed operation names with a Right checkbox. Picking a role
 * through the help button sets id and then loads the role's description, status, flags and stored
 * rights into the controls and grids. OK updates the POS_user_typ row when a role was loaded
 * (boledit), or inserts one through a stored procedure that returns the new id. It then deletes
 * every POS_Menu_Mst row for that id and inserts one row per listed grid operation, turning each
 * operation name into a menu code with findopCodeSales.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace Main
{
    public partial class frmusertypemst : Form
    {
        public System.Windows.Forms.Form frmsales;
        public System.Windows.Forms.Form frminv;
        public System.Windows.Forms.Form frmpay; 
        public System.Windows.Forms.Form frmfin; 
        public System.Windows.Forms.Form frmLab;
        public System.Windows.Forms.Form frmschool;
        public System.Windows.Forms.Form frmhospital;
        public System.Windows.Forms.Form frmbnq;
        public System.Windows.Forms.Form frmfo;

        /// <summary>
        /// Key of the role being edited; 0 until IDHelp_Click parses a picked ID or the insert
        /// procedure returns a new one. The same value is written into every POS_Menu_Mst row on
        /// save and is the filter used when rights are reloaded.
        /// </summary>
        private int id = 0;


        /// <summary>
        /// Set to true only when cboCode_SelectedIndexChanged finds the role row, and nothing in
        /// this form sets it back to false, so once a role has been loaded every later OK takes the
        /// update path.
        /// </summary>
        Boolean boledit = false;

        public frmusertypemst()
        {
            InitializeComponent();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Turns an operation name, as shown in a grid's first column, into the code stored in
        /// POS_Menu_Mst.Menu_Code. The string switch matches exactly and is case-sensitive, so
        /// "Card Operation" gives "CO" but "card operation" falls through. Any name not listed
        /// returns "", and callers still use that empty code in their inserts and queries. The
        /// names bound in frmusertypemst_Load must stay identical to these case labels.
        /// </summary>
        private string findopCodeSales(string str)
        {
            string opcode = "";
            switch (str)
            {
                case "Billing Master": opcode = "BM"; break;
                case "Billing Operation": opcode = "BO"; break;
                case "Card Operation": opcode = "CO"; break;
                case "Keyboard Billing": opcode = "KB"; break;
                case "Inventory Operation": opcode = "IO"; break;
                case "Front Office Operation": opcode = "FO"; break;
                case "KOT Generation": opcode = "OG"; break;
                case "Bill Generation": opcode = "BG"; break;
                case "KOT Modify": opcode = "OM"; break;
                case "Bill Modify": opcode = "BM"; break;
                case "NC": opcode = "CO"; break;
                case "Bill NC": opcode = "CB"; break;
                case "Bill Void": opcode = "BC"; break;
                case "KOT Void": opcode = "OC"; break;
                case "Order Item Transfer": opcode = "OS"; break;
                case "Bill Item Transfer": opcode = "BS"; break;
                case "Settlement": opcode = "SB"; break;
                case "Undo Settlement": opcode = "BU"; break;
                case "KOT Reprint": opcode = "OR"; break;
                case "Bill Reprint": opcode = "BR"; break;
                case "Day Book Transaction": opcode = "DT"; break;
                case "Table Shift": opcode = "TT"; break;
                case "Shift Operation": opcode = "SO"; break;
                case "Date Change": opcode = "DE"; break;
                case "LogOut After Transaction": opcode = "AP"; break;
                case "Sale View": opcode = "SV"; break;
                case "Date Lock on Report": opcode = "RD"; break;
                case "Item Discount": opcode = "ID"; break;
                case "Bill Discount": opcode = "BD"; break;
                case "New Card Issue": opcode = "NC"; break;
                case "Card Recharge": opcode = "CC"; break;
                case "Card Refund": opcode = "RC"; break;
                case "Item Refund": opcode = "RI"; break;
                case "Combine Table": opcode = "TJ"; break;
                case "Combine Bill": opcode = "BJ"; break;
                case "Purchase Order ADD": opcode = "POA"; break;
                case "Purchase Order Modify": opcode = "POM"; break;
                case "Purchase Order Delete": opcode = "POD"; break;
                case "Goods Receipt Note ADD": opcode = "GRA"; break;
                case "Goods Receipt Note Modify": opcode = "GRM"; break;
                case "Goods Receipt Note Delete": opcode = "GRD"; break;
                case "Stock Purchase ADD": opcode = "SPA"; break;
                case "Stock Purchase Modify": opcode = "SPM"; break;
                case "Stock Purchase Delete": opcode = "SPD"; break;
                case "Stock Return ADD": opcode = "SRA"; break;
                case "Stock Return Modify": opcode = "SRM"; break;
                case "Stock Return Delete": opcode = "SRD"; break;
                case "Indent Entry ADD": opcode = "IEA"; break;
                case "Indent Entry Modify": opcode = "IEM"; break;
                case "Indent Entry Delete": opcode = "IED"; break;
                case "Stock Transfer ADD": opcode = "STA"; break;
                case "Stock Transfer Modify": opcode = "STM"; break;
                case "Stock Transfer Delete": opcode = "STD"; break;
                case "Stock Wastage ADD": opcode = "SWA"; break;
                case "Stock Wastage Modify": opcode = "SWM"; break;
                case "Stock Wastage Delete": opcode = "SWD"; break;
                case "Manual Consumption ADD": opcode = "MCA"; break;
                case "Manual Consumption Modify": opcode = "MCM"; break;
                case "Manual Consumption Delete": opcode = "MCD"; break;
                case "Manual Stock Entry": opcode = "MSE"; break;

            }
            return opcode;
        }
        /// <summary>
        /// Validates the inputs, writes the role row, then rebuilds its rights from the grids. For
        /// example, with Sales enabled and only "Card Operation" ticked for role 7, the Sales loop
        /// inserts ('S','CO','7','T','True') for that row and ('S',code,'7','T','False') for each
        /// of the other three.
        /// </summary>
        private void cmdok_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a completely empty box is rejected; text made of spaces passes this check,
                // and only the insert path trims it.
                if (txtDescription.Text == "")
                {
                    MessageBox.Show("Description Can't be Blank", "Description");
                    return;
                }

                if (cboStatus.Text == "")
                {
                    MessageBox.Show("Status Can't be Blank", "Status");
                    return;
                }

                SqlCommand cmd = new SqlCommand();
                if (boledit == true)
                {
                    cmd.CommandText = "update POS_user_typ set description=@description,status=@status,adminrights=@adminrights,C_User=@C_User where id=@id ";
                    cmd.Parameters.AddWithValue("@description", txtDescription.Text);
                    // Only the first character of the status text is stored: "Active" becomes "A"
                    // and "Inactive" becomes "I". The combo box accepts typed text, and the first
                    // letter of whatever was typed is stored. An empty status never reaches this
                    // line because of the check above.
                    cmd.Parameters.AddWithValue("@status", cboStatus.Text.Substring(0, 1));
                    // On this path both flags are sent as the strings "True" or "False", while the
                    // insert path below sends them as bit parameters.
                    cmd.Parameters.AddWithValue("@adminrights", chkAdminRights.Checked.ToString());
                    cmd.Parameters.AddWithValue("@C_User", chkcommonuser.Checked.ToString());
                    cmd.Parameters.AddWithValue("@id", id.ToString());
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                    // Clearing the parameters lets the same command object run the plain-text
                    // delete and inserts that follow.
                    cmd.Parameters.Clear();
                }
                else
                {
                    // The stored procedure inserts the role and is expected to return the new key
                    // as the first column of its first row. If it returns no row, id keeps its
                    // previous value (0 on a fresh form), and the menu rows below are written
                    // under that value.
                    SqlCommand cmdins = new SqlCommand();
                    cmdins.CommandText = "insertusertypemaster";
                    cmdins.CommandType = CommandType.StoredProcedure;
                    cmdins.Parameters.Add("@description", System.Data.SqlDbType.NVarChar).Value = txtDescription.Text.Trim();
                    cmdins.Parameters.Add("@status", System.Data.SqlDbType.NVarChar).Value = cboStatus.Text.Substring(0, 1);
                    cmdins.Parameters.Add("@adminright", System.Data.SqlDbType.Bit).Value = chkAdminRights.Checked;
                    cmdins.Parameters.Add("@Commonuser", System.Data.SqlDbType.Bit).Value = chkcommonuser.Checked;
                    cmdins.Connection = globalclass.conn;

                    SqlDataReader otemp = cmdins.ExecuteReader();
                    if (otemp.Read())
                    {
                        id = Convert.ToInt32(otemp[0]);
                    }
                    // The reader must be closed before the next command runs on globalclass.conn,
                    // because a SqlConnection without MARS cannot run another command while a
                    // reader is open.
                    otemp.Close();
                    cmdins.Dispose();
                }



                // Rights are replaced rather than merged: every existing menu row for this role,
                // in any module, is removed first, and then the grids are written back one row at
                // a time.
                cmd.CommandText = "Delete from POS_Menu_mst where ID='" + id.ToString() + "'";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                // Rows whose operation cell is empty are skipped. A disabled module's grid was
                // never given a DataSource in frmusertypemst_Load and does not allow user-added
                // rows, so it has no rows and adds nothing here.
                for (int i = 0; i <= grdSales.Rows.Count - 1; i++)
                {

                    if (grdSales.Rows[i].Cells[0].FormattedValue.ToString() != "")
                    {
                        string str = findopCodeSales(grdSales.Rows[i].Cells[0].FormattedValue.ToString());
                        // The Visible column receives the text of the checkbox cell's formatted
                        // value. A ticked box gives "True". A box never ticked still holds DBNull,
                        // and its formatted value reads as false.
                        cmd.CommandText = "Insert into POS_menu_Mst(Module,Menu_Code,id,flag,visible) values('S','" + str + "','" + id.ToString() + "','T','" + grdSales.Rows[i].Cells[1].FormattedValue.ToString() + "')";
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                    }
                }

                for (int i = 0; i <= grdinv.Rows.Count - 1; i++)
                {
                    if (grdinv.Rows[i].Cells[0].FormattedValue.ToString() != "")
                    {
                        string str = findopCodeSales(grdinv.Rows[i].Cells[0].FormattedValue.ToString());
                        // Inventory rows are stored under module 'I'. The only operation listed,
                        // "Inventory Operation", maps to "IO".
                        cmd.CommandText = "Insert into POS_menu_Mst(Module,Menu_Code,id,flag,visible) values('I','" + str + "','" + id.ToString() + "','T','" + grdinv.Rows[i].Cells[1].FormattedValue.ToString() + "')";
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                    }
                }


                for (int i = 0; i <= grdfo.Rows.Count - 1; i++)
                {
                    if (grdfo.Rows[i].Cells[0].FormattedValue.ToString() != "")
                    {
                        string str = findopCodeSales(grdfo.Rows[i].Cells[0].FormattedValue.ToString());
                        // Front Office rows are stored under module 'F'. "Front Office Operation"
                        // maps to "FO".
                        cmd.CommandText = "Insert into POS_menu_Mst(Module,Menu_Code,id,flag,visible) values('F','" + str + "','" + id.ToString() + "','T','" + grdfo.Rows[i].Cells[1].FormattedValue.ToString() + "')";
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                    }
                }

                // The form closes only after every statement has run. If any step throws, its
                // message is shown and the form stays open, and the statements that already ran
                // stay in the database.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Fills the client area with a gradient between the two globalclass form colours, with the
        /// angle of 90 giving a top-to-bottom blend. It then draws a 10-pixel outset border on all
        /// four sides. LinearGradientBrush throws on a zero-width or zero-height rectangle, such as
        /// a minimised form; the empty catch swallows that so the border call still runs.
        /// </summary>
        private void frmusertypemst_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90f))
                {
                    e.Graphics.FillRectangle(brush, ClientRectangle);
                }
            }
            catch { }
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle,
                SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset,
                SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset,
                SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset,
                SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset);
        }
        /// <summary>
        /// Renders one gradient bitmap the size of btnclose and gives that same Bitmap instance to
        /// every Button that is a direct child of the form (btnclose, cmdok and IDHelp). Buttons of
        /// a different size show it according to their own BackgroundImageLayout. Buttons nested in
        /// other containers are not reached by this.Controls.
        /// </summary>
        private void ColorButton()
        {
            Bitmap surface = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics graph = Graphics.FromImage(surface))
            {
                Rectangle rectSurface = new Rectangle(0, 0, surface.Width, surface.Height);

                using (LinearGradientBrush brush = new LinearGradientBrush(rectSurface, globalclass.buttonbakcolor1, globalclass.buttonbakcolor2, LinearGradientMode.Vertical))
                {
                    graph.FillRectangle(brush, rectSurface);
                }
            }

            foreach (Button btn in this.Controls.OfType<Button>())
            {
                btn.BackgroundImage = surface;
                btn.ForeColor = globalclass.buttonforecolor;
            }
        }

        /// <summary>
        /// Clears the inputs and decides which module tabs and grids exist. These grids are the
        /// ones cboCode_SelectedIndexChanged later fills and cmdok_Click saves, so a module
        /// disabled here is neither loaded nor saved.
        /// </summary>
        private void frmusertypemst_Load(object sender, EventArgs e)

        {
            objmain.setFormLabel(this);
            txtDescription.Text = "";
            cboStatus.Text = "";
            chkAdminRights.Checked = false;
            bool bolSales = false;
            bool bolInv = false;
            bool bolbnq = false;
            bool bolFO = false;

            // If POS_Comp has several rows, each flag ends up with the last non-empty value among
            // them. A flag whose column is empty in every row stays false. A non-boolean text
            // value makes Convert.ToBoolean throw, and nothing in this handler catches it.
            DataSet ds = globalclass.GetDataset("Select * from POS_Comp", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if (dr["Sales"].ToString() != "")
                    bolSales = Convert.ToBoolean(dr["Sales"]);
                if (dr["Inventory"].ToString() != "")
                    bolInv = Convert.ToBoolean(dr["Inventory"]);
                if (dr["Banquet"].ToString() != "")
                    bolbnq = Convert.ToBoolean(dr["Banquet"]);
                if (dr["FrontOffice"].ToString() != "")
                    bolFO = Convert.ToBoolean(dr["FrontOffice"]);
            }

            // Tabs are found by their caption, compared case-insensitively, so renaming a tab's
            // Text in the designer breaks this lookup. The loop stops after the first removal
            // because RemoveAt shifts every later tab down one index.
            if (bolSales == false)
            {
                String nameToFind = "Sales";
                for (int i = 0; i < tabControl1.TabPages.Count; i++)
                {
                    if (tabControl1.TabPages[i].Text.Equals(nameToFind, StringComparison.OrdinalIgnoreCase))
                    {
                        tabControl1.TabPages.RemoveAt(i);
                        break;
                    }
                }
            }
            if (bolInv == false)
            {
                String nameToFind = "Inventory";
                for (int i = 0; i < tabControl1.TabPages.Count; i++)
                {
                    if (tabControl1.TabPages[i].Text.Equals(nameToFind, StringComparison.OrdinalIgnoreCase))
                    {
                        tabControl1.TabPages.RemoveAt(i);
                        break;
                    }
                }
            }
            if (bolFO == false)
            {
                String nameToFind = "Front Office";
                for (int i = 0; i < tabControl1.TabPages.Count; i++)
                {
                    if (tabControl1.TabPages[i].Text.Equals(nameToFind, StringComparison.OrdinalIgnoreCase))
                    {
                        tabControl1.TabPages.RemoveAt(i);
                        break;
                    }
                }
            }
            if (bolbnq == false)
            {
                String nameToFind = "Banquet";
                for (int i = 0; i < tabControl1.TabPages.Count; i++)
                {
                    if (tabControl1.TabPages[i].Text.Equals(nameToFind, StringComparison.OrdinalIgnoreCase))
                    {
                        tabControl1.TabPages.RemoveAt(i);
                        break;
                    }
                }
            }

            // Column 0 holds the operation name and column 1 a bool shown as a checkbox. The Right
            // values start as DBNull, so every box appears unticked until stored rights are
            // loaded.
            if (bolSales)
            {
                DataTable dt = new DataTable("dtusers");
                dt.Columns.Add("Operation Type", typeof(string));
                dt.Columns.Add("Right", typeof(bool));

                DataRow dtRow;
                dtRow = dt.NewRow();
                dtRow["Operation Type"] = "Billing Master";
                dt.Rows.Add(dtRow);
                dtRow = dt.NewRow();
                dtRow["Operation Type"] = "Billing Operation";
                dt.Rows.Add(dtRow);
                dtRow = dt.NewRow();
                dtRow["Operation Type"] = "Card Operation";
                dt.Rows.Add(dtRow);

                dtRow = dt.NewRow();
                dtRow["Operation Type"] = "Keyboard Billing";
                dt.Rows.Add(dtRow);

                // Binding the table creates the grid columns, so Columns[0] only exists after this
                // assignment.
                grdSales.DataSource = dt;
                    grdSales.Columns[0].Width = 180;
                
            }
            if (bolInv)
            {
                DataTable dt = new DataTable("dtusers");
                dt.Columns.Add("Operation Type", typeof(string));
                dt.Columns.Add("Right", typeof(bool));

                DataRow dtRow;
                dtRow = dt.NewRow();
                dtRow["Operation Type"] = "Inventory Operation";
                dt.Rows.Add(dtRow);
                   

                    // The inventory table has a single row, so saving writes at most one 'I' menu
                    // row.
                    grdinv.DataSource = dt;
                    grdinv.Columns[0].Width = 180;
            }
            if (bolFO)
            {
                DataTable dt = new DataTable("dtusers");
                dt.Columns.Add("Operation Type", typeof(string));
                dt.Columns.Add("Right", typeof(bool));

                DataRow dtRow;
                dtRow = dt.NewRow();
                dtRow["Operation Type"] = "Front Office Operation";
                dt.Rows.Add(dtRow);
               

                    grdfo.DataSource = dt;
                    grdfo.Columns[0].Width = 180;
            }
        }

        /// <summary>
        /// Called by IDHelp_Click after id has been set. If the role row exists, it switches the
        /// form to edit mode and fills the description, status and flags. Then, for each grid row,
        /// it looks up the stored menu row for the same module, id, operation code and Flag 'T',
        /// and ticks or unticks Right from its Visible value. Rows with no stored match keep their
        /// current value, including ticks left over from an earlier pick.
        /// </summary>
        private void cboCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "select * from POS_User_typ where ID='" + id.ToString() + "'";
                cmd.Connection = globalclass.conn;
                SqlDataReader rd = cmd.ExecuteReader();
                if (rd.Read())
                {
                    boledit = true;
                    txtDescription.Text = rd["Description"].ToString();
                    // Any status other than "A", including an empty value, shows as "Inactive".
                    if (rd["Status"].ToString() == "A")
                        cboStatus.Text = "Active";
                    else
                        cboStatus.Text = "Inactive";
                    // The admin and common user flags are loaded here.
                    chkAdminRights.Checked = System.Convert.ToBoolean(rd["AdminRights"]);
                    // A NULL in either flag column makes Convert.ToBoolean throw
                    // InvalidCastException. That is caught below, and the grids are then left as
                    // they were.
                    chkcommonuser.Checked = System.Convert.ToBoolean(rd["C_User"]);
                }
                // The reader is disposed before the loops reuse the same connection, which cannot
                // have two open readers without MARS.
                rd.Dispose();
                cmd.Dispose();
                //viewSales
                for (int i = 0; i <= grdSales.Rows.Count - 1; i++)
                {

                    // One query runs per grid row, and the operation name is turned back into its
                    // code through the same mapping the save uses, so load and save stay
                    // consistent.
                    cmd.CommandText = "Select * from POS_Menu_Mst where Module='S' and ID='" + id.ToString() + "' and menu_Code='" + findopCodeSales(grdSales.Rows[i].Cells[0].FormattedValue.ToString()) + "' and Flag='T'";
                    cmd.Connection = globalclass.conn;
                    rd = cmd.ExecuteReader();
                    if (rd.Read())
                    {
                        grdSales.Rows[i].Cells[1].Value = System.Convert.ToBoolean(rd["Visible"]);
                    }
                    rd.Dispose();
                    cmd.Dispose();
                }
                //viewInventory
                if (objmain.module != "LERP")
                {
                    for (int i = 0; i <= grdinv.Rows.Count - 1; i++)
                    {

                        cmd.CommandText = "Select * from POS_Menu_Mst where Module='I' and ID='" + id.ToString() + "' and menu_Code='" + findopCodeSales(grdinv.Rows[i].Cells[0].FormattedValue.ToString()) + "' and Flag='T'";
                        cmd.Connection = globalclass.conn;
                        rd = cmd.ExecuteReader();
                        if (rd.Read())
                        {
                            grdinv.Rows[i].Cells[1].Value = System.Convert.ToBoolean(rd["Visible"]);
                        }
                        rd.Dispose();
                        cmd.Dispose();
                    }
                }


                //viewbanquet
                if (objmain.module != "LERP")
                {
                    for (int i = 0; i <= grdbnq.Rows.Count - 1; i++)
                    {

                        // Unlike the other modules, the banquet lookup uses the first cell's text
                        // as the menu code directly. It fills cells 2 to 5 from the Visible, AD,
                        // Modi and Del columns, so any rows in grdbnq need at least six columns.
                        cmd.CommandText = "Select * from POS_Menu_Mst where Module='B' and ID='" + id.ToString() + "' and menu_Code='" + grdbnq.Rows[i].Cells[0].FormattedValue.ToString() + "' and Flag='T'";
                        cmd.Connection = globalclass.conn;
                        rd = cmd.ExecuteReader();
                        if (rd.Read())
                        {
                            grdbnq.Rows[i].Cells[2].Value = System.Convert.ToBoolean(rd["Visible"]);
                            grdbnq.Rows[i].Cells[3].Value = System.Convert.ToBoolean(rd["AD"]);
                            grdbnq.Rows[i].Cells[4].Value = System.Convert.ToBoolean(rd["Modi"]);
                            grdbnq.Rows[i].Cells[5].Value = System.Convert.ToBoolean(rd["Del"]);
                        }
                        rd.Dispose();
                        cmd.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void cboCode_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
                txtDescription.Focus();
        }

        /// <summary>
        /// Enter moves focus through a fixed chain: description, then status, then admin rights,
        /// then OK.
        /// </summary>
        private void txtDescription_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                cboStatus.Focus();

        }


        private void cboStatus_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                chkAdminRights.Focus();
        }

        private void chkAdminRights_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                cmdok.Focus();
        }

        private void grdSales_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// Clicking the Right header (column 1) inverts each row's box on its own rather than
        /// setting all boxes to one value. For example, rows ticked, unticked, unticked become
        /// unticked, ticked, ticked. An unticked DBNull cell formats as false and so becomes true.
        /// Any exception is ignored.
        /// </summary>
        private void grdSales_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 1)
                {
                    for (int i = 0; i <= grdSales.Rows.Count - 1; i++)
                    {

                        if (Convert.ToBoolean(grdSales.Rows[i].Cells[e.ColumnIndex].FormattedValue) == true)
                            grdSales.Rows[i].Cells[e.ColumnIndex].Value = false;
                        else
                            grdSales.Rows[i].Cells[e.ColumnIndex].Value = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same per-row inversion for the Inventory grid's Right column; clicks on other headers do
        /// nothing.
        /// </summary>
        private void grdinv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 1)
                {
                    for (int i = 0; i <= grdinv.Rows.Count - 1; i++)
                    {

                        if (Convert.ToBoolean(grdinv.Rows[i].Cells[e.ColumnIndex].FormattedValue) == true)
                            grdinv.Rows[i].Cells[e.ColumnIndex].Value = false;
                        else
                            grdinv.Rows[i].Cells[e.ColumnIndex].Value = true;
                    }
                }
            }
            catch
            {
            }

        }

        private void grdSales_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {

        }

        private void grdinv_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {

        }

        /// <summary>
        /// KeyPreview is set on the form, so Esc (character 27) reaches this handler even while a
        /// child control has focus. The form closes only after Yes is chosen.
        /// </summary>
        private void frmusertypemst_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27)
            {
                DialogResult res = MessageBox.Show("Sure to Exit", "Exit", MessageBoxButtons.YesNo);
                if (res == DialogResult.Yes)
                    this.Close();
            }
        }

        /// <summary>
        /// Each header from column 2 to column 5 inverts its own column row by row; clicks on any
        /// other header change nothing. This handler has no try block, so a cell value that cannot
        /// convert to bool raises an exception out of the handler.
        /// </summary>
        private void grdbnq_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                for (int i = 0; i <= grdbnq.Rows.Count - 1; i++)
                {

                    if (Convert.ToBoolean(grdbnq.Rows[i].Cells[2].FormattedValue) == true)
                        grdbnq.Rows[i].Cells[2].Value = false;
                    else
                        grdbnq.Rows[i].Cells[2].Value = true;
                }
            }
            if (e.ColumnIndex == 3)
            {
                for (int i = 0; i <= grdbnq.Rows.Count - 1; i++)
                {

                    if (Convert.ToBoolean(grdbnq.Rows[i].Cells[3].FormattedValue) == true)
                        grdbnq.Rows[i].Cells[3].Value = false;
                    else
                        grdbnq.Rows[i].Cells[3].Value = true;
                }
            }
            if (e.ColumnIndex == 4)
            {
                for (int i = 0; i <= grdbnq.Rows.Count - 1; i++)
                {

                    if (Convert.ToBoolean(grdbnq.Rows[i].Cells[4].FormattedValue) == true)
                        grdbnq.Rows[i].Cells[4].Value = false;
                    else
                        grdbnq.Rows[i].Cells[4].Value = true;

                }
            }
            if (e.ColumnIndex == 5)
            {
                for (int i = 0; i <= grdbnq.Rows.Count - 1; i++)
                {

                    if (Convert.ToBoolean(grdbnq.Rows[i].Cells[5].FormattedValue) == true)
                        grdbnq.Rows[i].Cells[5].Value = false;
                    else
                        grdbnq.Rows[i].Cells[5].Value = true;
                }
            }
        }

        /// <summary>
        /// Same per-column inversion as the banquet grid, for header indexes 2 to 5 of the Front
        /// Office grid. The table bound in frmusertypemst_Load gives this grid only columns 0 and
        /// 1, so a header click on that table matches none of these branches.
        /// </summary>
        private void grdfo_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                for (int i = 0; i <= grdfo.Rows.Count - 1; i++)
                {

                    if (Convert.ToBoolean(grdfo.Rows[i].Cells[2].FormattedValue) == true)
                        grdfo.Rows[i].Cells[2].Value = false;
                    else
                        grdfo.Rows[i].Cells[2].Value = true;
                }
            }
            if (e.ColumnIndex == 3)
            {
                for (int i = 0; i <= grdfo.Rows.Count - 1; i++)
                {

                    if (Convert.ToBoolean(grdfo.Rows[i].Cells[3].FormattedValue) == true)
                        grdfo.Rows[i].Cells[3].Value = false;
                    else
                        grdfo.Rows[i].Cells[3].Value = true;
                }
            }
            if (e.ColumnIndex == 4)
            {
                for (int i = 0; i <= grdfo.Rows.Count - 1; i++)
                {

                    if (Convert.ToBoolean(grdfo.Rows[i].Cells[4].FormattedValue) == true)
                        grdfo.Rows[i].Cells[4].Value = false;
                    else
                        grdfo.Rows[i].Cells[4].Value = true;

                }
            }
            if (e.ColumnIndex == 5)
            {
                for (int i = 0; i <= grdfo.Rows.Count - 1; i++)
                {

                    if (Convert.ToBoolean(grdfo.Rows[i].Cells[5].FormattedValue) == true)
                        grdfo.Rows[i].Cells[5].Value = false;
                    else
                        grdfo.Rows[i].Cells[5].Value = true;
                }
            }
        }

        /// <summary>
        /// Opens a two-column picker over POS_user_typ (ID and Description, 200 by 300). The chosen
        /// ID becomes id, and then the role and its rights are loaded. Convert.ToInt32 throws on a
        /// non-numeric pick, and nothing here catches it.
        /// </summary>
        private void IDHelp_Click(object sender, EventArgs e)
        {
            objmain hlp = new objmain();
            // The help dialog returns the chosen role's ID ("" when closed without a pick).
            string pick = hlp.Help_TwoColumn("POS_user_typ", "ID", "Description", "ID", "Description", "User Role Help", 200, 300, "");
            if (pick == "") return;
            id = Convert.ToInt32(pick);
            cboCode_SelectedIndexChanged(this, new EventArgs());
        }
    }
}
