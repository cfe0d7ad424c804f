/*
 * Reprints a stored front-office transaction slip as a Crystal report. On load the room combo is
 * filled with rooms for the current property, and picking a room looks up the checked-in guest's
 * name. The "..." button opens a reference-number help, narrowed to the selected room when one is
 * set. Print reads the bill header, its item lines and its summed taxes into three tables from
 * global, then binds them to the report and its three subreports before showing the viewer.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Main;
using CrystalDecisions.CrystalReports.Engine;

namespace FrontOffice.Report
{
    public partial class frmtransctionreprint : Form
    {
        public frmtransctionreprint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, with null treated
        /// as empty; for example O'Neil becomes O''Neil.
        /// </summary>
        private static string sqltext(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void fillcheckindetail()
        {
            // Joins check-in header, detail and guest rows for checked-in status 'I' and guest
            // flag 'F' on the chosen room.
            System.Data.DataSet ds = global.GetDataset("select a.Arrival_Date,a.Arrival_Time,a.GR_NO,b.Room_No,c.GuestName,b.guestid from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where b.guestID=c.GuestID and c.flag='F' and a.GR_No=b.GR_No and a.DT=b.DT and  a.Status='I' and b.Room_No='" + sqltext(cboRoomNo.Text) + "'", "tbl");
            if (ds.Tables[0].Rows.Count > 0)
            {
                // With several matching rows, the last GuestName read is the one left in the box.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    this.txtgstname.Text =dr["GuestName"].ToString();
                }
            }
            else
            {
                // No match clears the name, so a stale guest from a previous room is not shown.
                this.txtgstname.Text ="";
            }
        }

        private void cboRoomNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            fillcheckindetail();
        }

        private void btnbillhelp_Click(object sender, EventArgs e)
        {
            // With no room chosen, the help lists every Flag='D' transaction; otherwise a Room_No
            // condition is added to the filter.
            if (cboRoomNo.Text == "")
                this.cborefno.Text = global.objmain.Help_TwoColumn("FO_BILL_TRN", "TRN_REFNo", "DT", "Ref. No", "Date", "Transaction No. Help", 100, 500, "Flag='D'");
            else
                this.cborefno.Text = global.objmain.Help_TwoColumn("FO_BILL_TRN", "TRN_REFNo", "DT", "Ref. No", "Date", "Transaction No. Help", 100, 500, "Room_No='" + sqltext(cboRoomNo.Text) +"' and Flag='D'");
        }


        
   
        private void bindroomno()
        {
            // Lists only rooms with status 'A' and Room_Status 'O' for the current property.
            System.Data.DataSet ds = global.GetDataset("select * from FO_ROOM_MST where status='A' and Room_Status='O' and Property_ID='"+global.objmain.Get_PropertyId().ToString()+"'", "tbl");
            cboRoomNo.DataSource = ds.Tables[0];
            cboRoomNo.DisplayMember = "RoomNo";
            cboRoomNo.ValueMember = "RoomNo";
            // Index -1 leaves the combo with nothing selected after binding.
            cboRoomNo.SelectedIndex = -1;
        }
        private void ColorButton()
        {
            // One gradient bitmap, sized to btnok, is shared as the background of every button on
            // the form.
            Bitmap bmp = new Bitmap(btnok.Width, btnok.Height);

            using (Graphics g = Graphics.FromImage(bmp))
            {
                Rectangle rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush, rect);
                }
            }

            foreach (Button btn in this.Controls.OfType<Button>())
            {
                btn.BackgroundImage = bmp;
                btn.ForeColor = global.objmain.Get_btnForecolor();

            }
            // btnclose then gets its own red gradient, replacing the shared one it received in the
            // loop above.
            Bitmap createbmp = new Bitmap(btnclose.Width, btnclose.Height);

            using (Graphics g = Graphics.FromImage(createbmp))
            {
                Rectangle rect = new Rectangle(0, 0, createbmp.Width, createbmp.Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush, rect);
                }
            }

            btnclose.BackgroundImage = (Bitmap)createbmp;
            btnclose.ForeColor = Color.White;
        }

        private void frmtransctionreprint_Load(object sender, EventArgs e)
        {
            // Rooms are bound before buttons are coloured.
            bindroomno();
            ColorButton();
        }

        private string findguestname(string roomno, string regno)
        {
            string guest = "";
            // The subquery matches the guest by both registration number and room; if several
            // guests match, the last one read wins, and no match returns an empty string.
            DataSet ds = global.GetDataset("select GuestName from POS_Guest where Guestid in(select Guestid from fo_checkin_detail where GR_No='" + sqltext(regno) + "' and Room_No='" + sqltext(roomno) + "')", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                guest = dr["GuestName"].ToString();
            }
            return  guest;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            // Printing is refused until a reference number is entered or picked.
            if (cborefno.Text == "")
            {
                MessageBox.Show("Select Ref. No.", "Reference No");
            }
            else
            {
                DataTable dt = global.trnsactionprint();
                DataTable dt1 = global.Item();
                DataTable dt2 = global.dttaxprn();
                // Takes only Flag='D' rows whose status is not 'C'.
                DataSet maiin = global.GetDataset("select * from FO_Bill_trn where trn_refNo='" + sqltext(cborefno.Text) + "' and Flag='D' and status<>'C'", "tbl");
                foreach (DataRow dr1 in maiin.Tables[0].Rows)
                {
                    // tot collects the discount amount across item lines and is reset for each
                    // bill row.
                    double tot = 0;
                    DataRow dt_row = dt.NewRow();
                    dt_row["refno"] = dr1["Trn_RefNo"].ToString();
                    dt_row["dt"] = Convert.ToDateTime(dr1["dt"]);
                    dt_row["Roomno"] = dr1["Room_No"].ToString();
                    dt_row["guestname"] = findguestname(dr1["Room_No"].ToString(), dr1["Reg_No"].ToString());
                    dt_row["amount"] = dr1["Amount"].ToString();
                    // Keeps only hours and minutes, for example 14:05.
                    dt_row["time"] = Convert.ToDateTime(dr1["TRN_Time"]).ToString("HH:mm");
                    dt_row["userid"] = dr1["UID"].ToString();

                    DataSet detail = global.GetDataset("select * from FO_Bill_Trn_Detail where trn_refno='" + sqltext(cborefno.Text) + "'", "tbl");
                    foreach (DataRow dr in detail.Tables[0].Rows)
                    {
                        DataRow dt1_row = dt1.NewRow();
                        dt1_row["ITEM_CODE"] = dr["Item_Code"].ToString();
                        dt1_row["ITEM_DESC"] = dr["Item_Name"].ToString();
                        dt1_row["ITEM_QTY"] = dr["ITEM_QTY"].ToString();
                        dt1_row["ITEM_RATE"] = dr["ITEM_RATE"].ToString();
                        // Each line adds rate × qty × disc / 100; rate 200, qty 2, disc 10 adds
                        // 40.
                        tot = tot + Convert.ToDouble(dr["ITEM_RATE"]) * Convert.ToDouble(dr["ITEM_QTY"]) * Convert.ToDouble(dr["disc"]) / 100;

                        dt1.Rows.Add(dt1_row);
                    }
                    // Tax is summed per tax name, so two rows of 6.25 under one name become a
                    // single 12.50 line.
                    DataSet ds1 = global.GetDataset("select b.taxname,sum(taxamt) as tax from FO_trn_tax a,POS_taxcode b where a.taxcode=b.taxcode and trn_refno='" + sqltext(cborefno.Text) + "' group by taxname", "tbl");
                    foreach (DataRow dr in ds1.Tables[0].Rows)
                    {
                        DataRow dt2_row = dt2.NewRow();
                        dt2_row["taxname"] = dr["taxname"].ToString();
                        dt2_row["tax"] = Convert.ToDouble(dr["tax"]).ToString("0.00");
                        dt2.Rows.Add(dt2_row);
                    }
                    

                    // The discount is written only after all item lines are summed, so the header
                    // row is added last.
                    dt_row["discount"] = tot;
                    dt.Rows.Add(dt_row);
                    ReportDocument Heading = new ReportDocument();
                    Heading = fO_Transaction_Format11;
                    Heading.SetDataSource(dt);
                    DataSet ds = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");

                    // Subreports are bound by position: 0 takes company details, 1 the item lines,
                    // 2 the tax lines.
                    string subName = Heading.Subreports[1].Name;

                    Heading.Subreports[0].SetDataSource(ds.Tables[0]);
                    Heading.Subreports[1].SetDataSource(dt1);
                    Heading.Subreports[2].SetDataSource(dt2);
                    // The report is opened once for each matching bill row, with all rows gathered
                    // so far.
                    global.objmain.showReportViewer( Heading);
                }


            }
        }

        private void frmtransctionreprint_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Fills the client area with a vertical gradient; any exception while painting is
                // ignored.
                using (LinearGradientBrush brsh = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90f))
                {
                    e.Graphics.FillRectangle(brsh, this.ClientRectangle);
                }
            }
            catch
            {

            }
        }
    }
}
