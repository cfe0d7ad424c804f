namespace Main
{
    partial class frmTallyLinkMms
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTallyLinkMms));
            this.pnlsales = new System.Windows.Forms.Panel();
            this.btngentallymaster = new System.Windows.Forms.Button();
            this.grpsales = new System.Windows.Forms.GroupBox();
            this.chkcopydescription = new System.Windows.Forms.CheckBox();
            this.txtpath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btncloseSales = new System.Windows.Forms.Button();
            this.btnSalesOk = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.grdpayment = new System.Windows.Forms.DataGridView();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LedgerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.grdtaxcode = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.grditem = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.grdmiscelleneous = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cboledgeron = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.grpbox1 = new System.Windows.Forms.GroupBox();
            this.optpayment = new System.Windows.Forms.RadioButton();
            this.optBill = new System.Windows.Forms.RadioButton();
            this.chkTallyLink = new System.Windows.Forms.CheckBox();
            this.pnlsales.SuspendLayout();
            this.grpsales.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdpayment)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdtaxcode)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grditem)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdmiscelleneous)).BeginInit();
            this.grpbox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlsales
            // 
            this.pnlsales.BackColor = System.Drawing.Color.Transparent;
            this.pnlsales.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlsales.Controls.Add(this.btngentallymaster);
            this.pnlsales.Controls.Add(this.grpsales);
            this.pnlsales.Controls.Add(this.grpbox1);
            this.pnlsales.Location = new System.Drawing.Point(15, 36);
            this.pnlsales.Name = "pnlsales";
            this.pnlsales.Size = new System.Drawing.Size(771, 449);
            this.pnlsales.TabIndex = 0;
            this.pnlsales.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlsales_Paint);
            // 
            // btngentallymaster
            // 
            this.btngentallymaster.BackColor = System.Drawing.Color.LavenderBlush;
            this.btngentallymaster.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(192, 64, 0);
            this.btngentallymaster.FlatAppearance.BorderSize = 2;
            this.btngentallymaster.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.btngentallymaster.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.btngentallymaster.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btngentallymaster.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btngentallymaster.ForeColor = System.Drawing.Color.Red;
            this.btngentallymaster.Location = new System.Drawing.Point(4, 383);
            this.btngentallymaster.Name = "btngentallymaster";
            this.btngentallymaster.Size = new System.Drawing.Size(131, 52);
            this.btngentallymaster.TabIndex = 2;
            this.btngentallymaster.Text = "Generate Tally Master XML File";
            this.btngentallymaster.UseVisualStyleBackColor = false;
            this.btngentallymaster.Click += new System.EventHandler(this.btngentallymaster_Click);
            // 
            // grpsales
            // 
            this.grpsales.Controls.Add(this.chkcopydescription);
            this.grpsales.Controls.Add(this.txtpath);
            this.grpsales.Controls.Add(this.label1);
            this.grpsales.Controls.Add(this.btncloseSales);
            this.grpsales.Controls.Add(this.btnSalesOk);
            this.grpsales.Controls.Add(this.tabControl1);
            this.grpsales.Controls.Add(this.cboledgeron);
            this.grpsales.Controls.Add(this.label3);
            this.grpsales.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpsales.Location = new System.Drawing.Point(137, 4);
            this.grpsales.Name = "grpsales";
            this.grpsales.Size = new System.Drawing.Size(631, 435);
            this.grpsales.TabIndex = 1;
            this.grpsales.TabStop = false;
            this.grpsales.Text = "Ledger Name Mapping";
            // 
            // chkcopydescription
            // 
            this.chkcopydescription.AutoSize = true;
            this.chkcopydescription.ForeColor = System.Drawing.Color.Black;
            this.chkcopydescription.Location = new System.Drawing.Point(14, 389);
            this.chkcopydescription.Name = "chkcopydescription";
            this.chkcopydescription.Size = new System.Drawing.Size(212, 19);
            this.chkcopydescription.TabIndex = 22;
            this.chkcopydescription.Text = "Copy Description to Ledger Name";
            this.chkcopydescription.UseVisualStyleBackColor = true;
            this.chkcopydescription.CheckedChanged += new System.EventHandler(this.chkcopydescription_CheckedChanged);
            // 
            // txtpath
            // 
            this.txtpath.BackColor = System.Drawing.Color.White;
            this.txtpath.ForeColor = System.Drawing.Color.Black;
            this.txtpath.Location = new System.Drawing.Point(370, 23);
            this.txtpath.MaxLength = 100;
            this.txtpath.Name = "txtpath";
            this.txtpath.Size = new System.Drawing.Size(246, 21);
            this.txtpath.TabIndex = 21;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(283, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 15);
            this.label1.TabIndex = 20;
            this.label1.Text = "Tally File Path";
            // 
            // btncloseSales
            // 
            this.btncloseSales.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btncloseSales.Image = ((System.Drawing.Image)(resources.GetObject("btncloseSales.Image")));
            this.btncloseSales.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btncloseSales.Location = new System.Drawing.Point(519, 384);
            this.btncloseSales.Name = "btncloseSales";
            this.btncloseSales.Size = new System.Drawing.Size(107, 45);
            this.btncloseSales.TabIndex = 19;
            this.btncloseSales.Text = "Close";
            this.btncloseSales.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btncloseSales.UseVisualStyleBackColor = true;
            this.btncloseSales.Click += new System.EventHandler(this.btncloseSales_Click);
            // 
            // btnSalesOk
            // 
            this.btnSalesOk.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalesOk.Image = ((System.Drawing.Image)(resources.GetObject("btnSalesOk.Image")));
            this.btnSalesOk.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSalesOk.Location = new System.Drawing.Point(406, 384);
            this.btnSalesOk.Name = "btnSalesOk";
            this.btnSalesOk.Size = new System.Drawing.Size(107, 45);
            this.btnSalesOk.TabIndex = 18;
            this.btnSalesOk.Text = "Save";
            this.btnSalesOk.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSalesOk.UseVisualStyleBackColor = true;
            this.btnSalesOk.Click += new System.EventHandler(this.btnSalesOk_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(6, 50);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(625, 333);
            this.tabControl1.TabIndex = 6;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.grdpayment);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(617, 305);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Vendor";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // grdpayment
            // 
            this.grdpayment.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.grdpayment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdpayment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Code,
            this.Description,
            this.LedgerName});
            this.grdpayment.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdpayment.Location = new System.Drawing.Point(4, 5);
            this.grdpayment.Name = "grdpayment";
            this.grdpayment.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.grdpayment.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grdpayment.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.grdpayment.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdpayment.Size = new System.Drawing.Size(609, 296);
            this.grdpayment.TabIndex = 0;
            this.grdpayment.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdpayment_CellEnter);
            this.grdpayment.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdpayment_CellPainting);
            // 
            // Code
            // 
            this.Code.HeaderText = "ID";
            this.Code.Name = "Code";
            this.Code.ReadOnly = true;
            // 
            // Description
            // 
            this.Description.HeaderText = "Description";
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            this.Description.Width = 225;
            // 
            // LedgerName
            // 
            this.LedgerName.HeaderText = "Ledger Name";
            this.LedgerName.Name = "LedgerName";
            this.LedgerName.Width = 230;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.grdtaxcode);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(617, 305);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Tax Code";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // grdtaxcode
            // 
            this.grdtaxcode.BackgroundColor = System.Drawing.Color.White;
            this.grdtaxcode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdtaxcode.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            this.grdtaxcode.Location = new System.Drawing.Point(5, 5);
            this.grdtaxcode.Name = "grdtaxcode";
            this.grdtaxcode.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.grdtaxcode.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grdtaxcode.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.grdtaxcode.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdtaxcode.Size = new System.Drawing.Size(607, 296);
            this.grdtaxcode.TabIndex = 1;
            this.grdtaxcode.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdtaxcode_CellEnter);
            this.grdtaxcode.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdtaxcode_CellPainting);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "ID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 70;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Description";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 230;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Ledger Name";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 230;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.grditem);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(617, 305);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Items";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // grditem
            // 
            this.grditem.BackgroundColor = System.Drawing.Color.Snow;
            this.grditem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grditem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.grditem.Location = new System.Drawing.Point(4, 6);
            this.grditem.Name = "grditem";
            this.grditem.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.grditem.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grditem.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.grditem.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grditem.Size = new System.Drawing.Size(609, 296);
            this.grditem.TabIndex = 1;
            this.grditem.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grditem_CellEnter);
            this.grditem.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grditem_CellPainting);
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "ID";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "Description";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 230;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Ledger Name";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Width = 230;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.grdmiscelleneous);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(617, 305);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Miscelleneous";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // grdmiscelleneous
            // 
            this.grdmiscelleneous.BackgroundColor = System.Drawing.Color.MistyRose;
            this.grdmiscelleneous.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdmiscelleneous.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9});
            this.grdmiscelleneous.Location = new System.Drawing.Point(6, 6);
            this.grdmiscelleneous.Name = "grdmiscelleneous";
            this.grdmiscelleneous.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.grdmiscelleneous.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grdmiscelleneous.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.grdmiscelleneous.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdmiscelleneous.Size = new System.Drawing.Size(607, 293);
            this.grdmiscelleneous.TabIndex = 1;
            this.grdmiscelleneous.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdmiscelleneous_CellEnter);
            this.grdmiscelleneous.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdmiscelleneous_CellPainting);
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "ID";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 70;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "Description";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Width = 220;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "Ledger Name";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.Width = 220;
            // 
            // cboledgeron
            // 
            this.cboledgeron.BackColor = System.Drawing.Color.White;
            this.cboledgeron.ForeColor = System.Drawing.Color.Black;
            this.cboledgeron.FormattingEnabled = true;
            this.cboledgeron.Items.AddRange(new object[] {
            "Category"});
            this.cboledgeron.Location = new System.Drawing.Point(116, 21);
            this.cboledgeron.Name = "cboledgeron";
            this.cboledgeron.Size = new System.Drawing.Size(145, 23);
            this.cboledgeron.TabIndex = 3;
            this.cboledgeron.SelectedIndexChanged += new System.EventHandler(this.cboledgeron_SelectedIndexChanged);
            this.cboledgeron.TextChanged += new System.EventHandler(this.cboledgeron_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(10, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 15);
            this.label3.TabIndex = 2;
            this.label3.Text = "Ledger Name On";
            // 
            // grpbox1
            // 
            this.grpbox1.Controls.Add(this.optpayment);
            this.grpbox1.Controls.Add(this.optBill);
            this.grpbox1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpbox1.Location = new System.Drawing.Point(4, 4);
            this.grpbox1.Name = "grpbox1";
            this.grpbox1.Size = new System.Drawing.Size(129, 86);
            this.grpbox1.TabIndex = 0;
            this.grpbox1.TabStop = false;
            this.grpbox1.Text = "Voucher Posting On";
            // 
            // optpayment
            // 
            this.optpayment.AutoSize = true;
            this.optpayment.ForeColor = System.Drawing.Color.Black;
            this.optpayment.Location = new System.Drawing.Point(21, 46);
            this.optpayment.Name = "optpayment";
            this.optpayment.Size = new System.Drawing.Size(99, 19);
            this.optpayment.TabIndex = 1;
            this.optpayment.Text = "Consolidated";
            this.optpayment.UseVisualStyleBackColor = true;
            this.optpayment.Visible = false;
            // 
            // optBill
            // 
            this.optBill.AutoSize = true;
            this.optBill.Checked = true;
            this.optBill.ForeColor = System.Drawing.Color.Black;
            this.optBill.Location = new System.Drawing.Point(21, 20);
            this.optBill.Name = "optBill";
            this.optBill.Size = new System.Drawing.Size(73, 19);
            this.optBill.TabIndex = 0;
            this.optBill.TabStop = true;
            this.optBill.Text = "Bill Wise";
            this.optBill.UseVisualStyleBackColor = true;
            // 
            // chkTallyLink
            // 
            this.chkTallyLink.AutoSize = true;
            this.chkTallyLink.BackColor = System.Drawing.Color.Transparent;
            this.chkTallyLink.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTallyLink.ForeColor = System.Drawing.Color.Black;
            this.chkTallyLink.Location = new System.Drawing.Point(15, 12);
            this.chkTallyLink.Name = "chkTallyLink";
            this.chkTallyLink.Size = new System.Drawing.Size(142, 20);
            this.chkTallyLink.TabIndex = 3;
            this.chkTallyLink.Text = "Activate Tally Link";
            this.chkTallyLink.UseVisualStyleBackColor = false;
            // 
            // frmTallyLinkMms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 498);
            this.Controls.Add(this.chkTallyLink);
            this.Controls.Add(this.pnlsales);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTallyLinkMms";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inventory Tally Link";
            this.Load += new System.EventHandler(this.frmTallyLinkMms_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmTallyLink_Paint);
            this.pnlsales.ResumeLayout(false);
            this.grpsales.ResumeLayout(false);
            this.grpsales.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdpayment)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdtaxcode)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grditem)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdmiscelleneous)).EndInit();
            this.grpbox1.ResumeLayout(false);
            this.grpbox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel pnlsales;
        private System.Windows.Forms.GroupBox grpsales;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView grdpayment;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.ComboBox cboledgeron;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox grpbox1;
        private System.Windows.Forms.RadioButton optpayment;
        private System.Windows.Forms.RadioButton optBill;
        private System.Windows.Forms.Button btnSalesOk;
        private System.Windows.Forms.Button btncloseSales;
        private System.Windows.Forms.DataGridView grdtaxcode;
        private System.Windows.Forms.DataGridView grditem;
        private System.Windows.Forms.DataGridView grdmiscelleneous;
        private System.Windows.Forms.TextBox txtpath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkcopydescription;
        private System.Windows.Forms.Button btngentallymaster;
        private System.Windows.Forms.CheckBox chkTallyLink;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn LedgerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
    }
}
