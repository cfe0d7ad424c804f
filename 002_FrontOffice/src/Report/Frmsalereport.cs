/*
 * Lets the user pick a date range and a detail or summary layout, then lists the non-cancelled
 * bill lines in that range in a Crystal report. On load both pickers start at the application date
 * and the buttons get gradient backgrounds. The form background is repainted as a gradient on
 * every Paint. Printing fills three things on the chosen report before the main window's viewer
 * shows it: the main data source from the bill query, the first subreport from the company table,
 * and the "hd" heading formula.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using gOperations = FrontOffice.global;


namespace FrontOffice.Report
{
    public partial class Frmsalereport : Form
    {
        
        public Frmsalereport()
        {
            InitializeComponent();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnprint_Click(object sender, EventArgs e)
        {

            try
            {


                // Both date bounds are inclusive and formatted yyyy/MM/dd. Rows are grouped by
                // date, reference, registration, head name and room. Amount is net of a percentage
                // discount: Amount 1000 with disc 10 gives 1000 - 1000*10/100 = 900. Taxes sums
                // TAXAMT for the same TRN_REFNO.
                string ss = "select a.dt,a.TRN_REFNO,a.REG_NO,sum(a.Amount-a.Amount*a.disc/100) as Amount,c.Name,a.Room_No,(select sum(TAXAMT) from FO_TRN_TAX b where a.TRN_REFNO=b.TRN_REFNO) as Taxes from FO_Bill_TRN a,FO_TRANSACTION_HEAD_MST c  where a.TRN_TYPE=c.Code and  a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.status<>'C' group by a.dt,a.TRN_REFNO,a.REG_NO,c.Name,a.Room_No";


                DataSet tds = gOperations.GetDataset(ss, "tbl");
                ReportDocument rpt = new ReportDocument();
                // Detail is checked by default. The chosen report is the instance the designer
                // created, so the same object is reused on each print.
                if (optdetail.Checked == true)
                    rpt = this.fO_SALE_REPORT1;
                else
                    rpt = this.fO_SALE_SUMMARY_REPORT1;
                rpt.SetDataSource(tds.Tables[0]);
                DataSet dt = gOperations.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                // The first subreport takes the company name and address rows, so either layout
                // must keep at least one subreport.
                rpt.Subreports[0].SetDataSource(dt.Tables[0]);
                // The heading is a Crystal string literal, which is why the text is wrapped in
                // single quotes. Dates appear as dd/MM/yyyy.
                if (optdetail.Checked == true)
                    rpt.DataDefinition.FormulaFields["hd"].Text = "'Sale Report(Detail) From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
                else
                    rpt.DataDefinition.FormulaFields["hd"].Text = "'Sale Report(Summary) From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
                gOperations.objmain.showReportViewer(rpt);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.ToString(), "Error");
            }
        }

        private void ColorButton()
        {
            var bmp = new Bitmap(btnprint.Width, btnprint.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                Rectangle gradient_rectangle = new Rectangle(0, 0, bmp.Width, bmp.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush sbrush = new System.Drawing.Drawing2D.LinearGradientBrush(gradient_rectangle,gOperations.objmain.Get_btnbackcolor1(),gOperations.objmain.Get_btnbackcolor2(),System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(sbrush, gradient_rectangle);
                }
            }
            // Only buttons placed directly on the form are styled, and they all share one bitmap.
            // The close button is repainted red after this loop, so the loop must run first.
            var btns = this.Controls.OfType<Button>();
            foreach (var view in btns)
            {
                view.BackgroundImage = bmp;
                view.ForeColor = gOperations.objmain.Get_btnForecolor();
            }


            var bmp1 = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics g = Graphics.FromImage(bmp1))
            {
                Rectangle gradient_rectangle = new Rectangle(0, 0, bmp1.Width, bmp1.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush sbrush = new System.Drawing.Drawing2D.LinearGradientBrush(gradient_rectangle,Color.Red,Color.DarkRed,System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(sbrush, gradient_rectangle);
                }
            }
            btnclose.BackgroundImage = bmp1;
            btnclose.ForeColor = Color.White;
        }
        private void Frmsalereport_Load(object sender, EventArgs e)
        {
            dateTimePicker1.Value = gOperations.AppDate;
            dateTimePicker2.Value = gOperations.AppDate;
            ColorButton();
        }

        private void Frmsalereport_Paint(object sender, PaintEventArgs e)
        {
            // Errors while painting are ignored, so a failed colour lookup does not interrupt
            // drawing.
            try
            {
               
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, gOperations.objmain.Get_FormBackColor1(),gOperations.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {

            }

        }

    }
}
