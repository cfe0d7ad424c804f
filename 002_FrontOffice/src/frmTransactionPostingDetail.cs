/*
 * Lets a user post charges, such as laundry, against the guest registered to a room, and edit an
 * existing posting. Load reads the tax structures and the active tax codes into the static table
 * m_strTax. It fills the transaction heads and rooms and, in edit mode, reloads a saved posting
 * through filltransaction. Items reach the grid grd from one of two entry panels (general or
 * laundry, chosen by the head), and every addition or quantity/rate change calls showData to
 * rebuild the subtotal grid and lbltotal. OK copies the grid rows into a DataTable and sends it as
 * @tmpitem to a new-posting or edit stored procedure, then clears the form.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Main;

namespace FrontOffice
{
    public partial class frmTransactionPostingDetail : Form
    {
        /// <summary>
        /// Per-tax working table shared by all instances of this form, rebuilt on every Load;
        /// columns are 0 tax name, 1 accumulated tax amount, 2 accumulated taxable base, 3 the
        /// IS_Manual text, 4 tax code.
        /// </summary>
        public static String[,] m_strTax;
        /// <summary>
        /// Number of rows in m_strTax, taken from a count of active tax codes during Load; every
        /// loop over m_strTax runs up to this bound.
        /// </summary>
        private int taxcount = 0;
        /// <summary>
        /// When true, Load reloads posting transrefno and locks room and head, fillRegNo keeps the
        /// loaded reference, and OK calls the edit procedure.
        /// </summary>
        public Boolean edit = false;
        /// <summary>
        /// Switches the guest lookup in cboRoomNo_SelectedIndexChanged from room number with status
        /// 'I' to registration number with status 'O'.
        /// </summary>
        public Boolean checkoutguest = false;
        /// <summary>
        /// Reference number of the posting reloaded by Load when edit is true.
        /// </summary>
        public String transrefno = "";
        /// <summary>
        /// Room text applied to cboRoomNo at the end of Load, after any edit-mode reload.
        /// </summary>
        public String roomno = "";

        public frmTransactionPostingDetail()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Paints one vertical gradient bitmap, sized to btnok, and assigns that same bitmap as the
        /// background of every button in panel1, along with the configured fore colour.
        /// </summary>
        private void ColorButton()
        {
            Bitmap sFImage = new Bitmap(btnok.Width, btnok.Height);
            using (Graphics graphics = System.Drawing.Graphics.FromImage(sFImage))
            {
                Rectangle rect = new Rectangle(0, 0, sFImage.Width, sFImage.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    graphics.FillRectangle(brush, rect);
                }
            }
            foreach (Button payCtrl in panel1.Controls.OfType<Button>())
            {
                payCtrl.BackgroundImage = sFImage;
                payCtrl.ForeColor = global.objmain.Get_btnForecolor();
            }
        }
      
        /// <summary>
        /// Lists active transaction heads that have at least one row in the sub-head master,
        /// showing Name and keeping Code as the value that the item lookups filter on.
        /// </summary>
        private void filltransactionhead()
        {
            DataSet ds = new DataSet();

            ds = global.GetDataset("select * from Fo_transaction_head_mst where status='A' and Code in(Select Head from FO_TRANSACTION_SUB_HEAD_MST)  ", "Tbl");

            cbotransactionhead.DataSource = ds.Tables[0];

            cbotransactionhead.DisplayMember = "Name";

            cbotransactionhead.ValueMember = "Code";

            // Starts with no head chosen, so fillRegNo and the panel switch wait for a real
            // selection.
            this.cbotransactionhead.SelectedIndex = -1;


        }
        /// <summary>
        /// Lists the current property's rooms that have status 'A' and Room_Status 'O'; the guest
        /// fields are cleared because no room is selected yet.
        /// </summary>
        private void bindroomno()
        {
            DataSet ds = global.GetDataset("select * from FO_ROOM_MST where status='A' and Room_Status='O' and Property_ID='" + global.objmain.Get_PropertyId().ToString() + "'", "tbl");
            cboRoomNo.DataSource = ds.Tables[0];
            cboRoomNo.DisplayMember = "RoomNo";
            cboRoomNo.ValueMember = "RoomNo";
            this.cboRoomNo.SelectedIndex = -1;
            txtguestid.Text = "";
            txtguestname.Text = "";
            txtmealplan.Text = "";
            txtregno.Text = "";
        }
        private void fillitems()
        {
            try
            {
                DataSet ds = global.GetDataset(@"Select Code,Name from FO_TRANSACTION_sub_HEAD_MST a where Head='" + cbotransactionhead.SelectedValue.ToString() + "' and status=1", "Tbl");
                DataGridViewComboBoxColumn cbo = (DataGridViewComboBoxColumn)grd.Columns[1];
                cbo.DataSource = ds.Tables[0];
                cbo.DisplayMember = "Name";
                cbo.ValueMember = "Code";

            }
            catch
            {

            }
        }
        /// <summary>
        /// Recomputes the totals from scratch over every grid line. It works out sum of line
        /// amounts, sum of discounts (line amount × discount % / 100) and per-tax amounts from
        /// CalculateTax, writes them to grdsubtotal, and shows the rounded grand total in lbltotal.
        /// Example: one line of 500.00 at 10% gives Sub Total 500.00, Discount 50.00, and the total
        /// 450.00 plus each tax amount returned for that line.
        /// </summary>
        private void showData()
        {
            int i;
            Double amt = 0, amt1 = 0, discamt = 0, disc = 0, subtotamt = 0;
            System.Collections.ArrayList ar1 = new System.Collections.ArrayList();
            String t = "";
            Boolean lastnode = false;
            int j = 0;


            // Rows whose IS_Manual text is not "True" restart from zero on each recalculation;
            // manual rows keep whatever they hold between calls.
            for (int r = 0; r <= taxcount - 1; r++)
            {
                if (m_strTax[r, 3] != "True")
                {
                    m_strTax[r, 1] = "0";
                    m_strTax[r, 2] = "0";
                }
            }

            for (i = 0; i <= grd.Rows.Count - 1; i++)
            {
                // Lines without a code or name, such as the grid's empty new row, take no part in
                // the totals.
                if (grd.Rows[i].Cells[0].FormattedValue.ToString() != "" && grd.Rows[i].Cells[2].FormattedValue.ToString() != "")
                {
                    lastnode = false;
                    Double o = 0;

                    // A blank discount cell counts as 0%.
                    if (grd.Rows[i].Cells[7].FormattedValue.ToString() == "")
                    {
                        o = 0;
                    }
                    else
                    {
                        o = Convert.ToDouble(grd.Rows[i].Cells[7].FormattedValue.ToString());
                    }

                    // Column 5 holds the line amount (quantity × rate), already computed when the
                    // line was added or edited.
                    amt = amt + Convert.ToDouble(grd.Rows[i].Cells[5].FormattedValue.ToString());

                    discamt = discamt + ((o * Convert.ToDouble(grd.Rows[i].Cells[5].FormattedValue.ToString())) / 100);

                    // The line holds the tax structure's name; CalculateTax looks the structure up by its code.
                    String stru = grd.Rows[i].Cells[6].FormattedValue.ToString();
                    foreach (DataRow sr in ((DataTable)cbotaxstr.DataSource).Rows) if (sr["Description"].ToString() == stru) stru = sr["Code"].ToString();
                    // The line amount and its discount amount go to CalculateTax together with the
                    // structure code; for a 500.00 line at 10% the arguments are "500" and "50".
                    t = global.objmain.CalculateTax(stru, Convert.ToDouble(grd.Rows[i].Cells[5].FormattedValue.ToString()).ToString(), (o * Convert.ToDouble(grd.Rows[i].Cells[5].FormattedValue.ToString()) / 100).ToString(), null);
                    {
                        Double taxamt = 0;
                        // The result is a list of entries separated by character code 2; each
                        // entry's fields are separated by character code 1: field 0 is the tax
                        // name, field 1 the tax amount, field 2 the taxable base.
                        String[] arr1 = t.Split(Convert.ToChar(2));
                        for (int y = 0; y <= arr1.Length - 1; y++)
                        {
                            String[] newarr = arr1[y].Split(Convert.ToChar(1));

                            for (int x = 0; x <= taxcount - 1; x++)
                            {
                                if (newarr[0] != null)
                                {
                                    // Entries are matched to m_strTax rows by tax name; an entry
                                    // of name, 45, 450 adds 45 to column 1 and 450 to column 2 of
                                    // the row with that name, stored back as "0.00" text.
                                    if (newarr[0].ToString() == m_strTax[x, 0])
                                    {
                                        m_strTax[x, 1] = (Convert.ToDouble(m_strTax[x, 1]) + Convert.ToDouble(newarr[1])).ToString("0.00");
                                        m_strTax[x, 2] = (Convert.ToDouble(m_strTax[x, 2]) + Convert.ToDouble(newarr[2])).ToString("0.00");
                                        taxamt = taxamt + Convert.ToDouble(newarr[1]);
                                    }
                                }
                            }
                        }
                    }

                }
            }
            // The subtotal grid is rebuilt rather than updated, so each call leaves exactly one
            // set of rows.
            grdsubtotal.Rows.Clear();
            Double totalamt = 0;
            String[] s1 = { "Sub Total", amt.ToString("0.00") };
            grdsubtotal.Rows.Add(s1);
            String[] s = { "Discount", discamt.ToString("0.00") };

            // Running total starts as amount less discount; each tax with a non-zero amount is
            // then added.
            totalamt = amt - discamt;
            grdsubtotal.Rows.Add(s);
            for (int n = 0; n <= taxcount - 1; n++)
            {
                // A null cell converts to 0, so taxes never filled for any line produce no row.
                if (Convert.ToDouble(m_strTax[n, 1]) != 0)
                {
                    // Manual taxes show just their name and carry "True" in a third column; other
                    // taxes are labelled with their accumulated base, e.g. "name On 450.00".
                    if (m_strTax[n, 3] == "True")
                    {
                        String[] s2 = { m_strTax[n, 0].ToString(), m_strTax[n, 1].ToString(), "True" };
                        totalamt += Convert.ToDouble(m_strTax[n, 1]);
                        grdsubtotal.Rows.Add(s2);
                    }
                    else
                    {
                        String[] s2 = { m_strTax[n, 0] + " On " + m_strTax[n, 2], m_strTax[n, 1] };
                        totalamt = totalamt + Convert.ToDouble(m_strTax[n, 1]);
                        grdsubtotal.Rows.Add(s2);
                    }
                }
            }
            double Total = totalamt;
            // The rounding rule is applied only to the displayed grand total; the subtotal rows
            // keep their unrounded two-decimal values.
            lbltotal.Text = global.objmain.RoundOff(Total, 1, "B").ToString("0.00");
        }
        /// <summary>
        /// For new postings the reference number shown is the chosen head's Current_No; in edit
        /// mode the reloaded reference is left alone. OK refuses to post while this box is empty.
        /// </summary>
        private void fillRegNo()
        {
            if (!this.edit)
            {
                if (this.cbotransactionhead.Text != "")
                    this.txtrefno.Text = global.ExecuteScalar("Select Current_No from FO_TRANSACTION_HEAD_MST where Code='" + cbotransactionhead.SelectedValue.ToString() + "'");
            }


        }
        /// <summary>
        /// Load order matters: the tax structure table must be bound before filltransaction and
        /// showData run, because showData maps structure names back to codes through cbotaxstr.
        /// m_strTax must also be sized and filled before any line is totalled. Any failure is shown
        /// in a message box and the rest of the load is skipped.
        /// </summary>
        private void frmTransactionPostingDetail_Load(object sender, EventArgs e)
        {
            try
            {

                global.setFormLabel(this);
                this.lblCaption.ForeColor = global.objmain.Get_captioncolor();
                filltransactionhead();
                bindroomno();

                DataTable ds = new DataTable();

                ds = global.GetDataTable(@"Select TaxstruCode as [Code],TaxstruName as [Description] from POS_TaxStru order by TaxstruCode", "Tbl");
                // The grid's tax structure column and the entry panel's tax combo share one table,
                // so names chosen in either map to the same codes.
                DataGridViewComboBoxColumn cbo = (DataGridViewComboBoxColumn)grd.Columns[6];
                cbo.DataSource = ds;
                cbo.DisplayMember = "Description";
                cbo.ValueMember = "Code";


                cbotaxstr.DataSource = ds;
                cbotaxstr.DisplayMember = "Description";
                cbotaxstr.ValueMember = "Code";
                cbotaxstr.SelectedIndex = -1;

                SqlCommand cmd1 = new SqlCommand();
                SqlDataReader sd;

                // The active tax codes are counted first so the array can be sized before the rows
                // are read.
                cmd1.CommandText = ("Select count(*) from POS_TAXCODE where status='A'");
                cmd1.Connection = global.conn;
                sd = cmd1.ExecuteReader();
                if (sd.Read())
                {
                    taxcount = Convert.ToInt32(sd[0].ToString());
                }
                sd.Dispose();
                cmd1.Dispose();

                m_strTax = new String[taxcount, 5];

                // Reads the same active tax codes again and fills name, manual flag and code into
                // successive rows; columns 1 and 2 stay null until showData accumulates into them.
                cmd1.CommandText = ("Select Taxname,IS_Manual,TAXCODE from POS_TAXCODE where status='A'");
                cmd1.Connection = global.conn;
                int i = 0;
                sd = cmd1.ExecuteReader();

                while (sd.Read())
                {
                    m_strTax[i, 0] = sd[0].ToString();
                    m_strTax[i, 3] = sd[1].ToString();
                    m_strTax[i, 4] = sd[2].ToString();
                    i++;
                }
                sd.Dispose();
                cmd1.Dispose();
                // Editing reloads the saved lines and locks room and head so the posting keeps its
                // registration and head; the cancel button is enabled only here.
                if (this.edit == true)
                {
                    filltransaction(transrefno);
                    cboRoomNo.Enabled = false;
                    btncancel.Enabled = true;
                    cbotransactionhead.Enabled = false;
                }
                else
                {

                    // New postings use the application date rather than the clock.
                    dateTimePicker1.Value = global.AppDate;
                }
                // Runs in both modes, so in edit mode the room text from filltransaction is
                // replaced by roomno.
                cboRoomNo.Text = roomno;
                ColorButton();
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message.ToString(), "Error");
            }
        }

        private DataSet GetDatasetByCode(String sql, String code)
        {
            DataSet ds = new DataSet();
            using (SqlCommand cmd = new SqlCommand(sql, global.conn))
            {
                cmd.Parameters.Add("@code", SqlDbType.NVarChar).Value = code ?? "";
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(ds, "Tbl");
                }
            }
            return ds;
        }

        /// <summary>
        /// Turns a tax structure code into its name. Returns the name of the last matching row, or
        /// an empty string when the code matches none.
        /// </summary>
        private String Findtaxstruname(String taxstrucode)
        {
            String taxstruname = "";
            DataSet ds1 = global.GetDataset("Select * from POS_TAXSTRU where Taxstrucode='" + taxstrucode + "'", "tbl");
            foreach (DataRow dr in ds1.Tables[0].Rows)
            {
                taxstruname = dr["Taxstruname"].ToString();
            }
            return taxstruname;
        }
        /// <summary>
        /// Rebuilds the grid from the saved detail lines of one reference. The line amount is
        /// recomputed as quantity × rate, and the stored structure code is shown as its name.
        /// Registration number comes from the last line read, and guest, meal plan and room are
        /// looked up by that registration. The head name is then put into the combo and the totals
        /// are recomputed. Any exception ends the reload silently, leaving whatever was filled so
        /// far.
        /// </summary>
        public void filltransaction(String refno)
        {
            try
            {
                txtrefno.Text = refno;
                DataSet ds1 = global.GetDataset("select * from FO_BILL_TRN_Detail a where TRN_REFNo='" + refno + "'", "tbl");
                foreach (DataRow dr in ds1.Tables[0].Rows)
                {

                    // Values follow the grid's column order: code, help button, name, qty, rate,
                    // amount, tax structure, discount, remark.
                    String[] Parms = { dr["Item_Code"].ToString(), "", dr["Item_Name"].ToString(), dr["Item_Qty"].ToString(), Convert.ToDouble(dr["Item_rate"]).ToString("0.00"), (Convert.ToDouble(dr["Item_Qty"]) * Convert.ToDouble(dr["Item_rate"])).ToString("0.00"), Findtaxstruname(dr["Tax_Stru"].ToString()), dr["Disc"].ToString(), dr["Remark"].ToString() };
                    grd.Rows.Add(Parms);
                    this.txtregno.Text = dr["REG_No"].ToString();
                }
                // Sn=1 restricts the lookup to one detail row per registration; if several still
                // match, the last one read wins.
                DataSet ds2 = global.GetDataset("select a.GuestID,b.GuestName,a.Meal_Plan,a.Room_NO from FO_Checkin_Detail a,POS_Guest b where a.GuestID=b.GuestID and a.GR_No='" + txtregno.Text + "' and Sn=1 and b.flag='F'", "tbl");
                if (ds2 != null)
                {
                    foreach (DataRow dr2 in ds2.Tables[0].Rows)
                    {
                        txtguestid.Text = dr2["guestid"].ToString();
                        txtguestname.Text = dr2["GuestName"].ToString();
                        txtmealplan.Text = dr2["Meal_Plan"].ToString();
                        cboRoomNo.Text = dr2["Room_NO"].ToString();
                    }
                }
                DataSet ds1a = global.GetDataset("Select b.Name from FO_BILL_TRN a, FO_Transaction_Head_Mst b where a.TRN_TYPE=b.Code and a.Trn_RefNo='" + refno + "'", "tbs");
                foreach (DataRow dr1a in ds1a.Tables[0].Rows)
                {
                    cbotransactionhead.Text = dr1a[0].ToString();
                }
                showData();
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Fills the whole client area with a vertical gradient (90 degrees) between the two
        /// configured colours; drawing errors are ignored.
        /// </summary>
        private void frmTransactionPostingDetail_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_bakcolor(), global.objmain.Get_forcolor(), 90f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }

            }
            catch { }
        }

        /// <summary>
        /// Only hides the reason panel; nothing entered in it is read here.
        /// </summary>
        private void btnrclose_Click(object sender, EventArgs e)
        {
            this.pnlreason.Visible = false;
        }

        /// <summary>
        /// Fills guest ID, name, meal plan and registration number for the chosen room, or clears
        /// them when nothing matches or the room is blank. For a guest being checked out, the
        /// lookup uses the registration number already in txtregno and the room text only has to be
        /// non-empty.
        /// </summary>
        private void cboRoomNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboRoomNo.Text != "")
            {
                DataSet ds2;
                if (checkoutguest)
                    ds2 = GetDatasetByCode("select a.GuestID,b.GuestName,a.Meal_Plan,a.GR_No from FO_Checkin_Detail a,POS_Guest b where a.GuestID=b.GuestID and a.GR_No=@code and Sn=1 and b.flag='F' and a.Status='O'", txtregno.Text);
                else
                    ds2 = GetDatasetByCode("select a.GuestID,b.GuestName,a.Meal_Plan,a.GR_No from FO_Checkin_Detail a,POS_Guest b where a.GuestID=b.GuestID and a.Room_No=@code and Sn=1 and b.flag='F' and a.Status='I'", cboRoomNo.Text);

                // With several matching check-in rows, the fields end up holding the last row
                // read.
                if (ds2 != null)
                {
                    if (ds2.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr2 in ds2.Tables[0].Rows)
                        {
                            this.txtguestid.Text = dr2["guestid"].ToString();
                            this.txtguestname.Text = dr2["GuestName"].ToString();
                            this.txtmealplan.Text = dr2["Meal_Plan"].ToString();
                            this.txtregno.Text = dr2["GR_NO"].ToString();
                        }
                    }
                    else
                    {
                        this.txtguestid.Text = "";
                        this.txtguestname.Text = "";
                        this.txtmealplan.Text = "";
                        this.txtregno.Text = "";
                    }
                }

            }
            else
            {
                this.txtguestid.Text = "";
                this.txtguestname.Text = "";
                this.txtmealplan.Text = "";
                this.txtregno.Text = "";

            }
        }

        /// <summary>
        /// Finds the head by its displayed name and shows the laundry panel (panel4) when its head
        /// column is "Laundry", otherwise the general panel (panel3). With no matching row the
        /// panels stay as they were. The reference number is refreshed in either case.
        /// </summary>
        private void cbotransactionhead_SelectedIndexChanged(object sender, EventArgs e)
        {
           DataSet ds= global.GetDataset("select * from FO_Transaction_Head_Mst where Name='" + cbotransactionhead.Text + "'", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if (dr["head"].ToString() == "Laundry")
                {
                    panel4.Visible = true;
                    panel3.Visible = false;
                }
                else
                {
                    panel4.Visible = false;
                    panel3.Visible = true;
                }
            }
            fillRegNo();
        }

        /// <summary>
        /// Clicking the help column (1) of a grid row opens the sub-head picker limited to the
        /// current head and writes the picked code into column 0. It then copies that item's name,
        /// rate and tax structure name into columns 2, 4 and 6. Setting the rate raises
        /// grd_CellValueChanged, which fills the amount once a quantity is present.
        /// </summary>
        private void grd_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            if (e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                grd.Rows[e.RowIndex].Cells[0].Value = global.objmain.Help_TwoColumn("FO_TRANSACTION_SUB_HEAD_MST", "Code", "Name", "Code", "Name", "Transaction Head Help", 100, 500, "Head='" + cbotransactionhead.SelectedValue.ToString() + "' and Status=1");
                DataSet ds1 = new DataSet();
                ds1 = GetDatasetByCode(@"Select code,Name,b.taxstruname,a.rate,a.isopen,a.status from FO_TRANSACTION_sub_HEAD_MST a,POS_TAXSTRU b where a.Tax_Stru=b.taxStruCode and Code=@code", grd.Rows[e.RowIndex].Cells[0].Value?.ToString());
                foreach (DataRow dr in ds1.Tables[0].Rows)
                {
                    grd.Rows[e.RowIndex].Cells[2].Value = dr["Name"].ToString();
                    grd.Rows[e.RowIndex].Cells[4].Value = Convert.ToDouble(dr["rate"]).ToString("0.00");
                    grd.Rows[e.RowIndex].Cells[6].Value = dr["taxstruname"].ToString();
                }
            }
        }

        private void displayDetail(String code)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Sets column 1 to "F1" on every repaint, so each row, including new ones, shows that
        /// caption in the help column.
        /// </summary>
        private void grd_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            grd.Rows[e.RowIndex].Cells[1].Value = "F1";
        }

        /// <summary>
        /// Only quantity (3) and rate (4) edits recompute the line amount, and only when both cells
        /// are filled; e.g. 3 × 120 gives "360.00" in column 5. The totals are then rebuilt.
        /// </summary>
        private void grd_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

            if (e.ColumnIndex == 3 || e.ColumnIndex == 4)
            {
                if (e.RowIndex >= 0)
                {
                    if (grd.Rows[e.RowIndex].Cells[3].FormattedValue.ToString() != "" && grd.Rows[e.RowIndex].Cells[4].FormattedValue.ToString() != "")
                    {
                        grd.Rows[e.RowIndex].Cells[5].Value = Convert.ToDouble((Convert.ToDouble(grd.Rows[e.RowIndex].Cells[3].FormattedValue) * Convert.ToDouble(grd.Rows[e.RowIndex].Cells[4].FormattedValue))).ToString("0.00");
                        showData();
                    }
                }
            }
        }

        /// <summary>
        /// Every cell entered goes straight into edit mode with its content selected, so typing
        /// replaces the value.
        /// </summary>
        private void grd_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell cell = grd.Rows[e.RowIndex].Cells[e.ColumnIndex];

            this.grd.CurrentCell = cell;
            this.grd.BeginEdit(true);
        }

        /// <summary>
        /// Resets the head and room selections and empties both grids; it is also called after a
        /// successful post.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            Main.globalclass.ClearPick(cbotransactionhead, cboRoomNo);
            grd.Rows.Clear();
            grdsubtotal.Rows.Clear();


        }

        /// <summary>
        /// Checks room, head, reference number and registration number in that order, showing the
        /// first that is missing. It then packs every grid line that has a code into the item table
        /// and calls the edit or new-posting stored procedure. The form is cleared afterwards.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            if (cboRoomNo.Text == "")
                MessageBox.Show("Select Room No.", "Room No.");
            else if (cbotransactionhead.Text == "")
                MessageBox.Show("Select Transaction Head", "Transaction Head");
            else if (txtrefno.Text == "")
                MessageBox.Show("Set Reference No. in Transaction Head Master", "Ref. No.");
            else if (txtregno.Text == "")
                MessageBox.Show("Reg. No. Can't be Blank", "Reg. No.");
            else
            {
                Boolean b = false;
                DataTable dt = global.Item();

                // Clears the temporary item rows tagged with this machine's IPADD value before a
                // new batch is sent.
                global.ExecuteNonQuery("delete from POS_TMP_ITEM where IPADD='" + global.objmain.Get_IPADD() + "' ");
                DataRow rw;

                SqlCommand cmd = new SqlCommand();
                for (int i = 0; i <= grd.Rows.Count - 1; i++)
                {
                    int sn = 0;
                    // Lines without a code are skipped, but SN still comes from the grid index, so
                    // filled rows 0 and 2 are sent as SN 1 and 3.
                    if (grd.Rows[i].Cells[0].FormattedValue.ToString() != "")
                    {
                        b = true;
                        rw = dt.NewRow();
                        rw["ITEM_CODE"] = grd.Rows[i].Cells[0].FormattedValue.ToString();
                        rw["ITEM_DESC"] = grd.Rows[i].Cells[2].FormattedValue.ToString();
                        rw["ITEM_RATE"] = grd.Rows[i].Cells[4].FormattedValue.ToString();
                        rw["ACT_RATE"] = grd.Rows[i].Cells[4].FormattedValue.ToString();
                        rw["ITEM_Qty"] = grd.Rows[i].Cells[3].FormattedValue.ToString();
                        // A blank discount is sent as 0.
                        if (grd.Rows[i].Cells[7].FormattedValue.ToString() == "")
                            rw["DISC"] = 0;
                        else
                            rw["DISC"] = grd.Rows[i].Cells[7].FormattedValue.ToString();
                        // The tax structure is sent as the name shown in the grid, not its code.
                        rw["TAX_STRU"] = grd.Rows[i].Cells[6].FormattedValue.ToString();
                        rw["Remark"] = grd.Rows[i].Cells[8].FormattedValue.ToString();
                        // Column 11 carries the laundry type letter set by btnaddl_Click; lines
                        // from the general panel leave it empty.
                        rw["ITEM_TYP"] = grd.Rows[i].Cells[11].FormattedValue.ToString();
                        rw["SN"] = i + 1;

                        dt.Rows.Add(rw);
                    }
                }
                if (!b)
                    MessageBox.Show("No any Item", "Select Item");
                else
                {

                    // Both procedures take the same remark, property, date, room, registration,
                    // user, head and item table; only the edit call also names the existing
                    // reference in @trnrefno.
                    if (this.edit == true)
                    {
                        SqlCommand cmd1 = new SqlCommand("FOTRANSACTIONDETAILEdit", global.conn);
                        cmd1.CommandType = CommandType.StoredProcedure;
                        cmd1.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = this.txtremark.Text;
                        cmd1.Parameters.Add("@propertyid", SqlDbType.Int).Value = global.objmain.Get_PropertyId();
                        // The application date is passed as "yyyy/MM/dd" text and converted to the
                        // Date parameter when the command runs.
                        cmd1.Parameters.Add("@dt", SqlDbType.Date).Value = global.AppDate.ToString("yyyy/MM/dd");
                        cmd1.Parameters.Add("@ROOM", SqlDbType.NVarChar).Value = cboRoomNo.Text;
                        cmd1.Parameters.Add("@regno", SqlDbType.NVarChar).Value = txtregno.Text;
                        cmd1.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                        cmd1.Parameters.Add("@TransactionHead", SqlDbType.NVarChar).Value = cbotransactionhead.SelectedValue.ToString();
                        cmd1.Parameters.AddWithValue("@tmpitem", dt);
                        cmd1.Parameters.Add("@trnrefno", SqlDbType.NVarChar).Value = txtrefno.Text;
                        cmd1.ExecuteNonQuery();
                    }
                   
                    else
                    {
                        


                        SqlCommand cmd1 = new SqlCommand("FOTRANSACTIONDETAIL", global.conn);
                        cmd1.CommandType = CommandType.StoredProcedure;
                        cmd1.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = this.txtremark.Text;
                        cmd1.Parameters.Add("@propertyid", SqlDbType.Int).Value = global.objmain.Get_PropertyId();
                        cmd1.Parameters.Add("@dt", SqlDbType.Date).Value = global.AppDate.ToString("yyyy/MM/dd");
                        cmd1.Parameters.Add("@ROOM", SqlDbType.NVarChar).Value = cboRoomNo.Text;
                        cmd1.Parameters.Add("@regno", SqlDbType.NVarChar).Value = txtregno.Text;
                        cmd1.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                        cmd1.Parameters.Add("@TransactionHead", SqlDbType.NVarChar).Value = cbotransactionhead.SelectedValue.ToString();
                        cmd1.Parameters.AddWithValue("@tmpitem", dt);
                        cmd1.ExecuteNonQuery();

                    }



                    btnClear_Click(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Same picker as the grid help, but fills the general entry panel; it does not change
        /// isopen, so a later Return uses the flag from the last F1 pick.
        /// </summary>
        private void btnitemhelp_Click(object sender, EventArgs e)
        {
            if (cbotransactionhead.Text != "")
            {
                this.txtcode.Text = global.objmain.Help_TwoColumn("FO_TRANSACTION_SUB_HEAD_MST", "Code", "Name", "Code", "Name", "Transaction Head Help", 100, 500, "Head='" + cbotransactionhead.SelectedValue.ToString() + "' and Status=1");
                DataSet ds1 = new DataSet();
                ds1 = GetDatasetByCode(@"Select code,Name,b.taxstruname,a.rate,a.isopen,a.status from FO_TRANSACTION_sub_HEAD_MST a,POS_TAXSTRU b where a.Tax_Stru=b.taxStruCode and Code=@code", this.txtcode.Text);
                foreach (DataRow dr in ds1.Tables[0].Rows)
                {
                    this.txtname.Text = dr["Name"].ToString();
                    this.txtrate.Text = Convert.ToDouble(dr["rate"]).ToString("0.00");
                    this.cbotaxstr.Text = dr["taxstruname"].ToString();
                }
            }
            
        }

        // Set when an item is picked with F1 and read when Return follows, in a later key event.
        Boolean isopen=false;
        /// <summary>
        /// F1 picks an item into the general panel and records whether its name and rate may be
        /// typed over. Return then either opens name and rate for editing or locks them and moves
        /// on. An empty code sends focus to OK instead of quantity.
        /// </summary>
        private void txtcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                this.txtcode.Text = global.objmain.Help_TwoColumn("FO_TRANSACTION_SUB_HEAD_MST", "Code", "Name", "Code", "Name", "Transaction Head Help", 100, 500, "Head='" + cbotransactionhead.SelectedValue.ToString() + "' and Status=1");
                DataSet ds1 = new DataSet();
                ds1 = GetDatasetByCode(@"Select code,Name,b.taxstruname,a.rate,a.isopen,a.status from FO_TRANSACTION_sub_HEAD_MST a,POS_TAXSTRU b where a.Tax_Stru=b.taxStruCode and Code=@code", this.txtcode.Text);
                foreach (DataRow dr in ds1.Tables[0].Rows)
                {
                    this.txtname.Text = dr["Name"].ToString();
                    this.txtrate.Text = Convert.ToDouble(dr["rate"]).ToString("0.00");
                    this.cbotaxstr.Text = dr["taxstruname"].ToString();
                    isopen = Convert.ToBoolean(dr["ISOPEN"]);
                }
            }
            if (e.KeyCode == Keys.Return)
            {
                if(isopen==true)
                {
                    this.txtname.Enabled = true;
                    this.txtrate.Enabled = true;
                    txtname.Focus();
                }
                else
                {
                    this.txtname.Enabled = false;
                    this.txtrate.Enabled = false;
                    if (txtcode.Text == "")
                    {
                        btnok.Focus();
                    }
                    else
                        this.txtqty.Focus();
                }
               
            }
        }
        /// <summary>
        /// Empties the general entry panel and returns focus to the code box for the next item.
        /// </summary>
        void clearitem()
        {
            txtcode.Text = "";
            txtname.Text = "";
            txtrate.Text = "";
            txtqty.Text = "";
            txtdisc.Text = "";
            Main.globalclass.ClearPick(cbotaxstr);
            txtcode.Focus();
        }
        /// <summary>
        /// Same reset for the laundry entry panel.
        /// </summary>
        void cleariteml()
        {
            txtcodel.Text = "";
            txtnamel.Text = "";
            txtratel.Text = "";
            txtqtyl.Text = "";
            txtdiscl.Text = "";
            cbotaxl.SelectedIndex = -1;
            txtcodel.Focus();
        }
        /// <summary>
        /// Validates the general panel in field order and appends a nine-value row to the grid. A
        /// blank discount becomes "0", and the amount is quantity × rate, e.g. 2 × 150 gives
        /// "300.00". The totals are then rebuilt and the panel cleared.
        /// </summary>
        private void btnadd_Click(object sender, EventArgs e)
        {
            if(txtcode.Text=="")
            {
                MessageBox.Show("Enter Item Code", "Code");
                txtcode.Focus();
            }
            else if(txtname.Text=="")
            {
                MessageBox.Show("Enter Item Name", "Item Name");
                txtcode.Focus();
            }
            else if(txtrate.Text=="")
            {
                MessageBox.Show("Enter Rate", "Rate");
            }
            else if(txtqty.Text=="")
            {
                MessageBox.Show("Qty Can't be Blank", "Qty");
                txtqty.Focus();
            }
            else if(cbotaxstr.Text=="")
            {
                MessageBox.Show("Tax Structure Can't be Blank", "Tax Structure");
                cbotaxstr.Focus();
            }
            else
            {
                if (txtdisc.Text == "")
                    txtdisc.Text = "0";
                String[] row = { txtcode.Text, "", txtname.Text, txtqty.Text, txtrate.Text, (Convert.ToDouble(txtqty.Text) * Convert.ToDouble(txtrate.Text)).ToString("0.00"), cbotaxstr.Text, txtdisc.Text,"" };
                grd.Rows.Add(row);
                showData();
                clearitem();
            }

        }

        /// <summary>
        /// Return moves through name, rate, qty, discount and tax structure in turn; Return on the
        /// tax structure adds the item.
        /// </summary>
        private void txtname_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.txtrate.Focus();
        }

        private void txtrate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.txtqty.Focus();
        }

        private void txtqty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.txtdisc.Focus();
        }

        private void txtdisc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.cbotaxstr.Focus();
        }

        private void cbotaxstr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnadd_Click(this, new EventArgs());
        }

        private void txtcodel_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Laundry-panel picker; it fills the base rate column, which cbotype_SelectedIndexChanged
        /// may later replace with the rate for the chosen service type.
        /// </summary>
        private void btbhelpL_Click(object sender, EventArgs e)
        {
            if (cbotransactionhead.Text != "")
            {
                this.txtcodel.Text = global.objmain.Help_TwoColumn("FO_TRANSACTION_SUB_HEAD_MST", "Code", "Name", "Code", "Name", "Transaction Head Help", 100, 500, "Head='" + cbotransactionhead.SelectedValue.ToString() + "' and Status=1");
                DataSet ds1 = new DataSet();
                ds1 = GetDatasetByCode(@"Select code,Name,b.taxstruname,a.rate,a.isopen,a.status from FO_TRANSACTION_sub_HEAD_MST a,POS_TAXSTRU b where a.Tax_Stru=b.taxStruCode and Code=@code", this.txtcodel.Text);
                foreach (DataRow dr in ds1.Tables[0].Rows)
                {
                    this.txtnamel.Text = dr["Name"].ToString();
                    this.txtratel.Text = Convert.ToDouble(dr["rate"]).ToString("0.00");
                    this.cbotaxl.Text = dr["taxstruname"].ToString();
                }
            }
        }

        private void txtcode_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Chooses the rate column by service type: Laundry uses rate, "Dry Clg." rate1, Pressing
        /// rate2, "Exp. Laundry" rate3, and any other text rate4. Nothing happens until an item
        /// code is present.
        /// </summary>
        private void cbotype_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtcodel.Text != "")
            {
                DataSet ds1 = new DataSet();
                ds1 = GetDatasetByCode(@"Select code,Name,b.taxstruname,a.rate,a.rate1,a.rate2,a.rate3,a.rate4,a.isopen,a.status from FO_TRANSACTION_sub_HEAD_MST a,POS_TAXSTRU b where a.Tax_Stru=b.taxStruCode and Code=@code", this.txtcodel.Text);
                foreach (DataRow dr in ds1.Tables[0].Rows)
                {
                    this.txtnamel.Text = dr["Name"].ToString();
                    if (cbotype.Text == "Laundry")
                        this.txtratel.Text = Convert.ToDouble(dr["rate"]).ToString("0.00");
                    else if (cbotype.Text == "Dry Clg.")
                        this.txtratel.Text = Convert.ToDouble(dr["rate1"]).ToString("0.00");
                    else if (cbotype.Text == "Pressing")
                        this.txtratel.Text = Convert.ToDouble(dr["rate2"]).ToString("0.00");
                    else if (cbotype.Text == "Exp. Laundry")
                        this.txtratel.Text = Convert.ToDouble(dr["rate3"]).ToString("0.00");
                    else
                        this.txtratel.Text = Convert.ToDouble(dr["rate4"]).ToString("0.00");
                    this.cbotaxl.Text = dr["taxstruname"].ToString();
                }
            }
        }

        private void txtqtyl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.txtdiscl.Focus();
        }

        private void txtdiscl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.cbotaxl.Focus();
        }

        /// <summary>
        /// Validates the laundry panel in field order, including the service type, then appends a
        /// twelve-value row whose last value is a type letter. A blank discount becomes "0". Totals
        /// are rebuilt and the panel is cleared.
        /// </summary>
        private void btnaddl_Click(object sender, EventArgs e)
        {
            if (txtcodel.Text == "")
            {
                MessageBox.Show("Enter Item Code", "Code");
                txtcodel.Focus();
            }
            else if (txtnamel.Text == "")
            {
                MessageBox.Show("Enter Item Name", "Item Name");
                txtcodel.Focus();
            }
            else if (txtratel.Text == "")
            {
                MessageBox.Show("Enter Rate", "Rate");
            }
            else if (txtqtyl.Text == "")
            {
                MessageBox.Show("Qty Can't be Blank", "Qty");
                txtqtyl.Focus();
            }
            else if (cbotaxl.Text == "")
            {
                MessageBox.Show("Tax Structure Can't be Blank", "Tax Structure");
                cbotaxl.Focus();
            }
            else if(cbotype.Text=="")
            {
                MessageBox.Show("Select Type", "Type");
                cbotype.Focus();
            }
            else
            {
                String type = "";
                // Type text maps to letters L, D, P, E and C; any other text leaves the type
                // empty.
                if(cbotype.Text=="Laundry")
                    type = "L";
                else if (cbotype.Text == "Dry Clg.")
                    type = "D";
                else if (cbotype.Text == "Pressing")
                    type = "P";
                else if (cbotype.Text == "Exp. Laundry")
                    type = "E";
                else if (cbotype.Text == "Exp. Dry Clg.")
                    type = "C";
                if (txtdiscl.Text == "")
                    txtdiscl.Text = "0";
                String[] row = { txtcodel.Text, "", txtnamel.Text, txtqtyl.Text, txtratel.Text, (Convert.ToDouble(txtqtyl.Text) * Convert.ToDouble(txtratel.Text)).ToString("0.00"), cbotaxl.Text,  txtdiscl.Text, "", "", "", type };
                grd.Rows.Add(row);
                showData();
                cleariteml();
            }
        }

        private void btnrok_Click(object sender, EventArgs e)
        {

        }
    }
}
