/*
 * Records a payment received from a company against the FO_Company_Ledger table, and reprints such
 * receipts. On load the form fills the payment modes and proposes max(Ref_No)+1 as the receipt
 * number. Typing or picking a company ID looks up its name and ledger balance. Picking an existing
 * receipt through the receipt help loads it and sets BolEdit, so OK calls the edit procedure
 * instead of the insert procedure. A successful save clears the form, which resets BolEdit and
 * proposes the next number. Print rebuilds the receipt rows into a DataTable for a Crystal report
 * whose first subreport gets the header from POS_COMP.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace FrontOffice
{
    public class frmGuestReceipt : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtPaymentRemark;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbopaymentMode;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtGuestName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtGuestPhone;
        private System.Windows.Forms.TextBox txtrecno;
        private System.Windows.Forms.DateTimePicker dtprecdate;
        private System.Windows.Forms.ComboBox cboReceiptType;
        private System.Windows.Forms.TextBox txtrecamount;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnrechelp;
        private System.Windows.Forms.Button btnguestHelp;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Button btnClearSettlement;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtGuestBalance;
        private System.Windows.Forms.Button btnprint;
        /// <summary>
        /// True only after fillreceiptdetail finds a ledger row for the chosen receipt number; it
        /// selects CompanyreceiptEdit in btnOK_Click and goes back to false in
        /// btnClearSettlement_Click.
        /// </summary>
        bool BolEdit = false;
        private System.ComponentModel.IContainer components = null;
        public frmGuestReceipt()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Draws one gradient bitmap the size of btnOK and shares it as the background of the
        /// panel1 buttons except btnclose, which gets its own red gradient; all four panel buttons
        /// are 104x46, so the bitmaps fit each of them.
        /// </summary>
        private void ColorButton()
        {
            var bmp = new Bitmap(btnOK.Width, btnOK.Height);
            using (var g = Graphics.FromImage(bmp))
            using (var brush = new LinearGradientBrush(new Rectangle(0, 0, bmp.Width, bmp.Height), global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
            {
                g.FillRectangle(brush, new Rectangle(0, 0, bmp.Width, bmp.Height));
            }

            foreach (Button b in panel1.Controls.OfType<Button>().AsEnumerable())
            {
                // The close button is skipped by its Name string, so renaming it would give it the
                // shared gradient as well.
                if (b.Name == "btnclose") { continue; }
                b.BackgroundImage = bmp;
                b.ForeColor = global.objmain.Get_btnForecolor();
            }

            var closeBmp = new Bitmap(btnOK.Width, btnOK.Height);
            using (var g = Graphics.FromImage(closeBmp))
            using (var brush = new LinearGradientBrush(new Rectangle(0, 0, closeBmp.Width, closeBmp.Height), Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
            {
                g.FillRectangle(brush, new Rectangle(0, 0, closeBmp.Width, closeBmp.Height));
            }
            btnclose.BackgroundImage = closeBmp;
            btnclose.ForeColor = Color.White;
        }
        private void frmGuestReceipt_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            try
            {
                // The 90F angle gives a vertical gradient. LinearGradientBrush throws on an empty
                // rectangle, for example when ClientRectangle has zero size, and the empty catch
                // then leaves that paint pass undrawn.
                using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, Main.globalclass.formbackcolor1, Main.globalclass.formbackcolor2, 90F))
                { e.Graphics.FillRectangle(brush, ClientRectangle); }
            }
            catch { }
        }
        private void btnclose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void frmGuestReceipt_Load(object sender, System.EventArgs e)
        {
            this.ColorButton();
            dtprecdate.Value = global.AppDate;
            // Only active settlement modes whose Sett_Typ is not 'B' are offered; ID is the value
            // and SETT_DESC the displayed text.
            DataSet ds = global.GetDataset("select ID,SETT_DESC from POS_SETTLEMENT_MST where status='A' and Sett_Typ<>'B'",
              "tbl");
            cbopaymentMode.DisplayMember = "SETT_DESC";
            cbopaymentMode.ValueMember = "ID";
            cbopaymentMode.DataSource = ds.Tables[0];
            // Binding a DataSource selects the first row, so the index is reset to -1. No payment
            // mode is preselected, and btnOK_Click's blank check makes the user pick one.
            cbopaymentMode.SelectedIndex = -1;
            txtrecno.Text = FindReceiptNo().ToString();
        }
        /// <summary>
        /// Proposes the next receipt number as max(Ref_No)+1, e.g. a highest Ref_No of 41 gives 42.
        /// On an empty ledger, MAX returns one NULL row whose text is "", so the start value 1 is
        /// kept.
        /// </summary>
        private int FindReceiptNo()
        {
            int bill_no = 1;
            DataSet ds = global.GetDataset("select max(Ref_No) from FO_Company_Ledger", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if (dr[0].ToString() != "")
                    bill_no = Convert.ToInt32(dr[0]) + 1;
            }
            return bill_no;
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in this order, and the first empty field shows its message and
                // stops the save.
                if (txtrecno.Text == "")
                {
                    MessageBox.Show("Receipt No. Can't be Blank", "Receipt No");
                    return;
                }
                if (txtGuestPhone.Text == "")
                {
                    MessageBox.Show("Company ID Can't be Blank", "Company ID");
                    return;
                }
                if (txtGuestName.Text == "")
                {
                    MessageBox.Show("Company Name Can't be Blank", "Company Name");
                    return;
                }
                if (txtrecamount.Text == "")
                {
                    MessageBox.Show("Receipt Amount Can't be Blank", "Amount");
                    return;
                }
                // cbopaymentMode is a DropDownList, so its Text is empty only when nothing is
                // selected; this check keeps SelectedValue non-null for the ToString calls below.
                if (cbopaymentMode.Text == "")
                {
                    MessageBox.Show("Payment Mode Can't be Blank", "Payment Mode");
                    return;
                }
                string refno = "";
                SqlCommand mycommand = new SqlCommand();
                mycommand.Connection = global.conn;
                mycommand.CommandType = CommandType.StoredProcedure;
                if (BolEdit == true)
                {
                    // The edit call sends the same parameters as the insert plus @refno from
                    // txtrecno to name the receipt; the insert sends no receipt number. In both
                    // calls the date comes from Get_SYSDATE().
                    mycommand.CommandText = "CompanyreceiptEdit";
                    mycommand.Parameters.Add("@propertyid", SqlDbType.Int).Value = global.objmain.getPropertyID();
                    mycommand.Parameters.Add("@partyremark", SqlDbType.NVarChar).Value = "";
                    mycommand.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                    mycommand.Parameters.Add("@Dt", SqlDbType.DateTime).Value = Convert.ToDateTime(global.objmain.Get_SYSDATE()).ToString("yyyy/MM/dd");
                    mycommand.Parameters.Add("@Amt", SqlDbType.Float).Value = Convert.ToDouble(txtrecamount.Text);
                    mycommand.Parameters.Add("@Flg", SqlDbType.NVarChar).Value = "S";
                    mycommand.Parameters.Add("@guestphone", SqlDbType.NVarChar).Value = txtGuestPhone.Text;
                    mycommand.Parameters.Add("@partyname", SqlDbType.NVarChar).Value = txtGuestName.Text;
                    mycommand.Parameters.Add("@Settid", SqlDbType.NVarChar).Value = cbopaymentMode.SelectedValue.ToString();
                    mycommand.Parameters.Add("@paymentremark", SqlDbType.NVarChar).Value = txtPaymentRemark.Text;
                    mycommand.Parameters.Add("@refno", SqlDbType.NVarChar).Value = txtrecno.Text;
                    // Only the first column of the first row returned by the procedure is read
                    // into refno.
                    SqlDataReader dr = mycommand.ExecuteReader();
                    if (dr.Read())
                    {
                        refno = dr[0].ToString();
                    }
                    dr.Close();
                    mycommand.Dispose();
                }
                else
                {
                    mycommand.CommandText = "Companyreceipt";
                    mycommand.Parameters.Add("@propertyid", SqlDbType.Int).Value = global.objmain.getPropertyID();
                    mycommand.Parameters.Add("@partyremark", SqlDbType.NVarChar).Value = "";
                    mycommand.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                    mycommand.Parameters.Add("@Dt", SqlDbType.DateTime).Value = Convert.ToDateTime(global.objmain.Get_SYSDATE()).ToString("yyyy/MM/dd");
                    mycommand.Parameters.Add("@Amt", SqlDbType.Float).Value = Convert.ToDouble(txtrecamount.Text);
                    mycommand.Parameters.Add("@Flg", SqlDbType.NVarChar).Value = "S";
                    mycommand.Parameters.Add("@guestphone", SqlDbType.NVarChar).Value = txtGuestPhone.Text;
                    mycommand.Parameters.Add("@partyname", SqlDbType.NVarChar).Value = txtGuestName.Text;
                    mycommand.Parameters.Add("@Settid", SqlDbType.NVarChar).Value = cbopaymentMode.SelectedValue.ToString();
                    mycommand.Parameters.Add("@paymentremark", SqlDbType.NVarChar).Value = txtPaymentRemark.Text;
                    SqlDataReader dr = mycommand.ExecuteReader();
                    if (dr.Read())
                    {
                        refno = dr[0].ToString();
                    }
                    dr.Close();
                    mycommand.Dispose();
                }
                // Reached only on success, so after an exception the entered values stay on screen
                // for correction.
                this.btnClearSettlement_Click(this, new EventArgs());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
        /// <summary>
        /// Resets the form to a new receipt. Clearing txtGuestPhone raises its TextChanged handler,
        /// which queries the master with an empty ID and blanks the name and balance again.
        /// </summary>
        private void btnClearSettlement_Click(object sender, EventArgs e)
        {
            this.txtrecno.Text = FindReceiptNo().ToString();
            this.cboReceiptType.SelectedIndex = -1;
            Main.globalclass.ClearPick(this.cbopaymentMode);
            this.txtGuestBalance.Text = "";
            this.txtGuestPhone.Text = "";
            this.txtGuestName.Text = "";
            this.txtPaymentRemark.Text = "";
            this.txtrecamount.Text = "";
            BolEdit = false;
        }
        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }
        private void btnvenuenew_Click(object sender, EventArgs e)
        {
            global.objmain.showOnlineMaster("VN");
        }
      
        /// <summary>
        /// Shows the company's balance as the sum of RecAmount - PayAmount over all its ledger
        /// rows, e.g. receipts of 500 and a payment of 200 give 300. SUM returns one row even when
        /// nothing matches, with NULL shown as "".
        /// </summary>
        private void fillguestbalance()
        {
                // Single quotes are doubled so an ID containing ' stays inside the SQL string
                // literal.
                DataSet ds = global.GetDataset("select sum(RecAmount-PayAmount) as Amt from FO_Company_Ledger where CompID ='" + this.txtGuestPhone.Text.Replace("'", "''") + "'",
                  "tbl");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    this.txtGuestBalance.Text = dr[0].ToString();
                }
          
        }
        /// <summary>
        /// Runs on every change of the ID, so while typing a partial ID finds no master row; the
        /// balance is queried only once a matching company exists.
        /// </summary>
        private void txtGuestPhone_TextChanged(object sender, EventArgs e)
        {
            DataSet ds = global.GetDataset("Select * from FO_Company_Master where (ID='" + txtGuestPhone.Text.Replace("'", "''") + "') ",
"tbl");
            // The name and balance are cleared first, so an ID with no master row leaves them
            // empty.
            this.txtGuestName.Text = "";
            this.txtGuestBalance.Text = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                this.txtGuestName.Text = dr["Name"].ToString();
                this.fillguestbalance();
            }
        }

        private void cboReceiptType_SelectedIndexChanged(object sender, EventArgs e)
        {
        
        }
        /// <summary>
        /// Lets control keys, digits and '.' through, with at most one decimal point, together with
        /// MaxLength 10. Ctrl+V arrives as a control character, so pasted text is not filtered
        /// here.
        /// </summary>
        private void txtrecamount_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.'
                && (sender as System.Windows.Forms.TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }
        private void btnguestHelp_Click(object sender, EventArgs e)
        {
            string id = "";
            // Assigning the chosen ID below raises txtGuestPhone_TextChanged, which fills the
            // company name and balance.
            id = global.objmain.Help_TwoColumn("FO_Company_Master", "ID", "Name", "ID", "Name", "Company Help", 150, 300, "");
            this.txtGuestPhone.Text = id.ToString();
        }
        private void btnOK_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 3-pixel outset border over the button's normal drawing. The same border is
            // used for Clear and Close; btnprint has no Paint handler and gets none.
            ControlPaint.DrawBorder(e.Graphics, btnOK.ClientRectangle,
               SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset, // Left
               SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset, // Top
               SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset, // Right
               SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset); // Bottom
        }
        private void btnClearSettlement_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnClearSettlement.ClientRectangle,
               SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset, // Left
               SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset, // Top
               SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset, // Right
               SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset); // Bottom
        }
        private void btnclose_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnclose.ClientRectangle,
               SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset, // Left
               SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset, // Top
               SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset, // Right
               SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset); // Bottom

        }

       
        /// <summary>
        /// Loads the receipt whose Ref_No is in txtrecno, joined to its company. With no match,
        /// BolEdit and the fields are left as they were; with several rows, the last row's values
        /// remain. Setting txtGuestPhone triggers the name and balance lookup.
        /// </summary>
        private void fillreceiptdetail()
        {
            DataSet ds = global.GetDataset("Select * From FO_Company_Ledger a, FO_Company_master b where a.COMPID=b.ID and a.Ref_No='" +
                this.txtrecno.Text.Replace("'", "''") + "'", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                BolEdit = true;
                dtprecdate.Value = Convert.ToDateTime(dr["DT"]);
                this.txtGuestPhone.Text = dr["COMPID"].ToString();
                // The amount is shown with two decimals, e.g. 1500 becomes "1500.00".
                this.txtrecamount.Text = Convert.ToDouble(dr["RecAmount"]).ToString("0.00");
                this.txtPaymentRemark.Text = dr["Remark"].ToString();
                // If SETTID matches no bound ID, the combo has no selection, so the next line sets
                // Text to "" and btnOK_Click rejects the save until a mode is picked.
                this.cbopaymentMode.SelectedValue = Convert.ToInt32(dr["SETTID"]);
                this.cbopaymentMode.Text = this.cbopaymentMode.SelectedItem == null ? "" : this.cbopaymentMode.GetItemText(this.cbopaymentMode.SelectedItem);
            }
        }
        /// <summary>
        /// The three lists are parallel, giving column expression, caption and width in pixels
        /// (120, 100, 350) for the same column of the help grid. The value returned replaces
        /// txtrecno, and only a non-empty result loads the receipt.
        /// </summary>
        private void btnrechelp_Click(object sender, EventArgs e)
        {
            ArrayList arr = new ArrayList();
            arr.Add("a.Ref_No");
            arr.Add("a.DT");
            arr.Add("c.Name");

            ArrayList arr1 = new ArrayList();
            arr1.Add("Ref. No");
            arr1.Add("Date");
            arr1.Add("Company Name");

            ArrayList arrw = new ArrayList();
            arrw.Add(120);
            arrw.Add(100);
            arrw.Add(350);
            // Lists only ledger rows whose Flag is 'S', the value btnOK_Click sends as @Flg,
            // joined to the company master for the name.
            string strsql = "select " + Convert.ToChar(1).ToString() + "  from FO_Company_Ledger a,FO_Company_Master c  where a.COMPID =c.ID and a.Flag='S'";
            this.txtrecno.Text = global.objmain.Help_MultiColumn(strsql, arr, arr1, "Bill Number Help", 100, 300, arrw);

            if (this.txtrecno.Text != "")
                this.fillreceiptdetail();
        }

        /// <summary>
        /// Returns the company's Name, or "" when no master row matches; a null ID is searched as
        /// "".
        /// </summary>
        private string findcompname(string compid)
        {
            string str = "";
            DataSet ds = global.GetDataset("select Name from FO_Company_Master where ID='" + (compid ?? "").Replace("'", "''") + "'", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                str = dr["Name"].ToString();
            }
            return str;
        }
        /// <summary>
        /// Prints whatever number txtrecno holds. Right after a save it holds max(Ref_No)+1, which
        /// has no ledger rows yet, so the report then gets an empty table.
        /// </summary>
        private void btnprint_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable("receipttrn");
            dt.Columns.Add("refno", typeof(string));
            dt.Columns.Add("dt", typeof(DateTime));
            dt.Columns.Add("compname", typeof(string));
            dt.Columns.Add("uid", typeof(string));
            dt.Columns.Add("paymode", typeof(string));
            dt.Columns.Add("amount", typeof(double));
            // The join to POS_Settlement_mst supplies Sett_Desc as the payment mode text; a ledger
            // row whose SETTID has no settlement row is not printed.
            DataSet ds = global.GetDataset("select * from FO_Company_Ledger a,POS_Settlement_mst b where a.SETTID=b.ID and Ref_No='" +
                this.txtrecno.Text.Replace("'", "''") + "'", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                DataRow row = dt.NewRow();
                row["refno"] = dr["Ref_No"].ToString();
                row["dt"] = Convert.ToDateTime(dr["dt"]);
                row["uid"] = dr["uid"].ToString();
                row["paymode"] = dr["Sett_Desc"].ToString();
                // Runs one master query for each ledger row to fill the company name.
                row["compname"] = findcompname(dr["COMPID"].ToString());
                row["amount"] = Convert.ToDouble(dr["RecAmount"]);
                dt.Rows.Add(row);
            }

            CrystalDecisions.CrystalReports.Engine.ReportDocument rd = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            rd = new FrontOffice.Report.Report.FO_Company_Receipt();
            // The report's main data is the receipttrn table built above. Subreport 0 receives the
            // POS_COMP name and address lines, so the report must have at least one subreport or
            // the indexer throws.
            rd.SetDataSource(dt);
            DataSet ds1;
            ds1 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
            string subrptname = rd.Subreports[0].Name;
            rd.Subreports[0].SetDataSource(ds1.Tables[0]);
            global.objmain.showReportViewer(rd);
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires every event handler named in this class. label1 and
        /// cboReceiptType are hidden, and txtGuestBalance is disabled so the balance can be seen
        /// but not typed.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrontOffice.frmGuestReceipt));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnguestHelp = new System.Windows.Forms.Button();
            this.txtrecamount = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtPaymentRemark = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbopaymentMode = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtGuestName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtGuestPhone = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtrecno = new System.Windows.Forms.TextBox();
            this.dtprecdate = new System.Windows.Forms.DateTimePicker();
            this.cboReceiptType = new System.Windows.Forms.ComboBox();
            this.btnrechelp = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnprint = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.btnClearSettlement = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.txtGuestBalance = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(385, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Receipt Type";
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(25, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Receipt No.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(25, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "Receipt Date";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.btnguestHelp);
            this.groupBox1.Controls.Add(this.txtrecamount);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtPaymentRemark);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.cbopaymentMode);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtGuestName);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtGuestPhone);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Location = new System.Drawing.Point(17, 139);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(778, 203);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // btnguestHelp
            // 
            this.btnguestHelp.BackColor = System.Drawing.Color.White;
            this.btnguestHelp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnguestHelp.ForeColor = System.Drawing.Color.Black;
            this.btnguestHelp.Location = new System.Drawing.Point(264, 29);
            this.btnguestHelp.Name = "btnguestHelp";
            this.btnguestHelp.Size = new System.Drawing.Size(33, 28);
            this.btnguestHelp.TabIndex = 11;
            this.btnguestHelp.Text = "...";
            this.btnguestHelp.UseVisualStyleBackColor = false;
            this.btnguestHelp.Click += new System.EventHandler(this.btnguestHelp_Click);
            // 
            // txtrecamount
            // 
            this.txtrecamount.Location = new System.Drawing.Point(114, 71);
            this.txtrecamount.MaxLength = 10;
            this.txtrecamount.Name = "txtrecamount";
            this.txtrecamount.Size = new System.Drawing.Size(148, 25);
            this.txtrecamount.TabIndex = 8;
            this.txtrecamount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtrecamount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtrecamount_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 74);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 17);
            this.label11.TabIndex = 8;
            this.label11.Text = "Amount";
            // 
            // txtPaymentRemark
            // 
            this.txtPaymentRemark.Location = new System.Drawing.Point(114, 159);
            this.txtPaymentRemark.MaxLength = 50;
            this.txtPaymentRemark.Name = "txtPaymentRemark";
            this.txtPaymentRemark.Size = new System.Drawing.Size(350, 25);
            this.txtPaymentRemark.TabIndex = 10;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 163);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(105, 17);
            this.label9.TabIndex = 6;
            this.label9.Text = "Payment Remark";
            // 
            // cbopaymentMode
            // 
            this.cbopaymentMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbopaymentMode.FormattingEnabled = true;
            this.cbopaymentMode.Location = new System.Drawing.Point(114, 115);
            this.cbopaymentMode.Name = "cbopaymentMode";
            this.cbopaymentMode.Size = new System.Drawing.Size(180, 25);
            this.cbopaymentMode.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 118);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(96, 17);
            this.label8.TabIndex = 4;
            this.label8.Text = "Payment Mode";
            // 
            // txtGuestName
            // 
            this.txtGuestName.Location = new System.Drawing.Point(453, 29);
            this.txtGuestName.MaxLength = 50;
            this.txtGuestName.Name = "txtGuestName";
            this.txtGuestName.Size = new System.Drawing.Size(291, 25);
            this.txtGuestName.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(350, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(102, 17);
            this.label7.TabIndex = 2;
            this.label7.Text = "Company Name";
            // 
            // txtGuestPhone
            // 
            this.txtGuestPhone.Location = new System.Drawing.Point(114, 30);
            this.txtGuestPhone.MaxLength = 12;
            this.txtGuestPhone.Name = "txtGuestPhone";
            this.txtGuestPhone.Size = new System.Drawing.Size(148, 25);
            this.txtGuestPhone.TabIndex = 6;
            this.txtGuestPhone.TextChanged += new System.EventHandler(this.txtGuestPhone_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 33);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 17);
            this.label6.TabIndex = 0;
            this.label6.Text = "Company ID";
            // 
            // txtrecno
            // 
            this.txtrecno.Location = new System.Drawing.Point(140, 24);
            this.txtrecno.MaxLength = 20;
            this.txtrecno.Name = "txtrecno";
            this.txtrecno.Size = new System.Drawing.Size(165, 25);
            this.txtrecno.TabIndex = 0;
            // 
            // dtprecdate
            // 
            this.dtprecdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtprecdate.Location = new System.Drawing.Point(140, 64);
            this.dtprecdate.Name = "dtprecdate";
            this.dtprecdate.Size = new System.Drawing.Size(165, 25);
            this.dtprecdate.TabIndex = 2;
            // 
            // cboReceiptType
            // 
            this.cboReceiptType.FormattingEnabled = true;
            this.cboReceiptType.Items.AddRange(new object[] {
            "Advance",
            "Settlement"});
            this.cboReceiptType.Location = new System.Drawing.Point(514, 24);
            this.cboReceiptType.Name = "cboReceiptType";
            this.cboReceiptType.Size = new System.Drawing.Size(162, 25);
            this.cboReceiptType.TabIndex = 1;
            this.cboReceiptType.Visible=false;
            this.cboReceiptType.SelectedIndexChanged += new System.EventHandler(this.cboReceiptType_SelectedIndexChanged);
            // 
            // btnrechelp
            // 
            this.btnrechelp.BackColor = System.Drawing.Color.White;
            this.btnrechelp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnrechelp.ForeColor = System.Drawing.Color.Black;
            this.btnrechelp.Location = new System.Drawing.Point(307, 23);
            this.btnrechelp.Name = "btnrechelp";
            this.btnrechelp.Size = new System.Drawing.Size(31, 27);
            this.btnrechelp.TabIndex = 10;
            this.btnrechelp.Text = "...";
            this.btnrechelp.UseVisualStyleBackColor = false;
            this.btnrechelp.Click += new System.EventHandler(this.btnrechelp_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btnprint);
            this.panel1.Controls.Add(this.btnclose);
            this.panel1.Controls.Add(this.btnClearSettlement);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Location = new System.Drawing.Point(223, 355);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(437, 53);
            this.panel1.TabIndex = 11;
            // 
            // btnprint
            // 
            this.btnprint.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnprint.ForeColor = System.Drawing.Color.Black;
            this.btnprint.Image = ((System.Drawing.Image)(resources.GetObject("btnprint.Image")));
            this.btnprint.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnprint.Location = new System.Drawing.Point(219, 3);
            this.btnprint.Name = "btnprint";
            this.btnprint.Size = new System.Drawing.Size(104, 46);
            this.btnprint.TabIndex = 14;
            this.btnprint.Text = "Print";
            this.btnprint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnprint.UseVisualStyleBackColor = true;
            this.btnprint.Click += new System.EventHandler(this.btnprint_Click);
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnclose.Location = new System.Drawing.Point(327, 3);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(104, 46);
            this.btnclose.TabIndex = 13;
            this.btnclose.Text = "Close";
            this.btnclose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            this.btnclose.Paint += new System.Windows.Forms.PaintEventHandler(this.btnclose_Paint);
            // 
            // btnClearSettlement
            // 
            this.btnClearSettlement.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearSettlement.Image = ((System.Drawing.Image)(resources.GetObject("btnClearSettlement.Image")));
            this.btnClearSettlement.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClearSettlement.Location = new System.Drawing.Point(112, 3);
            this.btnClearSettlement.Name = "btnClearSettlement";
            this.btnClearSettlement.Size = new System.Drawing.Size(104, 46);
            this.btnClearSettlement.TabIndex = 12;
            this.btnClearSettlement.Text = "Clear";
            this.btnClearSettlement.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClearSettlement.UseVisualStyleBackColor = true;
            this.btnClearSettlement.Click += new System.EventHandler(this.btnClearSettlement_Click);
            this.btnClearSettlement.Paint += new System.Windows.Forms.PaintEventHandler(this.btnClearSettlement_Paint);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOK.Location = new System.Drawing.Point(6, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(104, 46);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "OK";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.Paint += new System.Windows.Forms.PaintEventHandler(this.btnOK_Paint);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(25, 104);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(111, 17);
            this.label12.TabIndex = 12;
            this.label12.Text = "Company Balance";
            // 
            // txtGuestBalance
            // 
            this.txtGuestBalance.Enabled = false;
            this.txtGuestBalance.Location = new System.Drawing.Point(140, 104);
            this.txtGuestBalance.MaxLength = 20;
            this.txtGuestBalance.Name = "txtGuestBalance";
            this.txtGuestBalance.Size = new System.Drawing.Size(165, 25);
            this.txtGuestBalance.TabIndex = 2;
            this.txtGuestBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // frmGuestReceipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 413);
            this.Controls.Add(this.txtGuestBalance);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnrechelp);
            this.Controls.Add(this.cboReceiptType);
            this.Controls.Add(this.dtprecdate);
            this.Controls.Add(this.txtrecno);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmGuestReceipt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Company Receipt";
            this.Load += new System.EventHandler(this.frmGuestReceipt_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmGuestReceipt_Paint);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
