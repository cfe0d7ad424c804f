/*
 * Windows Forms dialog that reverses a guest checkout for a room chosen from a filtered list. On
 * load it lists room numbers that match checkin rows departing on the business date
 * (global.AppDate) and then paints the buttons. Picking a room runs a second query whose row fills
 * the read-only boxes. Save checks the room, registration number, bill number and remark, then
 * passes them to the stored procedure undocheckout over the shared global.conn connection. The
 * text boxes carry the state between these steps, so Save uses whatever the last room pick put
 * there.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace FrontOffice
{
    /// <summary>
    /// Save reads txtregno and txtbillno as filled in cboroomNo_SelectedIndexChanged and does not
    /// query the database again, so they must come from a room pick.
    /// </summary>
    public class frmundocheckout : Form
    {
        private TextBox txtCompany;
        private Label label8;
        private Label label15;
        private GroupBox groupBox1;
        private TextBox txtDepDate;
        private Label label12;
        private TextBox txtarrivaldate;
        private Label label10;
        private TextBox txtbillno;
        private Label label9;
        private TextBox txtremark;
        private TextBox txtextrabed;
        private Label label11;
        private TextBox txttax;
        private Label lblTax;
        private TextBox txtlddisc;
        private Label label7;
        private TextBox txtminor;
        private Label label6;
        private TextBox txtadult;
        private Label label5;
        private TextBox txttariff;
        private Label label4;
        private TextBox txtguestname;
        private Label label3;
        private TextBox txtregno;
        private Label label2;
        private ComboBox cboroomNo;
        private Label label1;
        private Button btnok;
        private Button btnClear;
        private Panel panel1;
        private Button btnClose;
        /// <summary>
        /// Dispose frees this container only when it is non-null, and InitializeComponent as shown
        /// never assigns it.
        /// </summary>
        private IContainer components = null;

        public frmundocheckout()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Called once from Load, it appends items without clearing first. The query has no
        /// DISTINCT, so a room number is added once for each matching row.
        /// </summary>
        private void fillroomno()
        {
            // The business date is put into the SQL text as yyyy/MM/dd, while the room filter
            // checks FO_Room_Mst for Room_Status 'V'.
            var tbl = global.GetDataset("select Room_No from FO_Checkin_Detail a,FO_Checkin b where a.GR_No=b.GR_No and a.Property_ID=b.Property_id and b.DEP_Date='" + global.AppDate.ToString("yyyy/MM/dd") + "' and a.Status='O' and SN='1' and a.Room_No in(Select RoomNo from FO_Room_Mst where Room_Status='V')", "tbl");
            foreach (DataRow dstbl in tbl.Tables[0].Rows)
            {
                cboroomNo.Items.Add(dstbl["Room_No"].ToString());
            }
        }

        /// <summary>
        /// One gradient bitmap the size of btnClose is shared by every button in panel1. All three
        /// buttons are 122x44, so it fits each of them.
        /// </summary>
        private void ColorButton()
        {
            Bitmap buttonimage = new Bitmap(btnClose.Width, btnClose.Height);

            using (Graphics g = Graphics.FromImage(buttonimage))
            {
                Rectangle rect = new Rectangle(0, 0, buttonimage.Width, buttonimage.Height);

                using (Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect,
                global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush, rect);
                }
            }

            // This loop also reaches btnClose, which is why the red bitmap has to be assigned
            // after it.
            foreach (Control ctrl in panel1.Controls.OfType<Button>())
            {
                ctrl.BackgroundImage = buttonimage;
                ctrl.ForeColor = global.objmain.Get_btnForecolor();
            }

            Bitmap buttonimagecancel = new Bitmap(btnClose.Width, btnClose.Height);
            using (Graphics g = Graphics.FromImage(buttonimagecancel))
            {
                Rectangle rect = new Rectangle(0, 0, buttonimagecancel.Width, buttonimagecancel.Height);

                using (Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect,
                Color.Red, Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush, rect);
                }
            }

            // This replaces the shared gradient given to btnClose in the loop above, so btnClose
            // alone shows red with white text.
            btnClose.BackgroundImage = buttonimagecancel;
            btnClose.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// The combo is filled first; coloring only touches the buttons, so the order does not
        /// change the data.
        /// </summary>
        private void frmundocheckout_Load(object sender, EventArgs e)
        {            
            fillroomno();
            ColorButton();
        }

        /// <summary>
        /// Returns "" when no company row matches and the last Name when several match. A null
        /// compid is sent as "".
        /// </summary>
        string findcompanyname(string compid)
        {
            string cname = "";
            SqlCommand cmd = new SqlCommand("Select Name from FO_Company_Master where ID=@compid", global.conn);
            cmd.Parameters.AddWithValue("@compid", compid ?? "");
            DataSet ds1 = new DataSet();
            new SqlDataAdapter(cmd).Fill(ds1, "tbl");
            foreach (DataRow dsrow1 in ds1.Tables[0].Rows)
            {
                cname = dsrow1["Name"].ToString();
            }
            return cname;
        }
        private void cboroomNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Blank text skips the lookup entirely, so the boxes keep their previous values.
                if (cboroomNo.Text != "")
                {
                    // This repeats the filters from fillroomno (status 'O', departure on the
                    // business date) and adds the guest flag 'F'. If no row matches, Reg No. and
                    // Bill No. are cleared and the other fields keep their earlier values. If
                    // several match, the last row's values stay.
                    SqlCommand cmd = new SqlCommand("select a.GuestID,b.GuestName,a.Meal_Plan,a.GR_No,a.Room_No,a.compid as company,tariff,EXTRA_BED,ADULT,MINOR,TAX_STRU,Disc,x.Arrival_Date,x.Dep_Date,x.Bill_No from FO_Checkin x left outer join FO_Checkin_Detail a on x.GR_No=a.GR_No and x.Property_ID=a.Property_ID left outer join POS_Guest b  on a.GuestID=b.ID  where a.Room_No=@roomno and b.flag='F' and x.Dep_Date='" + global.AppDate.ToString("yyyy/MM/dd") + "' and a.Status='O'", global.conn);
                    cmd.Parameters.AddWithValue("@roomno", cboroomNo.Text);
                    var tbl = new DataSet();
                    new SqlDataAdapter(cmd).Fill(tbl, "tbl");
                    if (tbl != null)
                    {
                        txtregno.Text = "";
                        txtbillno.Text = "";
                        foreach (DataRow dt in tbl.Tables[0].Rows)
                        {
                            txtregno.Text = dt["GR_No"].ToString();
                            txtbillno.Text = dt["Bill_No"].ToString();
                            txtguestname.Text = dt["GuestName"].ToString();
                            // This runs a separate query on global.conn for each row, giving "" if
                            // the company ID is not found.
                            txtCompany.Text = findcompanyname(dt["company"].ToString());
                            txttariff.Text = Convert.ToDouble(dt["tariff"]).ToString("0.00");
                            // Dates are shown as dd/MM/yyyy, unlike the yyyy/MM/dd used in the
                            // query text.
                            txtarrivaldate.Text = Convert.ToDateTime(dt["Arrival_Date"]).ToString("dd/MM/yyyy");
                            txtDepDate.Text = Convert.ToDateTime(dt["Dep_Date"]).ToString("dd/MM/yyyy");
                            txttax.Text = global.findtaxtemplatename(dt["Tax_Stru"].ToString());
                            txtlddisc.Text = dt["Disc"].ToString();
                            txtadult.Text = dt["Adult"].ToString();
                            txtminor.Text = dt["Minor"].ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any SQL or conversion error is only shown to the user, and the form stays open.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// The form background is redrawn on every paint as a 90-degree gradient. Any exception is
        /// swallowed so a paint failure never shows a dialog.
        /// </summary>
        private void frmundocheckout_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle,
                global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in order and stop at the first blank. Focus goes back to the room
                // combo for reg and bill numbers because those boxes are read-only and only a room
                // pick fills them.
                if (cboroomNo.Text == "")
                {
                    MessageBox.Show("Room No. Can't be Blank", "Room No.");
                    cboroomNo.Focus();
                    return;
                }
                if (txtregno.Text == "")
                {
                    MessageBox.Show("Reg No. Can't be Blank", "Reg No.");
                    cboroomNo.Focus();
                    return;
                }
                if (txtbillno.Text == "")
                {
                    MessageBox.Show("Bill No. Can't be Blank", "Bill No.");
                    cboroomNo.Focus();
                    return;
                }
                if (txtremark.Text == "")
                {
                    MessageBox.Show("Remark Can't be Blank", "Remark");
                    txtremark.Focus();
                    return;
                }
                // ExecuteNonQuery needs global.conn already open. All values go as NVarChar
                // parameters, and the remark is limited to 50 characters by txtremark.MaxLength.
                SqlCommand cmd = new SqlCommand("undocheckout", global.conn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@propertyid", SqlDbType.NVarChar).Value = global.objmain.Get_PropertyId();
                cmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                cmd.Parameters.Add("@regno", SqlDbType.NVarChar).Value = txtregno.Text;
                cmd.Parameters.Add("@BillNo", SqlDbType.NVarChar).Value = txtbillno.Text;
                cmd.Parameters.Add("@reason", SqlDbType.NVarChar).Value = txtremark.Text;
                // The form closes only after the procedure returns. If it throws, the catch shows
                // the error and the entered data stays for another try.
                cmd.ExecuteNonQuery();
                MessageBox.Show("Undo Checkout Completed Successfully", "Undo Checkout");
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // The hidden txtextrabed is cleared too, even though the room pick never fills it.
            Main.globalclass.ClearPick(cboroomNo);
            txtregno.Text = "";
            txtbillno.Text = "";
            txtarrivaldate.Text="";
            txtDepDate.Text="";
            txtbillno.Text="";
            txtguestname.Text="";
            txtCompany.Text="";
            txttariff.Text="";
            txtadult.Text="";
            txtextrabed.Text="";
            txttax.Text="";
            txtlddisc.Text="";
            txtminor.Text="";
            txtremark.Text="";
        }

        /// <summary>
        /// This releases components when it was created and then lets the base Form dispose the
        /// controls added to it.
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
        /// This wires the event handlers: the room combo's SelectedIndexChanged, the three button
        /// clicks, Load and Paint. ControlBox is false, so the Close button is the form's own way
        /// out. txtremark and txtminor are the only text boxes left editable, and txtextrabed with
        /// its label is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmundocheckout));
            this.txtCompany = new TextBox();
            this.label8 = new Label();
            this.label15 = new Label();
            this.groupBox1 = new GroupBox();
            this.txtDepDate = new TextBox();
            this.label12 = new Label();
            this.txtarrivaldate = new TextBox();
            this.label10 = new Label();
            this.txtbillno = new TextBox();
            this.label9 = new Label();
            this.txtremark = new TextBox();
            this.txtextrabed = new TextBox();
            this.label11 = new Label();
            this.txttax = new TextBox();
            this.lblTax = new Label();
            this.txtlddisc = new TextBox();
            this.label7 = new Label();
            this.txtminor = new TextBox();
            this.label6 = new Label();
            this.txtadult = new TextBox();
            this.label5 = new Label();
            this.txttariff = new TextBox();
            this.label4 = new Label();
            this.txtguestname = new TextBox();
            this.label3 = new Label();
            this.txtregno = new TextBox();
            this.label2 = new Label();
            this.cboroomNo = new ComboBox();
            this.label1 = new Label();
            this.btnok = new Button();
            this.btnClear = new Button();
            this.panel1 = new Panel();
            this.btnClose = new Button();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtCompany
            // 
            this.txtCompany.BackColor = Color.FromArgb(252, 255, 215);
            this.txtCompany.ForeColor = Color.Black;
            this.txtCompany.Location = new Point(111, 145);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.ReadOnly = true;
            this.txtCompany.Size = new Size(414, 23);
            this.txtCompany.TabIndex = 35;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(17, 148);
            this.label8.Name = "label8";
            this.label8.Size = new Size(67, 16);
            this.label8.TabIndex = 34;
            this.label8.Text = "Company";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(17, 268);
            this.label15.Name = "label15";
            this.label15.Size = new Size(54, 16);
            this.label15.TabIndex = 32;
            this.label15.Text = "Remark";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.txtDepDate);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtarrivaldate);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtbillno);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtCompany);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtremark);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txtextrabed);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txttax);
            this.groupBox1.Controls.Add(this.lblTax);
            this.groupBox1.Controls.Add(this.txtlddisc);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtminor);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtadult);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txttariff);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtguestname);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtregno);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cboroomNo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(8, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(540, 304);
            this.groupBox1.TabIndex = 99;
            this.groupBox1.TabStop = false;
            // 
            // txtDepDate
            // 
            this.txtDepDate.BackColor = Color.FromArgb(252, 255, 215);
            this.txtDepDate.ForeColor = Color.Black;
            this.txtDepDate.Location = new Point(411, 85);
            this.txtDepDate.Name = "txtDepDate";
            this.txtDepDate.ReadOnly = true;
            this.txtDepDate.Size = new Size(115, 23);
            this.txtDepDate.TabIndex = 41;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(303, 88);
            this.label12.Name = "label12";
            this.label12.Size = new Size(108, 16);
            this.label12.TabIndex = 40;
            this.label12.Text = "Departure Date";
            // 
            // txtarrivaldate
            // 
            this.txtarrivaldate.BackColor = Color.FromArgb(252, 255, 215);
            this.txtarrivaldate.ForeColor = Color.Black;
            this.txtarrivaldate.Location = new Point(112, 85);
            this.txtarrivaldate.Name = "txtarrivaldate";
            this.txtarrivaldate.ReadOnly = true;
            this.txtarrivaldate.Size = new Size(128, 23);
            this.txtarrivaldate.TabIndex = 39;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(17, 88);
            this.label10.Name = "label10";
            this.label10.Size = new Size(84, 16);
            this.label10.TabIndex = 38;
            this.label10.Text = "Arrival Date";
            // 
            // txtbillno
            // 
            this.txtbillno.BackColor = Color.FromArgb(252, 255, 215);
            this.txtbillno.ForeColor = Color.Black;
            this.txtbillno.Location = new Point(112, 55);
            this.txtbillno.Name = "txtbillno";
            this.txtbillno.ReadOnly = true;
            this.txtbillno.Size = new Size(128, 23);
            this.txtbillno.TabIndex = 37;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(17, 56);
            this.label9.Name = "label9";
            this.label9.Size = new Size(51, 16);
            this.label9.TabIndex = 36;
            this.label9.Text = "Bill No.";
            // 
            // txtremark
            // 
            this.txtremark.BackColor = Color.FromArgb(252, 255, 215);
            this.txtremark.ForeColor = Color.Black;
            this.txtremark.Location = new Point(111, 265);
            this.txtremark.MaxLength = 50;
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new Size(414, 23);
            this.txtremark.TabIndex = 33;
            // 
            // txtextrabed
            // 
            this.txtextrabed.BackColor = Color.FromArgb(252, 255, 215);
            this.txtextrabed.ForeColor = Color.Black;
            this.txtextrabed.Location = new Point(411, 175);
            this.txtextrabed.Name = "txtextrabed";
            this.txtextrabed.ReadOnly = true;
            this.txtextrabed.Size = new Size(115, 23);
            this.txtextrabed.TabIndex = 17;
            this.txtextrabed.TextAlign = HorizontalAlignment.Right;
            this.txtextrabed.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(303, 179);
            this.label11.Name = "label11";
            this.label11.Size = new Size(70, 16);
            this.label11.TabIndex = 16;
            this.label11.Text = "Extra Bed";
            this.label11.Visible = false;
            // 
            // txttax
            // 
            this.txttax.BackColor = Color.FromArgb(252, 255, 215);
            this.txttax.ForeColor = Color.Black;
            this.txttax.Location = new Point(111, 205);
            this.txttax.Name = "txttax";
            this.txttax.ReadOnly = true;
            this.txttax.Size = new Size(129, 23);
            this.txttax.TabIndex = 15;
            // 
            // lblTax
            // 
            this.lblTax.AutoSize = true;
            this.lblTax.Location = new Point(17, 207);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new Size(29, 16);
            this.lblTax.TabIndex = 14;
            this.lblTax.Text = "Tax";
            // 
            // txtlddisc
            // 
            this.txtlddisc.BackColor = Color.FromArgb(252, 255, 215);
            this.txtlddisc.ForeColor = Color.Black;
            this.txtlddisc.Location = new Point(411, 205);
            this.txtlddisc.Name = "txtlddisc";
            this.txtlddisc.ReadOnly = true;
            this.txtlddisc.Size = new Size(115, 23);
            this.txtlddisc.TabIndex = 13;
            this.txtlddisc.TextAlign = HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(303, 207);
            this.label7.Name = "label7";
            this.label7.Size = new Size(73, 16);
            this.label7.TabIndex = 12;
            this.label7.Text = "LD Disc %";
            // 
            // txtminor
            // 
            this.txtminor.BackColor = Color.FromArgb(252, 255, 215);
            this.txtminor.ForeColor = Color.Black;
            this.txtminor.Location = new Point(411, 235);
            this.txtminor.Name = "txtminor";
            this.txtminor.Size = new Size(115, 23);
            this.txtminor.TabIndex = 11;
            this.txtminor.TextAlign = HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(303, 238);
            this.label6.Name = "label6";
            this.label6.Size = new Size(38, 16);
            this.label6.TabIndex = 10;
            this.label6.Text = "Child";
            // 
            // txtadult
            // 
            this.txtadult.BackColor = Color.FromArgb(252, 255, 215);
            this.txtadult.ForeColor = Color.Black;
            this.txtadult.Location = new Point(111, 235);
            this.txtadult.Name = "txtadult";
            this.txtadult.ReadOnly = true;
            this.txtadult.Size = new Size(129, 23);
            this.txtadult.TabIndex = 9;
            this.txtadult.TextAlign = HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(17, 238);
            this.label5.Name = "label5";
            this.label5.Size = new Size(41, 16);
            this.label5.TabIndex = 8;
            this.label5.Text = "Adult";
            // 
            // txttariff
            // 
            this.txttariff.BackColor = Color.FromArgb(252, 255, 215);
            this.txttariff.ForeColor = Color.Black;
            this.txttariff.Location = new Point(111, 175);
            this.txttariff.Name = "txttariff";
            this.txttariff.ReadOnly = true;
            this.txttariff.Size = new Size(129, 23);
            this.txttariff.TabIndex = 7;
            this.txttariff.TextAlign = HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(17, 179);
            this.label4.Name = "label4";
            this.label4.Size = new Size(40, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "Tariff";
            // 
            // txtguestname
            // 
            this.txtguestname.BackColor = Color.FromArgb(252, 255, 215);
            this.txtguestname.ForeColor = Color.Black;
            this.txtguestname.Location = new Point(111, 115);
            this.txtguestname.Name = "txtguestname";
            this.txtguestname.ReadOnly = true;
            this.txtguestname.Size = new Size(415, 23);
            this.txtguestname.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(17, 119);
            this.label3.Name = "label3";
            this.label3.Size = new Size(86, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "Guest Name";
            // 
            // txtregno
            // 
            this.txtregno.BackColor = Color.FromArgb(252, 255, 215);
            this.txtregno.ForeColor = Color.Black;
            this.txtregno.Location = new Point(411, 24);
            this.txtregno.Name = "txtregno";
            this.txtregno.ReadOnly = true;
            this.txtregno.Size = new Size(115, 23);
            this.txtregno.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(303, 27);
            this.label2.Name = "label2";
            this.label2.Size = new Size(63, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Reg. No.";
            // 
            // cboroomNo
            // 
            this.cboroomNo.BackColor = Color.FromArgb(252, 255, 215);
            this.cboroomNo.ForeColor = Color.Black;
            this.cboroomNo.FormattingEnabled = true;
            this.cboroomNo.Location = new Point(111, 24);
            this.cboroomNo.Name = "cboroomNo";
            this.cboroomNo.Size = new Size(129, 24);
            this.cboroomNo.TabIndex = 1;
            this.cboroomNo.SelectedIndexChanged += new EventHandler(this.cboroomNo_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(17, 27);
            this.label1.Name = "label1";
            this.label1.Size = new Size(64, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Room No";
            // 
            // btnok
            // 
            this.btnok.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnok.Image = ((Image)(resources.GetObject("btnok.Image")));
            this.btnok.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnok.Location = new Point(2, 1);
            this.btnok.Name = "btnok";
            this.btnok.Size = new Size(122, 44);
            this.btnok.TabIndex = 7;
            this.btnok.Text = "Save";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new EventHandler(this.btnok_Click);
            // 
            // btnClear
            // 
            this.btnClear.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Image = ((Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClear.Location = new Point(124, 1);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(122, 44);
            this.btnClear.TabIndex = 8;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.btnok);
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Location = new Point(122, 321);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(374, 53);
            this.panel1.TabIndex = 101;
            // 
            // btnClose
            // 
            this.btnClose.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = ((Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClose.Location = new Point(246, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(122, 44);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // frmundocheckout
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(555, 377);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.Black;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4);
            this.Name = "frmundocheckout";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Undo Checkout";
            this.Load += new EventHandler(this.frmundocheckout_Load);
            this.Paint += new PaintEventHandler(this.frmundocheckout_Paint);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
