/*
 * Prints one front-office transaction slip for a chosen reference number. Picking a date fills the
 * reference combo with that day's uncancelled references, and the help button can fill it instead.
 * The print button reads the combo text and builds a "Transaction" table with one row per bill
 * line, adding the guest name, the head name and the overall total. It also builds a "Taxes" table
 * and hands both, with the company details, to a report shown by the main window. Load sets the
 * date before anything else, which fills the combo before any print.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using FrontOffice.Report.Report;

namespace FrontOffice.Report
{
    public class frmTransactionPrint : Form
    {
        private Button btnclose;
        private Button btnprint;
        private Label label1;
        private DateTimePicker dateTimePicker1;
        private Label label2;
        /// <summary>
        /// Its Text is the only key the print queries use, whether it was picked from the list,
        /// typed in or set by the help lookup. The text is not checked against the list.
        /// </summary>
        private ComboBox cborefno;
        private Button btnbillhelp;
        private System.ComponentModel.IContainer components = null;

        public frmTransactionPrint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Paints one vertical gradient bitmap in the configured button colours, sized from
        /// btnprint, and shares it as the background of the buttons. The close button then gets its
        /// own red gradient, sized from btnclose.
        /// </summary>
        void ColorButton()
        {
            Bitmap bm = new Bitmap(btnprint.Width, btnprint.Height);
            using (Graphics g = Graphics.FromImage(bm))
            {
                Rectangle rect = new Rectangle(0, 0, bm.Width, bm.Height);
                using (LinearGradientBrush br = new LinearGradientBrush(rect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    g.FillRectangle(br, rect);
                }
            }
            // OfType keeps only direct Button children. The help button is skipped so it keeps its
            // white look. btnclose receives the shared image here, and the red one replaces it
            // below.
            foreach (Control c in this.Controls.OfType<Button>())
            {
                if (c.Name != "btnbillhelp")
                {
                    c.BackgroundImage = bm;
                    c.ForeColor = global.objmain.Get_btnForecolor();
                }
            }

            // Close button (red)
            Bitmap bma = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics g = Graphics.FromImage(bma))
            {
                Rectangle rect = new Rectangle(0, 0, bma.Width, bma.Height);
                using (LinearGradientBrush br = new LinearGradientBrush(rect, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(br, rect);
                }
            }
            btnclose.BackgroundImage = bma;
            btnclose.ForeColor = Color.White;
        }

        /// <summary>
        /// Assigning the application date raises ValueChanged when it differs from the picker's
        /// current value, and that loads the reference list.
        /// </summary>
        private void frmTransactionPrint_Load(object sender, EventArgs e)
        {
            dateTimePicker1.Value = global.AppDate;
            ColorButton();
        }

        /// <summary>
        /// Exceptions are swallowed, so a failed colour lookup or an empty client area, which the
        /// gradient brush rejects, leaves the default background instead of breaking painting.
        /// </summary>
        private void frmTransactionPrint_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Color bgcolor1 = global.objmain.Get_FormBackColor1();
                Color bgcolor2 = global.objmain.Get_FormBackColor2();
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, bgcolor1, bgcolor2, 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnbillhelp_Click(object sender, EventArgs e)
        {
            // The help result overwrites the combo text directly. It reads the same bill table
            // with the same Status<>'C' filter as the date list, but it is not limited to the
            // picked date.
            cborefno.Text = global.objmain.Help_TwoColumn("FO_Bill_TRN", "TRN_RefNo", "DT", "Ref. No", "Date", "Transaction No. Help", 100, 500, "Status<>'C'");
        }

        /// <summary>
        /// Rebuilds the list on every date change and leaves out cancelled bills (Status 'C'). A
        /// day with no bills leaves the list empty. The date is sent in yyyy/MM/dd form.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            DataSet dscombo = global.GetDataset("select TRN_RefNo from FO_Bill_TRN where DT='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and Status<>'C'", "tbl");
            cborefno.Items.Clear();
            foreach (DataRow dr in dscombo.Tables[0].Rows)
            {
                cborefno.Items.Add(dr[0].ToString());
            }
        }

        /// <summary>
        /// Each lookup below runs one query and keeps the last row returned. So it yields an empty
        /// string when nothing matches and the last match when several rows match.
        /// </summary>
        string findheadName(string headcode)
        {
            string headname = "";
            DataSet dshead = global.GetDataset("Select Name from FO_TRANSACTION_HEAD_MST where Code='" + headcode.Replace("'", "''") + "'", "tbl");
            foreach (DataRow dr in dshead.Tables[0].Rows)
            {
                headname = dr[0].ToString();
            }
            return headname;
        }

        string findGuestName(string regno)
        {
            string gname = "";
            // Only the check-in detail row with SN=1 is used, so the name is that of the first
            // guest on the registration.
            DataSet dsname = global.GetDataset("select GuestName from POS_Guest where ID in(Select GuestID from fo_checkin_Detail where GR_No='" + regno.Replace("'", "''") + "' and SN=1)", "tbl");
            foreach (DataRow dr in dsname.Tables[0].Rows)
            {
                gname = dr["GuestName"].ToString();
            }
            return gname;
        }

        string findtaxName(string taxid)
        {
            string taxname = "";
            DataSet dstax = global.GetDataset("select TaxName from pos_taxcode where ID='" + taxid.Replace("'", "''") + "'", "tbl");
            foreach (DataRow dr in dstax.Tables[0].Rows)
            {
                taxname = dr[0].ToString();
            }
            return taxname;
        }

        /// <summary>
        /// The table names and columns must match what the report and its tax subreport read. A
        /// reference with no bill lines prints an empty body.
        /// </summary>
        private void btnprint_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable("Transaction");
            dt.Columns.Add("RefNo", typeof(System.String));
            dt.Columns.Add("GuestName", typeof(System.String));
            dt.Columns.Add("DT", typeof(System.DateTime));
            dt.Columns.Add("RegNo", typeof(System.String));
            dt.Columns.Add("RoomNo", typeof(System.String));
            dt.Columns.Add("Head", typeof(System.String));
            dt.Columns.Add("Amount", typeof(System.Double));
            dt.Columns.Add("Remark", typeof(System.String));
            dt.Columns.Add("Total", typeof(System.Double));

            DataTable dttax = new DataTable("Taxes");
            dttax.Columns.Add("TaxName", typeof(System.String));
            dttax.Columns.Add("Amount", typeof(System.Double));

            Double amt = 0;
            // The total is net of discount, with taxes and cess included. For example, Amount
            // 1000, Disc 10, CGST 90, SGST 90, IGST 0 and Cess 0 gives 1180 - 100 = 1080. When no
            // rows match the sum is null and amt stays 0.
            DataSet dsamt = global.GetDataset("Select Sum(Amount+CGST+SGST+IGST+Cess)-sum(Amount*Disc/100) as Amt from FO_Bill_Trn where TRN_RefNo='" + cborefno.Text.Replace("'", "''") + "'", "tbl");
            foreach (DataRow dr in dsamt.Tables[0].Rows)
            {
                if (dr["Amt"].ToString() != "")
                    amt = Convert.ToDouble(dr["Amt"]);
            }

            DataSet dstrn = global.GetDataset("select * from FO_Bill_Trn where TRN_RefNo='" + cborefno.Text.Replace("'", "''") + "'", "tbl");
            foreach (DataRow drow in dstrn.Tables[0].Rows)
            {
                DataRow dr = dt.NewRow();
                dr["RefNo"] = drow["TRN_RefNo"].ToString();
                dr["GuestName"] = findGuestName(drow["Reg_No"].ToString());
                dr["DT"] = Convert.ToDateTime(drow["DT"]);
                dr["RegNo"] = drow["Reg_No"].ToString();
                dr["RoomNo"] = drow["Room_No"].ToString();
                dr["Head"] = findheadName(drow["TRN_Type"].ToString());
                dr["Amount"] = Convert.ToDouble(drow["Amount"]);
                dr["Remark"] = drow["Remark"].ToString();
                // Every line carries the same grand total, so the report can show it from any row.
                dr["Total"] = amt;
                dt.Rows.Add(dr);
            }

            DataSet dstax = global.GetDataset("Select * from FO_TRN_TAX where TRN_RefNo='" + cborefno.Text.Trim().Replace("'", "''") + "'", "tbl");
            foreach (DataRow drow in dstax.Tables[0].Rows)
            {
                DataRow dr = dttax.NewRow();
                dr["TaxName"] = findtaxName(drow["TaxCode"].ToString());
                // Formatting to "0.00" rounds to two places, and the Double column then converts
                // the text back. For example, 12.346 is stored as 12.35.
                dr["Amount"] = Convert.ToDouble(drow["TAxAmt"]).ToString("0.00");
                dttax.Rows.Add(dr);
            }

            // The report's subreports are addressed by position: index 0 takes the company rows
            // from POS_COMP and index 1 takes the tax rows. Swapping the indexes would feed each
            // one the wrong table.
            ReportDocument cryrpt = new ReportDocument();
            cryrpt = new FO_TRANSACTION_PRINT1();
            cryrpt.SetDataSource(dt);
            DataSet compdet = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
            cryrpt.Subreports[0].SetDataSource(compdet.Tables[0]);
            cryrpt.Subreports[1].SetDataSource(dttax);
            global.objmain.showReportViewer(cryrpt);
            cryrpt.SetDataSource(dt);
        }

        /// <summary>
        /// components is disposed only when it is not null. The controls themselves are disposed by
        /// the base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, loads the button images from the form's resources, and wires Click,
        /// ValueChanged, Load and Paint to the handlers above. The Paint hook is what draws the
        /// gradient background.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTransactionPrint));
            this.btnclose = new Button();
            this.btnprint = new Button();
            this.label1 = new Label();
            this.dateTimePicker1 = new DateTimePicker();
            this.label2 = new Label();
            this.cborefno = new ComboBox();
            this.btnbillhelp = new Button();
            this.SuspendLayout();
            //
            // btnclose
            //
            this.btnclose.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.ForeColor = Color.Black;
            this.btnclose.Image = ((Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnclose.Location = new Point(241, 343);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new Size(124, 47);
            this.btnclose.TabIndex = 93;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new EventHandler(this.btnclose_Click);
            //
            // btnprint
            //
            this.btnprint.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnprint.ForeColor = Color.Black;
            this.btnprint.Image = ((Image)(resources.GetObject("btnprint.Image")));
            this.btnprint.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnprint.Location = new Point(115, 343);
            this.btnprint.Name = "btnprint";
            this.btnprint.Size = new Size(124, 47);
            this.btnprint.TabIndex = 92;
            this.btnprint.Text = "Print";
            this.btnprint.UseVisualStyleBackColor = true;
            this.btnprint.Click += new EventHandler(this.btnprint_Click);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(112, 61);
            this.label1.Name = "label1";
            this.label1.Size = new Size(35, 17);
            this.label1.TabIndex = 94;
            this.label1.Text = "Date";
            //
            // dateTimePicker1
            //
            this.dateTimePicker1.Format = DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new Point(181, 61);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(147, 25);
            this.dateTimePicker1.TabIndex = 95;
            this.dateTimePicker1.ValueChanged += new EventHandler(this.dateTimePicker1_ValueChanged);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(112, 107);
            this.label2.Name = "label2";
            this.label2.Size = new Size(55, 17);
            this.label2.TabIndex = 96;
            this.label2.Text = "Ref. No.";
            //
            // cborefno
            //
            this.cborefno.FormattingEnabled = true;
            this.cborefno.Location = new Point(181, 107);
            this.cborefno.Name = "cborefno";
            this.cborefno.Size = new Size(147, 25);
            this.cborefno.TabIndex = 97;
            //
            // btnbillhelp
            //
            this.btnbillhelp.BackColor = Color.White;
            this.btnbillhelp.ForeColor = Color.Black;
            this.btnbillhelp.Location = new Point(330, 107);
            this.btnbillhelp.Name = "btnbillhelp";
            this.btnbillhelp.Size = new Size(35, 27);
            this.btnbillhelp.TabIndex = 98;
            this.btnbillhelp.Text = "...";
            this.btnbillhelp.UseVisualStyleBackColor = false;
            this.btnbillhelp.Click += new EventHandler(this.btnbillhelp_Click);
            //
            // frmTransactionPrint
            //
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(481, 395);
            this.Controls.Add(this.btnbillhelp);
            this.Controls.Add(this.cborefno);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnprint);
            this.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Margin = new Padding(4);
            this.Name = "frmTransactionPrint";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Transaction Print";
            this.Load += new EventHandler(this.frmTransactionPrint_Load);
            this.Paint += new PaintEventHandler(this.frmTransactionPrint_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
