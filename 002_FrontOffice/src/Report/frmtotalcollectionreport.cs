/*
 * Builds one combined sale and collection summary over an inclusive from–to date range and shows
 * it in the report held by the form. The print handler fills a single "collection" table with
 * blocks of rows. Front-office receipts are grouped by settlement mode (flag C), and front-office
 * bill lines are grouped by transaction head together with their three tax sums (flag S). When the
 * POS link is on, the same two blocks are added from point-of-sale receipts and item lines. The
 * module column separates the sources and sn orders rows within a block. Load sets both dates to
 * the application date, and any failure while printing is shown in a message box.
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
    public class frmtotalcollectionreport : Form
    {
        private DateTimePicker dateTimePicker2;
        private Label label2;
        private DateTimePicker dateTimePicker1;
        private Label label1;
        private Button btnclose;
        private Button btnprint;
        /// <summary>
        /// Created once in InitializeComponent and reused by every print, with its data sources
        /// replaced each time.
        /// </summary>
        private FO_SALE_SUMMARY fO_SALE_SUMMARY1;
        private System.ComponentModel.IContainer components = null;

        public frmtotalcollectionreport()
        {
            InitializeComponent();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Rows are added in a fixed order: FO collections, FO sales, then POS collections and POS
        /// sales. The report reads them all from the one table and tells them apart by module and
        /// flag.
        /// </summary>
        private void btnprint_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtmain = new DataTable("collection");
                dtmain.Columns.Add("paymode", typeof(string));
                dtmain.Columns.Add("amount", typeof(Double));
                dtmain.Columns.Add("module", typeof(string));
                dtmain.Columns.Add("flag", typeof(string));
                dtmain.Columns.Add("sn", typeof(int));

                // Collection rows get a running sn from 0 within each module, for example Cash 0
                // and Card 1, so they keep query order. The POS block resets sn to 0.
                int sn = 0;
                // Collections from FO
                DataSet ds = global.GetDataset("select sum(AMOUNT) as amt,SETT_DESC from FO_REC_TRN a,POS_SETTLEMENT_MST b where a.PAY_MODE=b.ID and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Status<>'C' group by Sett_Desc", "rec");
                foreach (DataRow drow in ds.Tables[0].Rows)
                {
                    DataRow dr = dtmain.NewRow();
                    dr["paymode"] = drow["Sett_Desc"].ToString();
                    // A null sum becomes 0 instead of an empty cell.
                    if (drow["amt"].ToString() != "")
                        dr["amount"] = Convert.ToDouble(drow["amt"]);
                    else
                        dr["amount"] = 0;
                    dr["module"] = "Front Office";
                    dr["flag"] = "C";
                    dr["sn"] = sn;
                    sn++;
                    dtmain.Rows.Add(dr);
                }

                // FO Sales Summary
                DataSet dstrn = global.GetDataset("select sum(AMOUNT-Amount*Disc/100) as amt,sum(CGST) as cg,sum(SGST) as sg,sum(IGST) as ig,Name from FO_BILL_TRN a,FO_TRANSACTION_HEAD_MST b where a.trn_type=b.Code and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Status<>'C' group by Name", "trn");
                foreach (DataRow drow in dstrn.Tables[0].Rows)
                {
                    DataRow dr = dtmain.NewRow();
                    dr["paymode"] = drow["Name"].ToString();
                    // The sum is stored as text, and the Double column converts it on assignment.
                    if (drow["amt"].ToString() != "")
                        dr["amount"] = drow["amt"].ToString();
                    else
                        dr["amount"] = 0;
                    dr["module"] = "Front Office";
                    // Each head yields four rows: the net amount, CGST, SGST and IGST, with sn 0
                    // to 3, so a head's breakdown sorts in that order. The tax rows carry the same
                    // paymode text for every head.
                    dr["sn"] = 0;
                    dr["flag"] = "S";
                    dtmain.Rows.Add(dr);

                    dr = dtmain.NewRow();
                    dr["paymode"] = "CGST";
                    if (drow["cg"].ToString() != "")
                        dr["amount"] = drow["cg"].ToString();
                    else
                        dr["amount"] = 0;
                    dr["module"] = "Front Office";
                    dr["flag"] = "S";
                    dr["sn"] = 1;
                    dtmain.Rows.Add(dr);

                    dr = dtmain.NewRow();
                    dr["paymode"] = "SGST";
                    if (drow["sg"].ToString() != "")
                        dr["amount"] = drow["sg"].ToString();
                    else
                        dr["amount"] = 0;
                    dr["module"] = "Front Office";
                    dr["flag"] = "S";
                    dr["sn"] = 2;
                    dtmain.Rows.Add(dr);

                    dr = dtmain.NewRow();
                    dr["paymode"] = "IGST";
                    if (drow["ig"].ToString() != "")
                        dr["amount"] = drow["ig"].ToString();
                    else
                        dr["amount"] = 0;
                    dr["module"] = "Front Office";
                    dr["flag"] = "S";
                    dr["sn"] = 3;
                    dtmain.Rows.Add(dr);
                }

                // global.poslink gates the whole POS block. When it is false, the table holds only
                // front-office rows.
                if (global.poslink)
                {
                    // POS COLLECTIONS
                    sn = 0;
                    {
                        // POS receipts join on SETTID instead of PAY_MODE and are taken with no
                        // status condition.
                        DataSet dsrec = global.GetDataset("select sum(AMOUNT) as amt,SETT_DESC from POS_REC_TRN a,POS_SETTLEMENT_MST b where a.SETTID=b.ID and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'  group by Sett_Desc", "rec");
                        foreach (DataRow drow in dsrec.Tables[0].Rows)
                        {
                            DataRow dr = dtmain.NewRow();
                            dr["paymode"] = drow["Sett_Desc"].ToString();
                            if (drow["amt"].ToString() != "")
                                dr["amount"] = Convert.ToDouble(drow["amt"]);
                            else
                                dr["amount"] = 0;
                            dr["module"] = "Point Of Sale";
                            dr["flag"] = "C";
                            dr["sn"] = sn;
                            sn++;
                            dtmain.Rows.Add(dr);
                        }
                    }

                    // POS Sales Summary
                    {
                        // Item lines are joined to their order by POS, order number, property and
                        // date. They are also joined through item and category to the group
                        // description. Orders with status C, Q or O are left out. For 2 items at
                        // 150 with a 10% discount, amt is 300 - 30 = 270 and Disc is 30, but Disc
                        // is not copied into the table.
                        DataSet dsrec = global.GetDataset("SELECT sum(Item_Qty*Item_Rate-Item_Qty*Item_Rate*a.Item_Disc/100) as amt,sum(Item_Qty*Item_Rate*a.Item_Disc/100) as Disc,sum(ITEM_TAX1) as tax1,sum(ITEM_TAX2) as tax2,sum(ITEM_TAX3) as tax3,Grp_Desc FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b,POS_ITEM_MST c,POS_CAT_MST d,POS_GROUP_MST e where a.ITEMID=c.ID and c.CATID=d.ID and d.GRPID=e.ID and  b.sts not in('C','Q','O') and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'   group by Grp_Desc ", "trn");
                        foreach (DataRow drow in dsrec.Tables[0].Rows)
                        {
                            DataRow dr = dtmain.NewRow();
                            dr["paymode"] = drow["Grp_Desc"].ToString();
                            if (drow["amt"].ToString() != "")
                                dr["amount"] = drow["amt"].ToString();
                            else
                                dr["amount"] = 0;
                            dr["module"] = "Point Of Sale";
                            dr["sn"] = 0;
                            dr["flag"] = "S";
                            dtmain.Rows.Add(dr);

                            dr = dtmain.NewRow();
                            dr["paymode"] = "CGST";
                            if (drow["tax1"].ToString() != "")
                                dr["amount"] = drow["tax1"].ToString();
                            else
                                dr["amount"] = 0;
                            dr["module"] = "Point Of Sale";
                            dr["flag"] = "S";
                            dr["sn"] = 1;
                            dtmain.Rows.Add(dr);

                            dr = dtmain.NewRow();
                            dr["paymode"] = "SGST";
                            if (drow["tax2"].ToString() != "")
                                dr["amount"] = drow["tax2"].ToString();
                            else
                                dr["amount"] = 0;
                            dr["module"] = "Point Of Sale";
                            dr["flag"] = "S";
                            dr["sn"] = 2;
                            dtmain.Rows.Add(dr);

                            dr = dtmain.NewRow();
                            // The third POS tax is labelled IGST/OTX, unlike the front-office IGST
                            // row.
                            dr["paymode"] = "IGST/OTX";
                            if (drow["tax3"].ToString() != "")
                                dr["amount"] = drow["tax3"].ToString();
                            else
                                dr["amount"] = 0;
                            dr["module"] = "Point Of Sale";
                            dr["flag"] = "S";
                            dr["sn"] = 3;
                            dtmain.Rows.Add(dr);
                        }
                    }
                }

                // The new ReportDocument is replaced at once by the report instance built in
                // InitializeComponent.
                ReportDocument cryrpt = new ReportDocument();
                cryrpt = fO_SALE_SUMMARY1;
                cryrpt.SetDataSource(dtmain);
                DataSet compdet = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "table");
                // Subreports are addressed by position: 0 and 2 both read the collection table,
                // and 1 takes the company rows.
                cryrpt.Subreports[0].SetDataSource(dtmain);
                cryrpt.Subreports[1].SetDataSource(compdet.Tables[0]);
                cryrpt.Subreports[2].SetDataSource(dtmain);
                // The text is wrapped in single quotes so the formula is a string literal. The
                // dates show as dd/MM/yyyy.
                cryrpt.DataDefinition.FormulaFields["header"].Text = "'Sale & Collection Summary Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                global.objmain.showReportViewer(cryrpt);
            }
            catch (Exception ex)
            {
                // Any failure shows its message and leaves the viewer unopened. This covers a
                // query, a conversion, or a formula or subreport lookup.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Paints one vertical gradient bitmap in the configured button colours, sized from
        /// btnprint, and first gives it to every button, close included. The close button's image
        /// is then replaced by a red gradient sized from btnclose.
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
            foreach (Control c in this.Controls.OfType<Button>())
            {
                c.BackgroundImage = bm;
                c.ForeColor = global.objmain.Get_btnForecolor();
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
        /// Both pickers start at the application date, so the default range is that single day.
        /// </summary>
        private void frmtotalcollectionreport_Load(object sender, EventArgs e)
        {
            dateTimePicker1.Value = global.AppDate;
            dateTimePicker2.Value = global.AppDate;
            ColorButton();
        }

        /// <summary>
        /// Exceptions are swallowed, so a failed colour lookup or an empty client area, which the
        /// gradient brush rejects, leaves the default background.
        /// </summary>
        private void frmtotalcollectionreport_Paint(object sender, PaintEventArgs e)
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

        /// <summary>
        /// components is disposed only when it is not null. The base Form disposes the controls.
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
        /// Builds the pickers, labels and buttons, creates the summary report instance, and wires
        /// Click, Load and Paint. The pickers have no change handler, so the dates are read only
        /// when printing.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmtotalcollectionreport));
            this.dateTimePicker2 = new DateTimePicker();
            this.label2 = new Label();
            this.dateTimePicker1 = new DateTimePicker();
            this.label1 = new Label();
            this.btnclose = new Button();
            this.btnprint = new Button();
            this.fO_SALE_SUMMARY1 = new FO_SALE_SUMMARY();
            this.SuspendLayout();
            //
            // dateTimePicker2
            //
            this.dateTimePicker2.Format = DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new Point(203, 131);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new Size(122, 23);
            this.dateTimePicker2.TabIndex = 109;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(127, 133);
            this.label2.Name = "label2";
            this.label2.Size = new Size(59, 16);
            this.label2.TabIndex = 108;
            this.label2.Text = "To Date";
            //
            // dateTimePicker1
            //
            this.dateTimePicker1.Format = DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new Point(203, 95);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(122, 23);
            this.dateTimePicker1.TabIndex = 107;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(127, 97);
            this.label1.Name = "label1";
            this.label1.Size = new Size(75, 16);
            this.label1.TabIndex = 106;
            this.label1.Text = "From Date";
            //
            // btnclose
            //
            this.btnclose.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.ForeColor = Color.Black;
            this.btnclose.Image = ((Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnclose.Location = new Point(228, 428);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new Size(123, 46);
            this.btnclose.TabIndex = 104;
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
            this.btnprint.Location = new Point(105, 428);
            this.btnprint.Name = "btnprint";
            this.btnprint.Size = new Size(123, 46);
            this.btnprint.TabIndex = 103;
            this.btnprint.Text = "Print";
            this.btnprint.UseVisualStyleBackColor = true;
            this.btnprint.Click += new EventHandler(this.btnprint_Click);
            //
            // frmtotalcollectionreport
            //
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(452, 484);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnprint);
            this.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Margin = new Padding(4);
            this.Name = "frmtotalcollectionreport";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sale & Collection Report";
            this.Load += new EventHandler(this.frmtotalcollectionreport_Load);
            this.Paint += new PaintEventHandler(this.frmtotalcollectionreport_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
