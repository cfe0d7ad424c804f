namespace FrontOffice
{
    partial class frmTransactionPostingDetail
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTransactionPostingDetail));
            this.grdsubtotal = new System.Windows.Forms.DataGridView();
            this.Head = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grd = new System.Windows.Forms.DataGridView();
            this.TransactionHeadCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.help = new System.Windows.Forms.DataGridViewButtonColumn();
            this.TransactionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxStructure = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Disc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotTaxes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCaption = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cbotransactionhead = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtrefno = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtmealplan = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtguestname = new System.Windows.Forms.TextBox();
            this.txtguestid = new System.Windows.Forms.TextBox();
            this.cboRoomNo = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtremark = new System.Windows.Forms.TextBox();
            this.pnlreason = new System.Windows.Forms.Panel();
            this.btnrclose = new System.Windows.Forms.Button();
            this.btnrok = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txtreason = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btncancel = new System.Windows.Forms.Button();
            this.btnok = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtregno = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lbltotal = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btncodehelp = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnitemhelp = new System.Windows.Forms.Button();
            this.btnadd = new System.Windows.Forms.Button();
            this.cbotaxstr = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtdisc = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtqty = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtrate = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtname = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtcode = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cbotype = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.btbhelpL = new System.Windows.Forms.Button();
            this.btnaddl = new System.Windows.Forms.Button();
            this.cbotaxl = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtdiscl = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtqtyl = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtratel = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtnamel = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtcodel = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdsubtotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.panel2.SuspendLayout();
            this.pnlreason.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdsubtotal
            // 
            this.grdsubtotal.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdsubtotal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdsubtotal.ColumnHeadersVisible = false;
            this.grdsubtotal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Head,
            this.Amta});
            this.grdsubtotal.Location = new System.Drawing.Point(718, 176);
            this.grdsubtotal.Name = "grdsubtotal";
            this.grdsubtotal.RowHeadersVisible = false;
            this.grdsubtotal.RowTemplate.ReadOnly = true;
            this.grdsubtotal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdsubtotal.Size = new System.Drawing.Size(208, 196);
            this.grdsubtotal.TabIndex = 78;
            // 
            // Head
            // 
            this.Head.HeaderText = "Head";
            this.Head.Name = "Head";
            // 
            // Amta
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(255)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.Amta.DefaultCellStyle = dataGridViewCellStyle1;
            this.Amta.HeaderText = "Amt";
            this.Amta.Name = "Amta";
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(223)))));
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TransactionHeadCode,
            this.help,
            this.TransactionName,
            this.Amount,
            this.Rate,
            this.Amt,
            this.TaxStructure,
            this.Disc,
            this.Remark,
            this.TotTaxes,
            this.Total,
            this.Type});
            this.grd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(252)))), ((int)(((byte)(255)))));
            this.grd.Location = new System.Drawing.Point(8, 174);
            this.grd.Name = "grd";
            this.grd.RowHeadersVisible = false;
            this.grd.Size = new System.Drawing.Size(704, 314);
            this.grd.TabIndex = 77;
            this.grd.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellContentClick);
            this.grd.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellEnter);
            this.grd.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellValueChanged);
            this.grd.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.grd_RowPrePaint);
            // 
            // TransactionHeadCode
            // 
            this.TransactionHeadCode.HeaderText = "Code";
            this.TransactionHeadCode.Name = "TransactionHeadCode";
            this.TransactionHeadCode.ReadOnly = true;
            this.TransactionHeadCode.Width = 80;
            // 
            // help
            // 
            this.help.HeaderText = "";
            this.help.Name = "help";
            this.help.Text = "F1";
            this.help.Visible = false;
            this.help.Width = 30;
            // 
            // TransactionName
            // 
            this.TransactionName.HeaderText = "Item";
            this.TransactionName.Name = "TransactionName";
            this.TransactionName.ReadOnly = true;
            this.TransactionName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TransactionName.Width = 230;
            // 
            // Amount
            // 
            this.Amount.HeaderText = "Qty";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Width = 50;
            // 
            // Rate
            // 
            this.Rate.HeaderText = "Rate";
            this.Rate.Name = "Rate";
            this.Rate.ReadOnly = true;
            this.Rate.Width = 60;
            // 
            // Amt
            // 
            this.Amt.HeaderText = "Amount";
            this.Amt.Name = "Amt";
            this.Amt.ReadOnly = true;
            this.Amt.Width = 90;
            // 
            // TaxStructure
            // 
            this.TaxStructure.HeaderText = "Tax Structure";
            this.TaxStructure.Name = "TaxStructure";
            this.TaxStructure.ReadOnly = true;
            this.TaxStructure.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TaxStructure.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.TaxStructure.Width = 110;
            // 
            // Disc
            // 
            this.Disc.HeaderText = "Disc%";
            this.Disc.MaxInputLength = 8;
            this.Disc.Name = "Disc";
            this.Disc.Width = 50;
            // 
            // Remark
            // 
            this.Remark.HeaderText = "Remark";
            this.Remark.Name = "Remark";
            this.Remark.Width = 130;
            // 
            // TotTaxes
            // 
            this.TotTaxes.HeaderText = "Taxes";
            this.TotTaxes.Name = "TotTaxes";
            this.TotTaxes.Visible = false;
            this.TotTaxes.Width = 70;
            // 
            // Total
            // 
            this.Total.HeaderText = "Total";
            this.Total.Name = "Total";
            this.Total.Visible = false;
            this.Total.Width = 80;
            // 
            // Type
            // 
            this.Type.HeaderText = "Type";
            this.Type.Name = "Type";
            this.Type.ReadOnly = true;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(764, 30);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(135, 22);
            this.dateTimePicker1.TabIndex = 70;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(697, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 16);
            this.label1.TabIndex = 69;
            this.label1.Text = "Date";
            // 
            // lblCaption
            // 
            this.lblCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption.Font = new System.Drawing.Font("Engravers MT", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.Location = new System.Drawing.Point(14, 4);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(907, 17);
            this.lblCaption.TabIndex = 82;
            this.lblCaption.Text = "Transaction Posting(Detail)";
            this.lblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(9, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(108, 16);
            this.label6.TabIndex = 83;
            this.label6.Text = "Transaction Head";
            // 
            // cbotransactionhead
            // 
            this.cbotransactionhead.BackColor = System.Drawing.Color.White;
            this.cbotransactionhead.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotransactionhead.ForeColor = System.Drawing.Color.Black;
            this.cbotransactionhead.FormattingEnabled = true;
            this.cbotransactionhead.Location = new System.Drawing.Point(126, 30);
            this.cbotransactionhead.Name = "cbotransactionhead";
            this.cbotransactionhead.Size = new System.Drawing.Size(266, 24);
            this.cbotransactionhead.TabIndex = 84;
            this.cbotransactionhead.SelectedIndexChanged += new System.EventHandler(this.cbotransactionhead_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(697, 62);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(54, 16);
            this.label8.TabIndex = 87;
            this.label8.Text = "Ref. No.";
            // 
            // txtrefno
            // 
            this.txtrefno.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.txtrefno.Enabled = false;
            this.txtrefno.ForeColor = System.Drawing.Color.Black;
            this.txtrefno.Location = new System.Drawing.Point(764, 59);
            this.txtrefno.Name = "txtrefno";
            this.txtrefno.ReadOnly = true;
            this.txtrefno.Size = new System.Drawing.Size(135, 22);
            this.txtrefno.TabIndex = 88;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.txtmealplan);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.txtguestname);
            this.panel2.Controls.Add(this.txtguestid);
            this.panel2.Controls.Add(this.cboRoomNo);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(8, 60);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(681, 64);
            this.panel2.TabIndex = 91;
            // 
            // txtmealplan
            // 
            this.txtmealplan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.txtmealplan.Enabled = false;
            this.txtmealplan.ForeColor = System.Drawing.Color.Black;
            this.txtmealplan.Location = new System.Drawing.Point(66, 36);
            this.txtmealplan.Name = "txtmealplan";
            this.txtmealplan.Size = new System.Drawing.Size(129, 22);
            this.txtmealplan.TabIndex = 89;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(2, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 16);
            this.label5.TabIndex = 88;
            this.label5.Text = "Meal Plan";
            // 
            // txtguestname
            // 
            this.txtguestname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.txtguestname.Enabled = false;
            this.txtguestname.ForeColor = System.Drawing.Color.Black;
            this.txtguestname.Location = new System.Drawing.Point(454, 6);
            this.txtguestname.Name = "txtguestname";
            this.txtguestname.Size = new System.Drawing.Size(217, 22);
            this.txtguestname.TabIndex = 87;
            // 
            // txtguestid
            // 
            this.txtguestid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.txtguestid.Enabled = false;
            this.txtguestid.ForeColor = System.Drawing.Color.Black;
            this.txtguestid.Location = new System.Drawing.Point(259, 6);
            this.txtguestid.Name = "txtguestid";
            this.txtguestid.Size = new System.Drawing.Size(110, 22);
            this.txtguestid.TabIndex = 86;
            // 
            // cboRoomNo
            // 
            this.cboRoomNo.BackColor = System.Drawing.Color.White;
            this.cboRoomNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRoomNo.ForeColor = System.Drawing.Color.Black;
            this.cboRoomNo.FormattingEnabled = true;
            this.cboRoomNo.Location = new System.Drawing.Point(66, 6);
            this.cboRoomNo.Name = "cboRoomNo";
            this.cboRoomNo.Size = new System.Drawing.Size(129, 24);
            this.cboRoomNo.TabIndex = 85;
            this.cboRoomNo.SelectedIndexChanged += new System.EventHandler(this.cboRoomNo_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(374, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 16);
            this.label4.TabIndex = 84;
            this.label4.Text = "Guest Name";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(200, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 16);
            this.label3.TabIndex = 83;
            this.label3.Text = "Guest ID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(2, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 16);
            this.label2.TabIndex = 82;
            this.label2.Text = "Room No.";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(715, 417);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 16);
            this.label11.TabIndex = 94;
            this.label11.Text = "Remark";
            // 
            // txtremark
            // 
            this.txtremark.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.txtremark.ForeColor = System.Drawing.Color.Black;
            this.txtremark.Location = new System.Drawing.Point(765, 414);
            this.txtremark.MaxLength = 50;
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(160, 22);
            this.txtremark.TabIndex = 95;
            // 
            // pnlreason
            // 
            this.pnlreason.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.pnlreason.Controls.Add(this.btnrclose);
            this.pnlreason.Controls.Add(this.btnrok);
            this.pnlreason.Controls.Add(this.label7);
            this.pnlreason.Controls.Add(this.txtreason);
            this.pnlreason.Location = new System.Drawing.Point(222, 455);
            this.pnlreason.Name = "pnlreason";
            this.pnlreason.Size = new System.Drawing.Size(494, 95);
            this.pnlreason.TabIndex = 97;
            this.pnlreason.Visible = false;
            // 
            // btnrclose
            // 
            this.btnrclose.BackColor = System.Drawing.Color.Maroon;
            this.btnrclose.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnrclose.ForeColor = System.Drawing.Color.White;
            this.btnrclose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnrclose.Location = new System.Drawing.Point(263, 49);
            this.btnrclose.Name = "btnrclose";
            this.btnrclose.Size = new System.Drawing.Size(121, 41);
            this.btnrclose.TabIndex = 22;
            this.btnrclose.Text = "Close";
            this.btnrclose.UseVisualStyleBackColor = false;
            this.btnrclose.Click += new System.EventHandler(this.btnrclose_Click);
            // 
            // btnrok
            // 
            this.btnrok.BackColor = System.Drawing.Color.Navy;
            this.btnrok.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnrok.ForeColor = System.Drawing.Color.White;
            this.btnrok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnrok.Location = new System.Drawing.Point(143, 49);
            this.btnrok.Name = "btnrok";
            this.btnrok.Size = new System.Drawing.Size(121, 41);
            this.btnrok.TabIndex = 21;
            this.btnrok.Text = "Save";
            this.btnrok.UseVisualStyleBackColor = false;
            this.btnrok.Click += new System.EventHandler(this.btnrok_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(21, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(54, 16);
            this.label7.TabIndex = 1;
            this.label7.Text = "Reason";
            // 
            // txtreason
            // 
            this.txtreason.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtreason.Location = new System.Drawing.Point(83, 20);
            this.txtreason.MaxLength = 50;
            this.txtreason.Name = "txtreason";
            this.txtreason.Size = new System.Drawing.Size(331, 23);
            this.txtreason.TabIndex = 20;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.btncancel);
            this.panel1.Controls.Add(this.btnok);
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Location = new System.Drawing.Point(222, 499);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(496, 53);
            this.panel1.TabIndex = 96;
            // 
            // btncancel
            // 
            this.btncancel.Enabled = false;
            this.btncancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btncancel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btncancel.Location = new System.Drawing.Point(249, 3);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new System.Drawing.Size(123, 44);
            this.btncancel.TabIndex = 18;
            this.btncancel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btncancel.UseVisualStyleBackColor = true;
            // 
            // btnok
            // 
            this.btnok.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnok.Location = new System.Drawing.Point(3, 3);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(123, 44);
            this.btnok.TabIndex = 15;
            this.btnok.Text = "Save";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(126, 3);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(123, 44);
            this.btnClear.TabIndex = 16;
            this.btnClear.Text = "New";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(372, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(123, 44);
            this.btnClose.TabIndex = 17;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtregno
            // 
            this.txtregno.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.txtregno.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtregno.ForeColor = System.Drawing.Color.Black;
            this.txtregno.Location = new System.Drawing.Point(764, 92);
            this.txtregno.Name = "txtregno";
            this.txtregno.ReadOnly = true;
            this.txtregno.Size = new System.Drawing.Size(135, 23);
            this.txtregno.TabIndex = 99;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(697, 92);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 16);
            this.label9.TabIndex = 98;
            this.label9.Text = "Reg. No.";
            // 
            // lbltotal
            // 
            this.lbltotal.BackColor = System.Drawing.Color.DarkSlateGray;
            this.lbltotal.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltotal.ForeColor = System.Drawing.Color.White;
            this.lbltotal.Location = new System.Drawing.Point(792, 376);
            this.lbltotal.Name = "lbltotal";
            this.lbltotal.Size = new System.Drawing.Size(133, 24);
            this.lbltotal.TabIndex = 101;
            this.lbltotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(716, 377);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(43, 16);
            this.label10.TabIndex = 100;
            this.label10.Text = "Total";
            // 
            // btncodehelp
            // 
            this.btncodehelp.BackColor = System.Drawing.Color.White;
            this.btncodehelp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btncodehelp.ForeColor = System.Drawing.Color.Black;
            this.btncodehelp.Location = new System.Drawing.Point(899, 57);
            this.btncodehelp.Name = "btncodehelp";
            this.btncodehelp.Size = new System.Drawing.Size(29, 25);
            this.btncodehelp.TabIndex = 102;
            this.btncodehelp.UseVisualStyleBackColor = false;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.btnitemhelp);
            this.panel3.Controls.Add(this.btnadd);
            this.panel3.Controls.Add(this.cbotaxstr);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.txtdisc);
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.txtqty);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.txtrate);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.txtname);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.txtcode);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Location = new System.Drawing.Point(8, 128);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(919, 42);
            this.panel3.TabIndex = 103;
            // 
            // btnitemhelp
            // 
            this.btnitemhelp.BackColor = System.Drawing.Color.White;
            this.btnitemhelp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnitemhelp.ForeColor = System.Drawing.Color.Black;
            this.btnitemhelp.Location = new System.Drawing.Point(130, 9);
            this.btnitemhelp.Name = "btnitemhelp";
            this.btnitemhelp.Size = new System.Drawing.Size(29, 24);
            this.btnitemhelp.TabIndex = 103;
            this.btnitemhelp.UseVisualStyleBackColor = false;
            this.btnitemhelp.Click += new System.EventHandler(this.btnitemhelp_Click);
            // 
            // btnadd
            // 
            this.btnadd.BackColor = System.Drawing.Color.White;
            this.btnadd.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnadd.ForeColor = System.Drawing.Color.White;
            this.btnadd.Location = new System.Drawing.Point(858, 9);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new System.Drawing.Size(58, 27);
            this.btnadd.TabIndex = 97;
            this.btnadd.UseVisualStyleBackColor = false;
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            // 
            // cbotaxstr
            // 
            this.cbotaxstr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.cbotaxstr.FormattingEnabled = true;
            this.cbotaxstr.Location = new System.Drawing.Point(761, 10);
            this.cbotaxstr.Name = "cbotaxstr";
            this.cbotaxstr.Size = new System.Drawing.Size(95, 24);
            this.cbotaxstr.TabIndex = 96;
            this.cbotaxstr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbotaxstr_KeyDown);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(714, 13);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(51, 16);
            this.label17.TabIndex = 103;
            this.label17.Text = "Tax Str.";
            // 
            // txtdisc
            // 
            this.txtdisc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.txtdisc.ForeColor = System.Drawing.Color.Black;
            this.txtdisc.Location = new System.Drawing.Point(658, 10);
            this.txtdisc.MaxLength = 5;
            this.txtdisc.Name = "txtdisc";
            this.txtdisc.Size = new System.Drawing.Size(52, 22);
            this.txtdisc.TabIndex = 95;
            this.txtdisc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdisc_KeyDown);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(612, 12);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(45, 16);
            this.label16.TabIndex = 102;
            this.label16.Text = "Disc%";
            // 
            // txtqty
            // 
            this.txtqty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.txtqty.ForeColor = System.Drawing.Color.Black;
            this.txtqty.Location = new System.Drawing.Point(555, 10);
            this.txtqty.MaxLength = 8;
            this.txtqty.Name = "txtqty";
            this.txtqty.Size = new System.Drawing.Size(52, 22);
            this.txtqty.TabIndex = 94;
            this.txtqty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtqty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtqty_KeyDown);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(526, 12);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(28, 16);
            this.label15.TabIndex = 101;
            this.label15.Text = "Qty";
            // 
            // txtrate
            // 
            this.txtrate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.txtrate.Enabled = false;
            this.txtrate.ForeColor = System.Drawing.Color.Black;
            this.txtrate.Location = new System.Drawing.Point(448, 10);
            this.txtrate.MaxLength = 10;
            this.txtrate.Name = "txtrate";
            this.txtrate.Size = new System.Drawing.Size(74, 22);
            this.txtrate.TabIndex = 93;
            this.txtrate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtrate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtrate_KeyDown);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(411, 12);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(34, 16);
            this.label14.TabIndex = 100;
            this.label14.Text = "Rate";
            // 
            // txtname
            // 
            this.txtname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.txtname.Enabled = false;
            this.txtname.ForeColor = System.Drawing.Color.Black;
            this.txtname.Location = new System.Drawing.Point(202, 10);
            this.txtname.MaxLength = 40;
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(209, 22);
            this.txtname.TabIndex = 92;
            this.txtname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyDown);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(161, 12);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 16);
            this.label13.TabIndex = 99;
            this.label13.Text = "Name";
            // 
            // txtcode
            // 
            this.txtcode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.txtcode.ForeColor = System.Drawing.Color.Black;
            this.txtcode.Location = new System.Drawing.Point(38, 10);
            this.txtcode.MaxLength = 12;
            this.txtcode.Name = "txtcode";
            this.txtcode.Size = new System.Drawing.Size(91, 22);
            this.txtcode.TabIndex = 91;
            this.txtcode.TextChanged += new System.EventHandler(this.txtcode_TextChanged);
            this.txtcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcode_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(3, 12);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(37, 16);
            this.label12.TabIndex = 98;
            this.label12.Text = "Code";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.cbotype);
            this.panel4.Controls.Add(this.label24);
            this.panel4.Controls.Add(this.btbhelpL);
            this.panel4.Controls.Add(this.btnaddl);
            this.panel4.Controls.Add(this.cbotaxl);
            this.panel4.Controls.Add(this.label18);
            this.panel4.Controls.Add(this.txtdiscl);
            this.panel4.Controls.Add(this.label19);
            this.panel4.Controls.Add(this.txtqtyl);
            this.panel4.Controls.Add(this.label20);
            this.panel4.Controls.Add(this.txtratel);
            this.panel4.Controls.Add(this.label21);
            this.panel4.Controls.Add(this.txtnamel);
            this.panel4.Controls.Add(this.label22);
            this.panel4.Controls.Add(this.txtcodel);
            this.panel4.Controls.Add(this.label23);
            this.panel4.Location = new System.Drawing.Point(8, 126);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(919, 42);
            this.panel4.TabIndex = 104;
            this.panel4.Visible = false;
            // 
            // cbotype
            // 
            this.cbotype.FormattingEnabled = true;
            this.cbotype.Items.AddRange(new object[] {
            "Laundry",
            "Dry Clg.",
            "Pressing",
            "Exp. Laundry",
            "Exp. Dry Clg."});
            this.cbotype.Location = new System.Drawing.Point(398, 8);
            this.cbotype.Name = "cbotype";
            this.cbotype.Size = new System.Drawing.Size(98, 24);
            this.cbotype.TabIndex = 105;
            this.cbotype.SelectedIndexChanged += new System.EventHandler(this.cbotype_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(363, 12);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(34, 16);
            this.label24.TabIndex = 104;
            this.label24.Text = "Type";
            // 
            // btbhelpL
            // 
            this.btbhelpL.BackColor = System.Drawing.Color.White;
            this.btbhelpL.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btbhelpL.ForeColor = System.Drawing.Color.Black;
            this.btbhelpL.Location = new System.Drawing.Point(109, 9);
            this.btbhelpL.Name = "btbhelpL";
            this.btbhelpL.Size = new System.Drawing.Size(29, 24);
            this.btbhelpL.TabIndex = 103;
            this.btbhelpL.UseVisualStyleBackColor = false;
            this.btbhelpL.Click += new System.EventHandler(this.btbhelpL_Click);
            // 
            // btnaddl
            // 
            this.btnaddl.BackColor = System.Drawing.Color.White;
            this.btnaddl.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnaddl.ForeColor = System.Drawing.Color.Black;
            this.btnaddl.Location = new System.Drawing.Point(863, 8);
            this.btnaddl.Name = "btnaddl";
            this.btnaddl.Size = new System.Drawing.Size(53, 27);
            this.btnaddl.TabIndex = 97;
            this.btnaddl.UseVisualStyleBackColor = false;
            this.btnaddl.Click += new System.EventHandler(this.btnaddl_Click);
            // 
            // cbotaxl
            // 
            this.cbotaxl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.cbotaxl.FormattingEnabled = true;
            this.cbotaxl.Location = new System.Drawing.Point(787, 10);
            this.cbotaxl.Name = "cbotaxl";
            this.cbotaxl.Size = new System.Drawing.Size(75, 24);
            this.cbotaxl.TabIndex = 96;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(740, 13);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(51, 16);
            this.label18.TabIndex = 103;
            this.label18.Text = "Tax Str.";
            // 
            // txtdiscl
            // 
            this.txtdiscl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.txtdiscl.ForeColor = System.Drawing.Color.Black;
            this.txtdiscl.Location = new System.Drawing.Point(698, 10);
            this.txtdiscl.MaxLength = 5;
            this.txtdiscl.Name = "txtdiscl";
            this.txtdiscl.Size = new System.Drawing.Size(42, 22);
            this.txtdiscl.TabIndex = 95;
            this.txtdiscl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdiscl_KeyDown);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(652, 12);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(45, 16);
            this.label19.TabIndex = 102;
            this.label19.Text = "Disc%";
            // 
            // txtqtyl
            // 
            this.txtqtyl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.txtqtyl.ForeColor = System.Drawing.Color.Black;
            this.txtqtyl.Location = new System.Drawing.Point(616, 10);
            this.txtqtyl.MaxLength = 8;
            this.txtqtyl.Name = "txtqtyl";
            this.txtqtyl.Size = new System.Drawing.Size(35, 22);
            this.txtqtyl.TabIndex = 94;
            this.txtqtyl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtqtyl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtqtyl_KeyDown);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(587, 12);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(28, 16);
            this.label20.TabIndex = 101;
            this.label20.Text = "Qty";
            // 
            // txtratel
            // 
            this.txtratel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.txtratel.Enabled = false;
            this.txtratel.ForeColor = System.Drawing.Color.Black;
            this.txtratel.Location = new System.Drawing.Point(529, 10);
            this.txtratel.MaxLength = 10;
            this.txtratel.Name = "txtratel";
            this.txtratel.Size = new System.Drawing.Size(57, 22);
            this.txtratel.TabIndex = 93;
            this.txtratel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(495, 12);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(34, 16);
            this.label21.TabIndex = 100;
            this.label21.Text = "Rate";
            // 
            // txtnamel
            // 
            this.txtnamel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.txtnamel.Enabled = false;
            this.txtnamel.ForeColor = System.Drawing.Color.Black;
            this.txtnamel.Location = new System.Drawing.Point(182, 10);
            this.txtnamel.MaxLength = 40;
            this.txtnamel.Name = "txtnamel";
            this.txtnamel.Size = new System.Drawing.Size(179, 22);
            this.txtnamel.TabIndex = 92;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(140, 12);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(41, 16);
            this.label22.TabIndex = 99;
            this.label22.Text = "Name";
            // 
            // txtcodel
            // 
            this.txtcodel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.txtcodel.ForeColor = System.Drawing.Color.Black;
            this.txtcodel.Location = new System.Drawing.Point(35, 10);
            this.txtcodel.MaxLength = 12;
            this.txtcodel.Name = "txtcodel";
            this.txtcodel.Size = new System.Drawing.Size(73, 22);
            this.txtcodel.TabIndex = 91;
            this.txtcodel.TextChanged += new System.EventHandler(this.txtcodel_TextChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(0, 12);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(37, 16);
            this.label23.TabIndex = 98;
            this.label23.Text = "Code";
            // 
            // frmTransactionPostingDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 554);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.btncodehelp);
            this.Controls.Add(this.lbltotal);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtregno);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.pnlreason);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtremark);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.txtrefno);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cbotransactionhead);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.grdsubtotal);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblCaption);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmTransactionPostingDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transaction Posting(Detail)";
            this.Load += new System.EventHandler(this.frmTransactionPostingDetail_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmTransactionPostingDetail_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.grdsubtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlreason.ResumeLayout(false);
            this.pnlreason.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView grdsubtotal;
        private System.Windows.Forms.DataGridView grd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbotransactionhead;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtmealplan;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtguestname;
        private System.Windows.Forms.TextBox txtguestid;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtremark;
        private System.Windows.Forms.Panel pnlreason;
        private System.Windows.Forms.Button btnrclose;
        private System.Windows.Forms.Button btnrok;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtreason;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btncancel;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        public System.Windows.Forms.TextBox txtregno;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbltotal;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Head;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amta;
        private System.Windows.Forms.Button btncodehelp;
        public System.Windows.Forms.TextBox txtrefno;
        public System.Windows.Forms.DateTimePicker dateTimePicker1;
        public System.Windows.Forms.ComboBox cboRoomNo;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnitemhelp;
        private System.Windows.Forms.Button btnadd;
        private System.Windows.Forms.ComboBox cbotaxstr;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtdisc;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtqty;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtrate;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtname;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtcode;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ComboBox cbotype;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button btbhelpL;
        private System.Windows.Forms.Button btnaddl;
        private System.Windows.Forms.ComboBox cbotaxl;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtdiscl;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtqtyl;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtratel;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtnamel;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtcodel;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.DataGridViewTextBoxColumn TransactionHeadCode;
        private System.Windows.Forms.DataGridViewButtonColumn help;
        private System.Windows.Forms.DataGridViewTextBoxColumn TransactionName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amt;
        private System.Windows.Forms.DataGridViewComboBoxColumn TaxStructure;
        private System.Windows.Forms.DataGridViewTextBoxColumn Disc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotTaxes;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn Type;
    }
}
