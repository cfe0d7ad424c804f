namespace FrontOffice
{
    partial class frmRoomMaster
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRoomMaster));
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.cmdok = new System.Windows.Forms.Button();
            this.cmdNew = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cboroomno = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboroomtype = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this.grd = new System.Windows.Forms.DataGridView();
            this.label9 = new System.Windows.Forms.Label();
            this.cboFloor = new System.Windows.Forms.ComboBox();
            this.btnfloor = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grdrate = new System.Windows.Forms.DataGridView();
            this.MealPlan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoubleOcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btncatnew = new System.Windows.Forms.Button();
            this.btnroomhelp = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Exit = new System.Windows.Forms.ToolStripButton();
            this.toolprint = new System.Windows.Forms.ToolStripButton();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdrate)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.btnDelete);
            this.panel2.Controls.Add(this.cmdok);
            this.panel2.Controls.Add(this.cmdNew);
            this.panel2.Controls.Add(this.cmdClose);
            this.panel2.Location = new System.Drawing.Point(77, 318);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(420, 51);
            this.panel2.TabIndex = 31;
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(209, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(102, 44);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            // 
            // cmdok
            // 
            this.cmdok.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdok.Image = ((System.Drawing.Image)(resources.GetObject("cmdok.Image")));
            this.cmdok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdok.Location = new System.Drawing.Point(3, 2);
            this.cmdok.Name = "cmdok";
            this.cmdok.Size = new System.Drawing.Size(102, 44);
            this.cmdok.TabIndex = 5;
            this.cmdok.Text = "Save";
            this.cmdok.UseVisualStyleBackColor = true;
            this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
            // 
            // cmdNew
            // 
            this.cmdNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNew.Image = ((System.Drawing.Image)(resources.GetObject("cmdNew.Image")));
            this.cmdNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNew.Location = new System.Drawing.Point(106, 2);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Size = new System.Drawing.Size(102, 44);
            this.cmdNew.TabIndex = 6;
            this.cmdNew.Text = "Clear";
            this.cmdNew.UseVisualStyleBackColor = true;
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.Image = ((System.Drawing.Image)(resources.GetObject("cmdClose.Image")));
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new System.Drawing.Point(312, 2);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(102, 44);
            this.cmdClose.TabIndex = 9;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Brown;
            this.label1.Location = new System.Drawing.Point(104, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 16);
            this.label1.TabIndex = 32;
            this.label1.Text = "Room No";
            // 
            // cboroomno
            // 
            this.cboroomno.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.cboroomno.ForeColor = System.Drawing.Color.Black;
            this.cboroomno.FormattingEnabled = true;
            this.cboroomno.Location = new System.Drawing.Point(218, 36);
            this.cboroomno.MaxLength = 20;
            this.cboroomno.Name = "cboroomno";
            this.cboroomno.Size = new System.Drawing.Size(121, 24);
            this.cboroomno.TabIndex = 0;
            this.cboroomno.SelectedIndexChanged += new System.EventHandler(this.cboroomno_SelectedIndexChanged);
            this.cboroomno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboroomno_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Brown;
            this.label2.Location = new System.Drawing.Point(104, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 16);
            this.label2.TabIndex = 34;
            this.label2.Text = "Room Type";
            // 
            // cboroomtype
            // 
            this.cboroomtype.ForeColor = System.Drawing.Color.Black;
            this.cboroomtype.FormattingEnabled = true;
            this.cboroomtype.Location = new System.Drawing.Point(218, 65);
            this.cboroomtype.Name = "cboroomtype";
            this.cboroomtype.Size = new System.Drawing.Size(181, 24);
            this.cboroomtype.TabIndex = 1;
            this.cboroomtype.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboroomtype_KeyDown);
            this.cboroomtype.Leave += new System.EventHandler(this.cboroomtype_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(104, 126);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 16);
            this.label7.TabIndex = 42;
            this.label7.Text = "Remark";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Brown;
            this.label8.Location = new System.Drawing.Point(104, 154);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 16);
            this.label8.TabIndex = 43;
            this.label8.Text = "Status";
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.txtRemark.ForeColor = System.Drawing.Color.Black;
            this.txtRemark.Location = new System.Drawing.Point(218, 124);
            this.txtRemark.MaxLength = 50;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(295, 22);
            this.txtRemark.TabIndex = 3;
            this.txtRemark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemark_KeyDown);
            // 
            // cboStatus
            // 
            this.cboStatus.ForeColor = System.Drawing.Color.Black;
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Items.AddRange(new object[] {
            "Active",
            "Inactive"});
            this.cboStatus.Location = new System.Drawing.Point(218, 152);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(121, 24);
            this.cboStatus.TabIndex = 4;
            this.cboStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboStatus_KeyDown);
            this.cboStatus.Leave += new System.EventHandler(this.cboStatus_Leave);
            // 
            // grd
            // 
            this.grd.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd.Location = new System.Drawing.Point(5, 371);
            this.grd.Name = "grd";
            this.grd.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grd.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grd.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grd.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grd.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grd.RowTemplate.ReadOnly = true;
            this.grd.Size = new System.Drawing.Size(552, 201);
            this.grd.TabIndex = 48;
            this.grd.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellContentClick);
            this.grd.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grd_CellPainting);
            this.grd.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grd_RowHeaderMouseClick);
            this.grd.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grd_RowHeaderMouseClick);
            this.grd.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grd_RowHeaderMouseDoubleClick);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(105, 94);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(36, 16);
            this.label9.TabIndex = 50;
            this.label9.Text = "Floor";
            // 
            // cboFloor
            // 
            this.cboFloor.FormattingEnabled = true;
            this.cboFloor.Location = new System.Drawing.Point(218, 95);
            this.cboFloor.Name = "cboFloor";
            this.cboFloor.Size = new System.Drawing.Size(121, 24);
            this.cboFloor.TabIndex = 2;
            this.cboFloor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboFloor_KeyDown);
            // 
            // btnfloor
            // 
            this.btnfloor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnfloor.Location = new System.Drawing.Point(342, 94);
            this.btnfloor.Name = "btnfloor";
            this.btnfloor.Size = new System.Drawing.Size(27, 26);
            this.btnfloor.TabIndex = 11;
            this.btnfloor.Text = "...";
            this.btnfloor.UseVisualStyleBackColor = false;
            this.btnfloor.Click += new System.EventHandler(this.btnfloor_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grdrate);
            this.groupBox1.Location = new System.Drawing.Point(107, 178);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(406, 137);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Room Rate";
            // 
            // grdrate
            // 
            this.grdrate.BackgroundColor = System.Drawing.Color.White;
            this.grdrate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdrate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MealPlan,
            this.Rate,
            this.DoubleOcc});
            this.grdrate.Location = new System.Drawing.Point(3, 19);
            this.grdrate.Name = "grdrate";
            this.grdrate.Size = new System.Drawing.Size(397, 115);
            this.grdrate.TabIndex = 0;
            // 
            // MealPlan
            // 
            this.MealPlan.HeaderText = "Meal Plan";
            this.MealPlan.Name = "MealPlan";
            // 
            // Rate
            // 
            this.Rate.HeaderText = "Single Occ.";
            this.Rate.Name = "Rate";
            // 
            // DoubleOcc
            // 
            this.DoubleOcc.HeaderText = "Double Occ.";
            this.DoubleOcc.Name = "DoubleOcc";
            this.DoubleOcc.Width = 120;
            // 
            // btncatnew
            // 
            this.btncatnew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btncatnew.Image = ((System.Drawing.Image)(resources.GetObject("btncatnew.Image")));
            this.btncatnew.Location = new System.Drawing.Point(368, 94);
            this.btncatnew.Name = "btncatnew";
            this.btncatnew.Size = new System.Drawing.Size(25, 25);
            this.btncatnew.TabIndex = 12;
            this.btncatnew.UseVisualStyleBackColor = false;
            this.btncatnew.Click += new System.EventHandler(this.btncatnew_Click);
            // 
            // btnroomhelp
            // 
            this.btnroomhelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnroomhelp.Location = new System.Drawing.Point(342, 35);
            this.btnroomhelp.Name = "btnroomhelp";
            this.btnroomhelp.Size = new System.Drawing.Size(27, 26);
            this.btnroomhelp.TabIndex = 10;
            this.btnroomhelp.Text = "...";
            this.btnroomhelp.UseVisualStyleBackColor = false;
            this.btnroomhelp.Click += new System.EventHandler(this.btnroomhelp_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Exit,
            this.toolprint});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(560, 25);
            this.toolStrip1.TabIndex = 54;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Exit
            // 
            this.Exit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Exit.Image = ((System.Drawing.Image)(resources.GetObject("Exit.Image")));
            this.Exit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Exit.Name = "Exit";
            this.Exit.Size = new System.Drawing.Size(23, 22);
            this.Exit.Text = "toolclose";
            this.Exit.ToolTipText = "Close";
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            // 
            // toolprint
            // 
            this.toolprint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolprint.Image = ((System.Drawing.Image)(resources.GetObject("toolprint.Image")));
            this.toolprint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolprint.Name = "toolprint";
            this.toolprint.Size = new System.Drawing.Size(23, 22);
            this.toolprint.Text = "Print";
            this.toolprint.Click += new System.EventHandler(this.toolprint_Click);
            // 
            // frmRoomMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 576);
            this.ControlBox = false;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.btnroomhelp);
            this.Controls.Add(this.btncatnew);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnfloor);
            this.Controls.Add(this.cboFloor);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.cboStatus);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cboroomtype);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboroomno);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmRoomMaster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Room Master";
            this.Load += new System.EventHandler(this.frmRoomMaster_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmRoomMaster_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRoomMaster_KeyDown);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdrate)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button cmdok;
        private System.Windows.Forms.Button cmdNew;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboroomno;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboroomtype;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.ComboBox cboStatus;
        private System.Windows.Forms.DataGridView grd;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cboFloor;
        private System.Windows.Forms.Button btnfloor;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView grdrate;
        private System.Windows.Forms.Button btncatnew;
        private System.Windows.Forms.Button btnroomhelp;
        private System.Windows.Forms.DataGridViewTextBoxColumn MealPlan;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoubleOcc;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Exit;
        private System.Windows.Forms.ToolStripButton toolprint;
    }
}
