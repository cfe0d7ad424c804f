/*
 * A dialog for editing KOT, bill and NC bill numbering, in one of three modes: per outlet, per
 * outlet and category, or common. On load it reads the mode from POS_Config, checks the matching
 * radio button and fills the grid. Switching the radio button changes which columns show and
 * rebuilds the grid. OK writes the mode back and replaces the current property's POS_OrderBill
 * rows with the grid's contents in one transaction. The code relies on the shared connection
 * globalclass.conn and on objmain.propertyID, and on fixed grid column positions 0 to 8.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Main
{
    public class frmKOTBILLMaster : Form
    {
        public frmKOTBILLMaster()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The designer creates these controls; cmdok and cmdClose sit in panel1, while cmdClear
        /// and the radio group sit directly on the form.
        /// </summary>
        private Button cmdok;
        private Button cmdClose;
        private DataGridView dataGridView1;
        private Panel panel1;
        private GroupBox groupBox1;
        private RadioButton optCommon;
        private RadioButton optGroupWise;
        private RadioButton optPosWise;
        private Button cmdClear;

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saves the numbering mode, then rewrites the numbering table from the grid. The
        /// statements run in one transaction on the shared connection, so an error partway rolls
        /// back the earlier changes, shows the message and leaves the form open.
        /// </summary>
        private void cmdok_Click(object sender, EventArgs e)
        {
            // Declared outside the try so the catch can still roll back if a later statement
            // throws.
            SqlTransaction trn = null;
            try
            {
                SqlCommand cmd = new SqlCommand();
                trn = globalclass.conn.BeginTransaction();
                cmd.Transaction = trn;
                // The mode is stored as one letter: C for common, G for category wise, P for
                // outlet wise, which the load handler maps back to a radio button. The Update has
                // no WHERE clause, so it sets every POS_Config row, while the load handler reads
                // only the first row returned.
                if (optCommon.Checked == true)
                {
                    cmd.CommandText = "Update POS_Config set Series_On='C'";
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                }
                else if (optGroupWise.Checked == true)
                {
                    cmd.CommandText = "Update POS_Config set Series_On='G'";
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "Update POS_Config set Series_On='P'";
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                }


                // The current property's rows are emptied first, so after saving the grid is the
                // only copy of its numbers. Rows not inserted below are gone.
                cmd.CommandText = "delete from POS_OrderBill where Property_ID=@propertyid";
                // The same command object is reused for the lookups below, so its parameters are
                // cleared before each new statement.
                cmd.Parameters.AddWithValue("@propertyid", objmain.propertyID);
                cmd.Connection = globalclass.conn;
                int r = cmd.ExecuteNonQuery();


                // Only rows with text in column 2 (KOT) are saved. In common mode this also skips
                // the empty new-row line at the bottom, whose cells format as "".
                for (int i = 0; i <= dataGridView1.Rows.Count - 1; i++)
                {
                    if (dataGridView1.Rows[i].Cells[2].FormattedValue.ToString() != "")
                    {
                        string poscode = "";
                        cmd.Parameters.Clear();
                        cmd.CommandText = "select * from POS_POS_MST where POS_Desc=@posdesc";
                        // Column 0 holds the outlet description, which is mapped back to
                        // POS_POS_MST.ID. If nothing matches, as with the blank description in
                        // common mode, poscode stays "" and "" is what gets inserted.
                        cmd.Parameters.AddWithValue("@posdesc", dataGridView1.Rows[i].Cells[0].FormattedValue.ToString());
                        cmd.Connection = globalclass.conn;
                        SqlDataReader dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            poscode = dr["ID"].ToString();
                        }
                        dr.Dispose();
                        cmd.Dispose();

                        string groupcode = "";
                        cmd.Parameters.Clear();
                        cmd.CommandText = "select * from POS_GROUP_MST where GRP_DESC=@grpdesc";
                        // Column 1 holds the category description and maps to POS_GROUP_MST.ID the
                        // same way. Outside category-wise mode it is blank, so groupcode is
                        // usually "".
                        cmd.Parameters.AddWithValue("@grpdesc", dataGridView1.Rows[i].Cells[1].FormattedValue.ToString());
                        cmd.Connection = globalclass.conn;
                        dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            groupcode = dr["ID"].ToString();
                        }
                        dr.Dispose();
                        cmd.Dispose();

                        // A fresh command is built for the insert and given the same transaction,
                        // so the insert commits or rolls back together with the delete above.
                        cmd = new SqlCommand();
                        cmd.Transaction = trn;
                        cmd.CommandText = @"INSERT INTO POS_OrderBill
                        (Property_ID, POSID, ORD, Bill, NC, GRPID, upd_date, Reset_Daily, KOT_Manual, Header)
                        VALUES (@propertyid, @poscode, @ord, @Bill, @NC, @GRPID, @upddate, @ResetDaily, @KOTManual, @Header)";
                        cmd.CommandType = CommandType.Text;

                        cmd.Parameters.AddWithValue("@propertyid", objmain.propertyID);
                        cmd.Parameters.AddWithValue("@poscode", poscode);
                        // Columns 2, 3 and 4 (KOT, Bill, NC Bill) are passed as the raw cell
                        // values, not their formatted text.
                        cmd.Parameters.AddWithValue("@ord", dataGridView1.Rows[i].Cells[2].Value);
                        cmd.Parameters.AddWithValue("@Bill", dataGridView1.Rows[i].Cells[3].Value);
                        cmd.Parameters.AddWithValue("@NC", dataGridView1.Rows[i].Cells[4].Value);
                        cmd.Parameters.AddWithValue("@GRPID", groupcode);
                        cmd.Parameters.AddWithValue("@upddate", DateTime.Now);
                        // The check box cells hold booleans once touched. A checked box gives
                        // Convert.ToInt32(true) = 1, an unchecked one gives 0, and a box never set
                        // (null) also gives 0.
                        cmd.Parameters.Add("@ResetDaily", SqlDbType.Int).Value = dataGridView1.Rows[i].Cells[5].Value == null ? 0 : Convert.ToInt32(dataGridView1.Rows[i].Cells[5].Value);
                        cmd.Parameters.Add("@KOTManual", SqlDbType.Int).Value = dataGridView1.Rows[i].Cells[6].Value == null ? 0 : Convert.ToInt32(dataGridView1.Rows[i].Cells[6].Value);
                        // Column 8 is the hidden header-text column that the Header button dialog
                        // fills. If it is null, an empty string is stored.
                        cmd.Parameters.Add("@Header", SqlDbType.NVarChar).Value = dataGridView1.Rows[i].Cells[8].Value == null ? "" : dataGridView1.Rows[i].Cells[8].Value;

                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                        cmd.Dispose();

                        // One log entry is written per saved row, for example "KOT: K1" and "Bill:
                        // B1" for a row with those numbers. The transaction is handed to the log
                        // call along with the other arguments.
                        objmain.InsertTransactionLog("UPDATE", "KOT: " + dataGridView1.Rows[i].Cells[2].FormattedValue.ToString(), "Bill: " + dataGridView1.Rows[i].Cells[3].FormattedValue.ToString()
                                                    , "KOT/BILL", "S", "M", trn);
                    }
                }

                // The commit comes only after every row is inserted, and the form closes only on
                // success.
                trn.Commit();
                this.Close();
            }
            catch (Exception ex)
            {
                if (trn != null)
                {
                    // A failure during rollback is swallowed so that the original error is what
                    // the user sees.
                    try { trn.Rollback(); } catch { }
                }
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Rebuilds the grid for whichever radio button is checked, cloning grid rows and filling
        /// them from the query results. Errors are shown in a message box rather than thrown.
        /// </summary>
        private void bindgrid()
        {
            try
            {
                // Adding rows is switched on before clearing so that Rows.Clear leaves the new-row
                // line in place. Rows[0] is that line, and the clones below take their cell layout
                // from it.
                dataGridView1.AllowUserToAddRows = true;
                dataGridView1.Rows.Clear();
                SqlDataAdapter adp;
                if (optPosWise.Checked == true)
                {
                    // The left outer join lists every outlet, including those with no numbering
                    // row yet for this property. Their number columns then come back as DBNull and
                    // show as blank.
                    adp = new SqlDataAdapter("Select POS_DESC as [Point of Sale] ,ord as [Order],bill as [Bill],NC as [NC],Reset_Daily,KOT_Manual,b.Header  from POS_POS_MST a left outer join POS_ORDERBILL b on a.ID=b.POSID and b.property_id=@propertyid", globalclass.conn);
                    adp.SelectCommand.Parameters.AddWithValue("@propertyid", objmain.propertyID);
                }
                else if (optGroupWise.Checked == true)
                    adp = new SqlDataAdapter("Select POS_DESC ,ID from POS_POS_MST  ", globalclass.conn);
                else
                {
                    // Common mode reads only this property's numbering rows, with no outlet or
                    // category attached.
                    adp = new SqlDataAdapter("Select ord as [Order],bill as [Bill],NC as [NC],Reset_Daily,KOT_Manual,Header  from  POS_ORDERBILL where property_id=@propertyid", globalclass.conn);
                    adp.SelectCommand.Parameters.AddWithValue("@propertyid", objmain.propertyID);
                }
                DataSet ds = new DataSet();
                adp.Fill(ds);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (optPosWise.Checked == true)
                    {
                        DataGridViewRow row = (DataGridViewRow)dataGridView1.Rows[0].Clone();
                        row.Cells[0].Value = dr["Point of Sale"].ToString();
                        row.Cells[1].Value = "";
                        row.Cells[2].Value = dr["Order"].ToString();
                        row.Cells[3].Value = dr["Bill"].ToString();
                        row.Cells[4].Value = dr["NC"].ToString();
                        // DBNull.ToString() is "", so a missing flag leaves the check box unset
                        // instead of reaching Convert.ToBoolean.
                        if (dr["Reset_Daily"].ToString() != "")
                            row.Cells[5].Value = Convert.ToBoolean(dr["Reset_Daily"]);
                        if (dr["KOT_Manual"].ToString() != "")
                            row.Cells[6].Value = Convert.ToBoolean(dr["KOT_Manual"]);
                        row.Cells[8].Value = dr["Header"].ToString();
                        dataGridView1.Rows.Add(row);
                    }
                    if (optGroupWise.Checked == true)
                    {
                        // The category list is re-queried for each outlet, and one grid row is
                        // built per outlet and category pair. For example, 3 outlets and 4
                        // categories give 12 rows, each with its own POS_ORDERBILL lookup.
                        SqlDataAdapter adp1 = new SqlDataAdapter("select Grp_Desc,ID  from POS_GROUP_MST ", globalclass.conn);
                        DataSet ds1 = new DataSet();
                        adp1.Fill(ds1);
                        foreach (DataRow dr1 in ds1.Tables[0].Rows)
                        {
                            DataGridViewRow row = (DataGridViewRow)dataGridView1.Rows[0].Clone();
                            row.Cells[0].Value = dr["POS_DESC"].ToString();
                            row.Cells[1].Value = dr1["grp_desc"].ToString();

                            SqlDataAdapter adp2 = new SqlDataAdapter("Select * from POS_ORDERBILL where POSID=@posid and grpID=@grpid and property_id=@propertyid", globalclass.conn);
                            adp2.SelectCommand.Parameters.AddWithValue("@propertyid", objmain.propertyID);
                            adp2.SelectCommand.Parameters.AddWithValue("@posid", dr["ID"].ToString());
                            adp2.SelectCommand.Parameters.AddWithValue("@grpid", dr1["ID"].ToString());
                            DataSet ds2 = new DataSet();
                            adp2.Fill(ds2);
                            // With no stored row for the pair, the grid row keeps only the outlet
                            // and category names. With several, the last one read supplies the
                            // values.
                            foreach (DataRow dr2 in ds2.Tables[0].Rows)
                            {
                                row.Cells[2].Value = dr2["ord"].ToString();
                                row.Cells[3].Value = dr2["Bill"].ToString();
                                row.Cells[4].Value = dr2["NC"].ToString();
                                if (dr2["Reset_Daily"].ToString() != "")
                                    row.Cells[5].Value = Convert.ToBoolean(dr2["Reset_Daily"]);
                                if (dr2["KOT_Manual"].ToString() != "")
                                    row.Cells[6].Value = Convert.ToBoolean(dr2["KOT_Manual"]);
                                row.Cells[8].Value = dr2["Header"].ToString();
                            }
                            dataGridView1.Rows.Add(row);
                        }
                    }

                    if (optCommon.Checked == true)
                    {
                        DataGridViewRow row = (DataGridViewRow)dataGridView1.Rows[0].Clone();
                        row.Cells[0].Value = "";
                        row.Cells[1].Value = "";
                        row.Cells[2].Value = dr["Order"].ToString();
                        row.Cells[3].Value = dr["Bill"].ToString();
                        row.Cells[4].Value = dr["NC"].ToString();
                        if (dr["Reset_Daily"].ToString() != "")
                            row.Cells[5].Value = Convert.ToBoolean(dr["Reset_Daily"]);
                        if (dr["KOT_Manual"].ToString() != "")
                            row.Cells[6].Value = Convert.ToBoolean(dr["KOT_Manual"]);
                        row.Cells[8].Value = dr["Header"].ToString();
                        dataGridView1.Rows.Add(row);

                    }
                }
                // Only common mode lets the user add rows; the other modes keep a fixed set of
                // outlet or outlet/category rows.
                if (optCommon.Checked == true)
                    dataGridView1.AllowUserToAddRows = true;
                else
                    dataGridView1.AllowUserToAddRows = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Paints gradient background images onto the buttons, one shared bitmap for the panel's
        /// buttons and a red one for Close.
        /// </summary>
        private void ColorButton()
        {
            Bitmap picture_box = new Bitmap(cmdok.Width, cmdok.Height);
            using (Graphics graphics = Graphics.FromImage(picture_box))
            {
                Rectangle ImageSize = new Rectangle(0, 0, picture_box.Width, picture_box.Height);
                using (LinearGradientBrush linear_gradient_brush = new LinearGradientBrush(ImageSize, globalclass.buttonbakcolor1, globalclass.buttonbakcolor2, LinearGradientMode.Vertical))
                {
                    graphics.FillRectangle(linear_gradient_brush, ImageSize);
                }
            }

            // panel1 holds only cmdok and cmdClose, so the shared gradient ends up on cmdok alone.
            // cmdClear is outside the panel and keeps its designer colours.
            foreach (Button btn in panel1.Controls.OfType<Button>())
            {
                if (btn.Name != "cmdClose")
                {
                    btn.BackgroundImage = picture_box;
                    btn.ForeColor = globalclass.buttonforecolor;
                }
            }

            Bitmap picture_box1 = new Bitmap(cmdClose.Width, cmdClose.Height);
            using (Graphics graphics = Graphics.FromImage(picture_box1))
            {
                Rectangle ImageSize = new Rectangle(0, 0, picture_box1.Width, picture_box1.Height);

                using (LinearGradientBrush linear_gradient_brush = new LinearGradientBrush(ImageSize, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    graphics.FillRectangle(linear_gradient_brush, ImageSize);
                }
            }
            cmdClose.BackgroundImage = picture_box1;
            cmdClose.ForeColor = Color.White;
        }

        /// <summary>
        /// Load handler that picks the saved numbering mode, fills the grid and then colours the
        /// buttons.
        /// </summary>
        private void frmSeriesMaster_Load(object sender, EventArgs e)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "Select Series_On from POS_Config";
                cmd.Connection = globalclass.conn;
                SqlDataReader dr = cmd.ExecuteReader();
                string Series = "";
                if (dr.Read())
                {
                    Series = dr["Series_On"].ToString();

                }
                dr.Dispose();
                cmd.Dispose();

                // An empty value, "P" or any unrecognised letter leaves outlet wise selected,
                // which is also the designer default.
                if (Series == "")
                {
                    optPosWise.Checked = true;
                }

                if (Series == "P")
                    optPosWise.Checked = true;
                if (Series == "C")
                    optCommon.Checked = true;
                if (Series == "G")
                    optGroupWise.Checked = true;
                // Setting Checked on a different option raises CheckedChanged, which already
                // rebinds. This call covers the case where outlet wise was already checked and no
                // event fired.
                bindgrid();

                ColorButton();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Paints the form background as a vertical gradient, then draws a 10-pixel outset border
        /// on all four sides.
        /// </summary>
        private void frmSeriesMaster_Paint(object sender, PaintEventArgs e)
        {

            try
            {
                // LinearGradientBrush throws when the rectangle has zero width or height, such as
                // an empty client area. The empty catch skips the fill so the border is still
                // drawn.
                using (LinearGradientBrush gradientBrush = new LinearGradientBrush(this.ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90F))
                {
                    e.Graphics.FillRectangle(gradientBrush, this.ClientRectangle);
                }
            }
            catch
            {
            }
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset);
        }

        /// <summary>
        /// Column fields in grid order, which fixes the indices used throughout: 0 outlet, 1
        /// category, 2 KOT, 3 Bill, 4 NC Bill, 5 reset daily, 6 KOT manual, 7 Header button, 8
        /// hidden header text.
        /// </summary>
        private DataGridViewTextBoxColumn POS;
        private DataGridViewTextBoxColumn Group;
        private DataGridViewTextBoxColumn Order;
        private DataGridViewTextBoxColumn Bill;
        private DataGridViewTextBoxColumn Return;
        private DataGridViewCheckBoxColumn ResetDaily;
        private DataGridViewCheckBoxColumn KOTManual;
        private DataGridViewButtonColumn Header;
        private DataGridViewTextBoxColumn hdtext;
        public string BillHeader = "";
        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {

        }

        private void frmSeriesMaster_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Entering column 1 or 2 starts editing right away with the text selected. Column 1 is
        /// read-only in the designer, so editing it does not begin.
        /// </summary>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1 || e.ColumnIndex == 2)
            {
                DataGridViewCell cell = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex];
                dataGridView1.CurrentCell = cell;
                dataGridView1.BeginEdit(true);
            }

        }

        /// <summary>
        /// Character 27 is Escape. KeyPreview is on, so the form sees the key before the focused
        /// control does, and the user is asked to confirm before closing.
        /// </summary>
        private void frmSeriesMaster_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                DialogResult dr = MessageBox.Show("Sure to Exit", "Exit", MessageBoxButtons.YesNo);
                {
                    if (dr == DialogResult.Yes)
                        this.Close();
                }
            }
        }


        /// <summary>
        /// CheckedChanged fires both for the option being turned off and for the one being turned
        /// on, and each handler rebinds. bindgrid reads which option is checked, so the rows match
        /// the selected mode. Outlet wise shows the outlet column and hides the category column.
        /// </summary>
        private void optPosWise_CheckedChanged(object sender, EventArgs e)
        {
            dataGridView1.Columns[1].Visible = false;
            dataGridView1.Columns[0].Visible = true;
            bindgrid();
        }

        /// <summary>
        /// Category wise shows both the outlet and category columns.
        /// </summary>
        private void optGroupWise_CheckedChanged(object sender, EventArgs e)
        {
            dataGridView1.Columns[0].Visible = true;
            dataGridView1.Columns[1].Visible = true;
            bindgrid();
        }

        /// <summary>
        /// Common mode hides both, leaving only the number and flag columns.
        /// </summary>
        private void optCommon_CheckedChanged(object sender, EventArgs e)
        {
            dataGridView1.Columns[0].Visible = false;
            dataGridView1.Columns[1].Visible = false;
            bindgrid();
        }

        /// <summary>
        /// After confirmation, deletes every POS_ORDERBILL row for all properties, outside any
        /// transaction and without a log entry, then rebuilds the grid. The mode in POS_Config is
        /// left unchanged.
        /// </summary>
        private void cmdClear_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Sure to Delete KOT/Bill Master", "Delete", MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "Delete from POS_ORDERBILL";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();
                bindgrid();
            }
        }

        /// <summary>
        /// Column 7 is the Header button. The dialog opens with the current hidden header text, and
        /// after it closes, whatever globalclass.BillHeader holds is written into column 8, where
        /// the OK handler reads it.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                FrmBillHeader frmBillHdr = new FrmBillHeader();
                frmBillHdr.richTextBox1.Text = dataGridView1.Rows[e.RowIndex].Cells[8].FormattedValue.ToString();
                frmBillHdr.ShowDialog();
                dataGridView1.Rows[e.RowIndex].Cells[8].Value = globalclass.BillHeader;
            }

        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. The order passed to Columns.AddRange sets the column indices that the
        /// handlers above use.
        /// </summary>
        private void InitializeComponent()
        {
            var resources =new System.ComponentModel.ComponentResourceManager(typeof(frmKOTBILLMaster));
            this.cmdok = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.POS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Group = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Order = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Return = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResetDaily = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.KOTManual = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Header = new System.Windows.Forms.DataGridViewButtonColumn();
            this.hdtext = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.optCommon = new System.Windows.Forms.RadioButton();
            this.optGroupWise = new System.Windows.Forms.RadioButton();
            this.optPosWise = new System.Windows.Forms.RadioButton();
            this.cmdClear = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdok
            // 
            this.cmdok.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cmdok.Image = ((System.Drawing.Image)(resources.GetObject("cmdok.Image")));
            this.cmdok.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdok.Location = new System.Drawing.Point(2, 2);
            this.cmdok.Name = "cmdok";
            this.cmdok.Size = new System.Drawing.Size(92, 42);
            this.cmdok.TabIndex = 1;
            this.cmdok.Text = "OK";
            this.cmdok.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdok.UseVisualStyleBackColor = true;
            this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cmdClose.Image = ((System.Drawing.Image)(resources.GetObject("cmdClose.Image")));
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdClose.Location = new System.Drawing.Point(97, 2);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(92, 42);
            this.cmdClose.TabIndex = 2;
            this.cmdClose.Text = "Close";
            this.cmdClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(214, 236, 250);
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.POS,
            this.Group,
            this.Order,
            this.Bill,
            this.Return,
            this.ResetDaily,
            this.KOTManual,
            this.Header,
            this.hdtext});
            this.dataGridView1.Location = new System.Drawing.Point(15, 90);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 30;
            this.dataGridView1.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Blue;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new System.Drawing.Size(798, 416);
            this.dataGridView1.TabIndex = 3;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.dataGridView1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
            // 
            // POS
            // 
            this.POS.FillWeight = 150F;
            this.POS.HeaderText = "Outlet";
            this.POS.Name = "POS";
            this.POS.ReadOnly = true;
            this.POS.Width = 145;
            // 
            // Group
            // 
            this.Group.HeaderText = "Category";
            this.Group.Name = "Group";
            this.Group.ReadOnly = true;
            this.Group.Visible = false;
            // 
            // Order
            // 
            this.Order.FillWeight = 90F;
            this.Order.HeaderText = "KOT";
            this.Order.MaxInputLength = 20;
            this.Order.Name = "Order";
            this.Order.Width = 90;
            // 
            // Bill
            // 
            this.Bill.FillWeight = 90F;
            this.Bill.HeaderText = "Bill";
            this.Bill.MaxInputLength = 20;
            this.Bill.Name = "Bill";
            // 
            // Return
            // 
            this.Return.FillWeight = 90F;
            this.Return.HeaderText = "NC Bill";
            this.Return.MaxInputLength = 20;
            this.Return.Name = "Return";
            this.Return.Width = 110;
            // 
            // ResetDaily
            // 
            this.ResetDaily.HeaderText = "KOT Reset Daily";
            this.ResetDaily.Name = "ResetDaily";
            this.ResetDaily.Width = 110;
            // 
            // KOTManual
            // 
            this.KOTManual.HeaderText = "KOT Manual";
            this.KOTManual.Name = "KOTManual";
            this.KOTManual.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.KOTManual.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Header
            // 
            this.Header.HeaderText = "Header";
            this.Header.Name = "Header";
            // 
            // hdtext
            // 
            this.hdtext.HeaderText = "hdrext";
            this.hdtext.Name = "hdtext";
            this.hdtext.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.cmdok);
            this.panel1.Controls.Add(this.cmdClose);
            this.panel1.Location = new System.Drawing.Point(288, 518);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(195, 48);
            this.panel1.TabIndex = 15;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.optCommon);
            this.groupBox1.Controls.Add(this.optGroupWise);
            this.groupBox1.Controls.Add(this.optPosWise);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9F);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(16, 34);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(794, 38);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Number On";
            // 
            // optCommon
            // 
            this.optCommon.AutoSize = true;
            this.optCommon.Location = new System.Drawing.Point(633, 14);
            this.optCommon.Name = "optCommon";
            this.optCommon.Size = new System.Drawing.Size(77, 19);
            this.optCommon.TabIndex = 2;
            this.optCommon.Text = "Common";
            this.optCommon.UseVisualStyleBackColor = true;
            this.optCommon.CheckedChanged += new System.EventHandler(this.optCommon_CheckedChanged);
            // 
            // optGroupWise
            // 
            this.optGroupWise.AutoSize = true;
            this.optGroupWise.Location = new System.Drawing.Point(306, 14);
            this.optGroupWise.Name = "optGroupWise";
            this.optGroupWise.Size = new System.Drawing.Size(105, 19);
            this.optGroupWise.TabIndex = 1;
            this.optGroupWise.Text = "Category Wise";
            this.optGroupWise.UseVisualStyleBackColor = true;
            this.optGroupWise.CheckedChanged += new System.EventHandler(this.optGroupWise_CheckedChanged);
            // 
            // optPosWise
            // 
            this.optPosWise.AutoSize = true;
            this.optPosWise.Checked = true;
            this.optPosWise.Location = new System.Drawing.Point(20, 14);
            this.optPosWise.Name = "optPosWise";
            this.optPosWise.Size = new System.Drawing.Size(88, 19);
            this.optPosWise.TabIndex = 0;
            this.optPosWise.TabStop = true;
            this.optPosWise.Text = "Outlet Wise";
            this.optPosWise.UseVisualStyleBackColor = true;
            this.optPosWise.CheckedChanged += new System.EventHandler(this.optPosWise_CheckedChanged);
            // 
            // cmdClear
            // 
            this.cmdClear.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdClear.Font = new System.Drawing.Font("Verdana", 9F);
            this.cmdClear.ForeColor = System.Drawing.Color.Black;
            this.cmdClear.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdClear.Location = new System.Drawing.Point(603, 518);
            this.cmdClear.Name = "cmdClear";
            this.cmdClear.Size = new System.Drawing.Size(138, 35);
            this.cmdClear.TabIndex = 17;
            this.cmdClear.Text = "Reset Series";
            this.cmdClear.UseVisualStyleBackColor = false;
            this.cmdClear.Click += new System.EventHandler(this.cmdClear_Click);
            // 
            // frmKOTBILLMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 584);
            this.Controls.Add(this.cmdClear);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dataGridView1);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmKOTBILLMaster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KOT/Bill Number Master";
            this.Activated += new System.EventHandler(this.frmSeriesMaster_Activated);
            this.Load += new System.EventHandler(this.frmSeriesMaster_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmSeriesMaster_Paint);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSeriesMaster_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
