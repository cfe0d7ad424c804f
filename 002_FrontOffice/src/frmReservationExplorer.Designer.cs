namespace FrontOffice
{
    partial class frmReservationExplorer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReservationExplorer));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblCaption = new System.Windows.Forms.Label();
            this.dtpdepdate = new System.Windows.Forms.DateTimePicker();
            this.label20 = new System.Windows.Forms.Label();
            this.dtparrdate = new System.Windows.Forms.DateTimePicker();
            this.label19 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.optsummary = new System.Windows.Forms.RadioButton();
            this.optdetail = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnprint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnshow = new System.Windows.Forms.Button();
            this.paneldetail = new System.Windows.Forms.Panel();
            this.grd = new System.Windows.Forms.DataGridView();
            this.panelsummary = new System.Windows.Forms.Panel();
            this.grds = new System.Windows.Forms.DataGridView();
            this.RoomTypeS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Statuss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GuestName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArrDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DepDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoomType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tariff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rooms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Advance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.paneldetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.panelsummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grds)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption.Font = new System.Drawing.Font("Engravers MT", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.ForeColor = System.Drawing.Color.Black;
            this.lblCaption.Location = new System.Drawing.Point(4, 3);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(1003, 19);
            this.lblCaption.TabIndex = 133;
            this.lblCaption.Text = "Reservation Chart";
            this.lblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtpdepdate
            // 
            this.dtpdepdate.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.dtpdepdate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpdepdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpdepdate.Location = new System.Drawing.Point(328, 37);
            this.dtpdepdate.Name = "dtpdepdate";
            this.dtpdepdate.Size = new System.Drawing.Size(113, 23);
            this.dtpdepdate.TabIndex = 135;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(260, 40);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(59, 16);
            this.label20.TabIndex = 137;
            this.label20.Text = "To Date";
            // 
            // dtparrdate
            // 
            this.dtparrdate.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.dtparrdate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtparrdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtparrdate.Location = new System.Drawing.Point(99, 37);
            this.dtparrdate.Name = "dtparrdate";
            this.dtparrdate.Size = new System.Drawing.Size(143, 23);
            this.dtparrdate.TabIndex = 134;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(11, 40);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(75, 16);
            this.label19.TabIndex = 136;
            this.label19.Text = "From Date";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.optsummary);
            this.panel1.Controls.Add(this.optdetail);
            this.panel1.Location = new System.Drawing.Point(500, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(167, 35);
            this.panel1.TabIndex = 140;
            // 
            // optsummary
            // 
            this.optsummary.AutoSize = true;
            this.optsummary.Location = new System.Drawing.Point(76, 7);
            this.optsummary.Name = "optsummary";
            this.optsummary.Size = new System.Drawing.Size(85, 20);
            this.optsummary.TabIndex = 1;
            this.optsummary.Text = "Summary";
            this.optsummary.UseVisualStyleBackColor = true;
            this.optsummary.CheckedChanged += new System.EventHandler(this.optsummary_CheckedChanged);
            // 
            // optdetail
            // 
            this.optdetail.AutoSize = true;
            this.optdetail.Checked = true;
            this.optdetail.Location = new System.Drawing.Point(8, 6);
            this.optdetail.Name = "optdetail";
            this.optdetail.Size = new System.Drawing.Size(62, 20);
            this.optdetail.TabIndex = 0;
            this.optdetail.TabStop = true;
            this.optdetail.Text = "Detail";
            this.optdetail.UseVisualStyleBackColor = true;
            this.optdetail.CheckedChanged += new System.EventHandler(this.optdetail_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.btnprint);
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Controls.Add(this.btnshow);
            this.panel2.Location = new System.Drawing.Point(677, 26);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(320, 49);
            this.panel2.TabIndex = 141;
            // 
            // btnprint
            // 
            this.btnprint.BackColor = System.Drawing.Color.White;
            this.btnprint.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnprint.ForeColor = System.Drawing.Color.Black;
            this.btnprint.Image = ((System.Drawing.Image)(resources.GetObject("btnprint.Image")));
            this.btnprint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnprint.Location = new System.Drawing.Point(109, 3);
            this.btnprint.Name = "btnprint";
            this.btnprint.Size = new System.Drawing.Size(104, 43);
            this.btnprint.TabIndex = 141;
            this.btnprint.Text = "Print";
            this.btnprint.UseVisualStyleBackColor = false;
            this.btnprint.Click += new System.EventHandler(this.btnprint_Click);
            this.btnprint.Paint += new System.Windows.Forms.PaintEventHandler(this.btnprint_Paint);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(213, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(104, 43);
            this.btnClose.TabIndex = 140;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Paint += new System.Windows.Forms.PaintEventHandler(this.btnClose_Paint);
            // 
            // btnshow
            // 
            this.btnshow.BackColor = System.Drawing.Color.White;
            this.btnshow.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnshow.ForeColor = System.Drawing.Color.Black;
            this.btnshow.Location = new System.Drawing.Point(5, 3);
            this.btnshow.Name = "btnshow";
            this.btnshow.Size = new System.Drawing.Size(104, 43);
            this.btnshow.TabIndex = 139;
            this.btnshow.Text = "Show";
            this.btnshow.UseVisualStyleBackColor = false;
            this.btnshow.Click += new System.EventHandler(this.btnshow_Click);
            this.btnshow.Paint += new System.Windows.Forms.PaintEventHandler(this.btnshow_Paint);
            // 
            // paneldetail
            // 
            this.paneldetail.Controls.Add(this.grd);
            this.paneldetail.Location = new System.Drawing.Point(7, 80);
            this.paneldetail.Name = "paneldetail";
            this.paneldetail.Size = new System.Drawing.Size(992, 553);
            this.paneldetail.TabIndex = 142;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.BackgroundColor = System.Drawing.Color.White;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ResNo,
            this.GuestName,
            this.Phone,
            this.Email,
            this.ArrDate,
            this.DepDate,
            this.Status,
            this.RoomType,
            this.Tariff,
            this.Rooms,
            this.Advance});
            this.grd.Location = new System.Drawing.Point(5, 5);
            this.grd.Name = "grd";
            this.grd.RowHeadersWidth = 25;
            this.grd.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(255)))), ((int)(((byte)(251)))));
            this.grd.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grd.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grd.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grd.RowTemplate.ReadOnly = true;
            this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd.Size = new System.Drawing.Size(984, 542);
            this.grd.TabIndex = 133;
            // 
            // panelsummary
            // 
            this.panelsummary.Controls.Add(this.grds);
            this.panelsummary.Location = new System.Drawing.Point(8, 100);
            this.panelsummary.Name = "panelsummary";
            this.panelsummary.Size = new System.Drawing.Size(991, 548);
            this.panelsummary.TabIndex = 144;
            this.panelsummary.Visible = false;
            // 
            // grds
            // 
            this.grds.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.grds.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grds.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(254)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grds.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grds.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grds.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RoomTypeS,
            this.Statuss});
            this.grds.EnableHeadersVisualStyles = false;
            this.grds.Location = new System.Drawing.Point(7, 7);
            this.grds.Name = "grds";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grds.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grds.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grds.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grds.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grds.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grds.RowTemplate.ReadOnly = true;
            this.grds.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grds.Size = new System.Drawing.Size(980, 536);
            this.grds.TabIndex = 0;
            // 
            // RoomTypeS
            // 
            this.RoomTypeS.HeaderText = "Room Type";
            this.RoomTypeS.Name = "RoomTypeS";
            this.RoomTypeS.Width = 200;
            // 
            // Statuss
            // 
            this.Statuss.HeaderText = "Status";
            this.Statuss.Name = "Statuss";
            // 
            // ResNo
            // 
            this.ResNo.HeaderText = "Res. No.";
            this.ResNo.Name = "ResNo";
            this.ResNo.Width = 90;
            // 
            // GuestName
            // 
            this.GuestName.HeaderText = "Guest Name";
            this.GuestName.Name = "GuestName";
            this.GuestName.Width = 170;
            // 
            // Phone
            // 
            this.Phone.HeaderText = "Phone";
            this.Phone.Name = "Phone";
            this.Phone.ReadOnly = true;
            this.Phone.Width = 90;
            // 
            // Email
            // 
            this.Email.HeaderText = "Email";
            this.Email.Name = "Email";
            this.Email.ReadOnly = true;
            this.Email.Width = 110;
            // 
            // ArrDate
            // 
            this.ArrDate.HeaderText = "Arr. Date";
            this.ArrDate.Name = "ArrDate";
            // 
            // DepDate
            // 
            this.DepDate.HeaderText = "Dep. Date";
            this.DepDate.Name = "DepDate";
            // 
            // Status
            // 
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.Width = 80;
            // 
            // RoomType
            // 
            this.RoomType.HeaderText = "Room Type";
            this.RoomType.Name = "RoomType";
            // 
            // Tariff
            // 
            this.Tariff.HeaderText = "Tariff";
            this.Tariff.Name = "Tariff";
            // 
            // Rooms
            // 
            this.Rooms.HeaderText = "Rooms";
            this.Rooms.Name = "Rooms";
            this.Rooms.Width = 60;
            // 
            // Advance
            // 
            this.Advance.HeaderText = "Advance";
            this.Advance.Name = "Advance";
            // 
            // frmReservationExplorer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.panelsummary);
            this.Controls.Add(this.paneldetail);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dtpdepdate);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.dtparrdate);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.lblCaption);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmReservationExplorer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reservation Chart";
            this.Load += new System.EventHandler(this.frmReservationExplorer_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmReservationExplorer_Paint);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.paneldetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.panelsummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grds)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.DateTimePicker dtpdepdate;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.DateTimePicker dtparrdate;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton optsummary;
        private System.Windows.Forms.RadioButton optdetail;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnshow;
        private System.Windows.Forms.Panel paneldetail;
        private System.Windows.Forms.DataGridView grd;
        private System.Windows.Forms.Button btnprint;
        private System.Windows.Forms.Panel panelsummary;
        private System.Windows.Forms.DataGridView grds;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomTypeS;
        private System.Windows.Forms.DataGridViewTextBoxColumn Statuss;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GuestName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Phone;
        private System.Windows.Forms.DataGridViewTextBoxColumn Email;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArrDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn DepDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tariff;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rooms;
        private System.Windows.Forms.DataGridViewTextBoxColumn Advance;
    }
}
