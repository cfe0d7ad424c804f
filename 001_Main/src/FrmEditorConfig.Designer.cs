namespace Main
{
    partial class frmEditorConfig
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditorConfig));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.cboItemStyle = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtItemHeight = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboItemFontSize = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboItemFont = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.cboSubCategoryStyle = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtSubCategoryWidth = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbosubCategoryFontSize = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboSubCategoryFont = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button3 = new System.Windows.Forms.Button();
            this.cboCategotyStyle = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtCategoryWidth = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cboCategoryFontSize = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cboCategoryFont = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.button4 = new System.Windows.Forms.Button();
            this.cboItemGridStyle = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cboItemGridFontSize = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cboItemGridFont = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.btnRClose = new System.Windows.Forms.Button();
            this.btnROK = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnbackcolor2 = new System.Windows.Forms.Button();
            this.btnbackcolor1 = new System.Windows.Forms.Button();
            this.btngetItemImage = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.cboItemStyle);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtItemHeight);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cboItemFontSize);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cboItemFont);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(16, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(767, 59);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Item Button Config";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(629, 21);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(133, 27);
            this.button1.TabIndex = 8;
            this.button1.Text = "Sample Text";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            // 
            // cboItemStyle
            // 
            this.cboItemStyle.FormattingEnabled = true;
            this.cboItemStyle.Items.AddRange(new object[] {
            "Regular",
            "Bold",
            "Italic"});
            this.cboItemStyle.Location = new System.Drawing.Point(519, 24);
            this.cboItemStyle.Name = "cboItemStyle";
            this.cboItemStyle.Size = new System.Drawing.Size(102, 25);
            this.cboItemStyle.TabIndex = 7;
            this.cboItemStyle.Text = "Regular";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(477, 27);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 17);
            this.label10.TabIndex = 6;
            this.label10.Text = "Style";
            // 
            // txtItemHeight
            // 
            this.txtItemHeight.Location = new System.Drawing.Point(411, 24);
            this.txtItemHeight.Name = "txtItemHeight";
            this.txtItemHeight.Size = new System.Drawing.Size(53, 25);
            this.txtItemHeight.TabIndex = 5;
            this.txtItemHeight.Text = "100";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(358, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "Height";
            // 
            // cboItemFontSize
            // 
            this.cboItemFontSize.FormattingEnabled = true;
            this.cboItemFontSize.Location = new System.Drawing.Point(287, 25);
            this.cboItemFontSize.Name = "cboItemFontSize";
            this.cboItemFontSize.Size = new System.Drawing.Size(59, 25);
            this.cboItemFontSize.TabIndex = 3;
            this.cboItemFontSize.Text = "10";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(248, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Size";
            // 
            // cboItemFont
            // 
            this.cboItemFont.FormattingEnabled = true;
            this.cboItemFont.Location = new System.Drawing.Point(47, 24);
            this.cboItemFont.Name = "cboItemFont";
            this.cboItemFont.Size = new System.Drawing.Size(183, 25);
            this.cboItemFont.TabIndex = 1;
            this.cboItemFont.Text = "Arial";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Font";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.cboSubCategoryStyle);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.txtSubCategoryWidth);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.cbosubCategoryFontSize);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.cboSubCategoryFont);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(16, 74);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(767, 59);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sub Category Button Config";
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(629, 22);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(133, 27);
            this.button2.TabIndex = 10;
            this.button2.Text = "Sample Text";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            // 
            // cboSubCategoryStyle
            // 
            this.cboSubCategoryStyle.FormattingEnabled = true;
            this.cboSubCategoryStyle.Items.AddRange(new object[] {
            "Regular",
            "Bold",
            "Italic"});
            this.cboSubCategoryStyle.Location = new System.Drawing.Point(518, 25);
            this.cboSubCategoryStyle.Name = "cboSubCategoryStyle";
            this.cboSubCategoryStyle.Size = new System.Drawing.Size(102, 25);
            this.cboSubCategoryStyle.TabIndex = 9;
            this.cboSubCategoryStyle.Text = "Bold";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(476, 28);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 17);
            this.label13.TabIndex = 8;
            this.label13.Text = "Style";
            // 
            // txtSubCategoryWidth
            // 
            this.txtSubCategoryWidth.Location = new System.Drawing.Point(411, 24);
            this.txtSubCategoryWidth.Name = "txtSubCategoryWidth";
            this.txtSubCategoryWidth.Size = new System.Drawing.Size(53, 25);
            this.txtSubCategoryWidth.TabIndex = 5;
            this.txtSubCategoryWidth.Text = "95";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(358, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 17);
            this.label4.TabIndex = 4;
            this.label4.Text = "Width";
            // 
            // cbosubCategoryFontSize
            // 
            this.cbosubCategoryFontSize.FormattingEnabled = true;
            this.cbosubCategoryFontSize.Location = new System.Drawing.Point(287, 25);
            this.cbosubCategoryFontSize.Name = "cbosubCategoryFontSize";
            this.cbosubCategoryFontSize.Size = new System.Drawing.Size(59, 25);
            this.cbosubCategoryFontSize.TabIndex = 3;
            this.cbosubCategoryFontSize.Text = "10";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(248, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 17);
            this.label5.TabIndex = 2;
            this.label5.Text = "Size";
            // 
            // cboSubCategoryFont
            // 
            this.cboSubCategoryFont.FormattingEnabled = true;
            this.cboSubCategoryFont.Location = new System.Drawing.Point(47, 24);
            this.cboSubCategoryFont.Name = "cboSubCategoryFont";
            this.cboSubCategoryFont.Size = new System.Drawing.Size(183, 25);
            this.cboSubCategoryFont.TabIndex = 1;
            this.cboSubCategoryFont.Text = "Arial";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 26);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 17);
            this.label6.TabIndex = 0;
            this.label6.Text = "Font";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button3);
            this.groupBox3.Controls.Add(this.cboCategotyStyle);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.txtCategoryWidth);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.cboCategoryFontSize);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.cboCategoryFont);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Location = new System.Drawing.Point(16, 136);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(767, 59);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Category Button Config";
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.Location = new System.Drawing.Point(629, 22);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(133, 27);
            this.button3.TabIndex = 10;
            this.button3.Text = "Sample Text";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            // 
            // cboCategotyStyle
            // 
            this.cboCategotyStyle.FormattingEnabled = true;
            this.cboCategotyStyle.Items.AddRange(new object[] {
            "Regular",
            "Bold",
            "Italic"});
            this.cboCategotyStyle.Location = new System.Drawing.Point(518, 24);
            this.cboCategotyStyle.Name = "cboCategotyStyle";
            this.cboCategotyStyle.Size = new System.Drawing.Size(102, 25);
            this.cboCategotyStyle.TabIndex = 9;
            this.cboCategotyStyle.Text = "Bold";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(476, 27);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(35, 17);
            this.label14.TabIndex = 8;
            this.label14.Text = "Style";
            // 
            // txtCategoryWidth
            // 
            this.txtCategoryWidth.Location = new System.Drawing.Point(411, 24);
            this.txtCategoryWidth.Name = "txtCategoryWidth";
            this.txtCategoryWidth.Size = new System.Drawing.Size(53, 25);
            this.txtCategoryWidth.TabIndex = 5;
            this.txtCategoryWidth.Text = "105";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(358, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 17);
            this.label7.TabIndex = 4;
            this.label7.Text = "Width";
            // 
            // cboCategoryFontSize
            // 
            this.cboCategoryFontSize.FormattingEnabled = true;
            this.cboCategoryFontSize.Location = new System.Drawing.Point(287, 25);
            this.cboCategoryFontSize.Name = "cboCategoryFontSize";
            this.cboCategoryFontSize.Size = new System.Drawing.Size(59, 25);
            this.cboCategoryFontSize.TabIndex = 3;
            this.cboCategoryFontSize.Text = "10";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(248, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 17);
            this.label8.TabIndex = 2;
            this.label8.Text = "Size";
            // 
            // cboCategoryFont
            // 
            this.cboCategoryFont.FormattingEnabled = true;
            this.cboCategoryFont.Location = new System.Drawing.Point(47, 24);
            this.cboCategoryFont.Name = "cboCategoryFont";
            this.cboCategoryFont.Size = new System.Drawing.Size(183, 25);
            this.cboCategoryFont.TabIndex = 1;
            this.cboCategoryFont.Text = "Arial";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 26);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 17);
            this.label9.TabIndex = 0;
            this.label9.Text = "Font";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.button4);
            this.groupBox4.Controls.Add(this.cboItemGridStyle);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.cboItemGridFontSize);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.cboItemGridFont);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Location = new System.Drawing.Point(16, 197);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(767, 59);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Item Grid Config";
            // 
            // button4
            // 
            this.button4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.Location = new System.Drawing.Point(629, 25);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(133, 27);
            this.button4.TabIndex = 10;
            this.button4.Text = "Sample Text";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Visible = false;
            // 
            // cboItemGridStyle
            // 
            this.cboItemGridStyle.FormattingEnabled = true;
            this.cboItemGridStyle.Items.AddRange(new object[] {
            "Regular",
            "Bold",
            "Italic"});
            this.cboItemGridStyle.Location = new System.Drawing.Point(395, 26);
            this.cboItemGridStyle.Name = "cboItemGridStyle";
            this.cboItemGridStyle.Size = new System.Drawing.Size(102, 25);
            this.cboItemGridStyle.TabIndex = 9;
            this.cboItemGridStyle.Text = "Regular";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(353, 29);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(35, 17);
            this.label15.TabIndex = 8;
            this.label15.Text = "Style";
            // 
            // cboItemGridFontSize
            // 
            this.cboItemGridFontSize.FormattingEnabled = true;
            this.cboItemGridFontSize.Location = new System.Drawing.Point(287, 25);
            this.cboItemGridFontSize.Name = "cboItemGridFontSize";
            this.cboItemGridFontSize.Size = new System.Drawing.Size(58, 25);
            this.cboItemGridFontSize.TabIndex = 3;
            this.cboItemGridFontSize.Text = "10";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(248, 27);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 17);
            this.label11.TabIndex = 2;
            this.label11.Text = "Size";
            // 
            // cboItemGridFont
            // 
            this.cboItemGridFont.FormattingEnabled = true;
            this.cboItemGridFont.Location = new System.Drawing.Point(47, 24);
            this.cboItemGridFont.Name = "cboItemGridFont";
            this.cboItemGridFont.Size = new System.Drawing.Size(183, 25);
            this.cboItemGridFont.TabIndex = 1;
            this.cboItemGridFont.Text = "Segoe UI Historic";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 26);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(33, 17);
            this.label12.TabIndex = 0;
            this.label12.Text = "Font";
            // 
            // btnRClose
            // 
            this.btnRClose.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRClose.Image = ((System.Drawing.Image)(resources.GetObject("btnRClose.Image")));
            this.btnRClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRClose.Location = new System.Drawing.Point(422, 324);
            this.btnRClose.Name = "btnRClose";
            this.btnRClose.Size = new System.Drawing.Size(102, 42);
            this.btnRClose.TabIndex = 96;
            this.btnRClose.Text = "Close";
            this.btnRClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRClose.UseVisualStyleBackColor = true;
            this.btnRClose.Click += new System.EventHandler(this.btnRClose_Click);
            // 
            // btnROK
            // 
            this.btnROK.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnROK.Image = ((System.Drawing.Image)(resources.GetObject("btnROK.Image")));
            this.btnROK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnROK.Location = new System.Drawing.Point(318, 324);
            this.btnROK.Name = "btnROK";
            this.btnROK.Size = new System.Drawing.Size(102, 42);
            this.btnROK.TabIndex = 95;
            this.btnROK.Text = "Save";
            this.btnROK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnROK.UseVisualStyleBackColor = true;
            this.btnROK.Click += new System.EventHandler(this.btnROK_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnbackcolor2);
            this.groupBox5.Controls.Add(this.btnbackcolor1);
            this.groupBox5.Location = new System.Drawing.Point(18, 261);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(767, 59);
            this.groupBox5.TabIndex = 97;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Form Backcolor";
            // 
            // btnbackcolor2
            // 
            this.btnbackcolor2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnbackcolor2.Location = new System.Drawing.Point(163, 19);
            this.btnbackcolor2.Name = "btnbackcolor2";
            this.btnbackcolor2.Size = new System.Drawing.Size(92, 26);
            this.btnbackcolor2.TabIndex = 3;
            this.btnbackcolor2.UseVisualStyleBackColor = false;
            this.btnbackcolor2.Click += new System.EventHandler(this.btnbackcolor2_Click);
            // 
            // btnbackcolor1
            // 
            this.btnbackcolor1.BackColor = System.Drawing.Color.White;
            this.btnbackcolor1.Location = new System.Drawing.Point(66, 19);
            this.btnbackcolor1.Name = "btnbackcolor1";
            this.btnbackcolor1.Size = new System.Drawing.Size(92, 26);
            this.btnbackcolor1.TabIndex = 2;
            this.btnbackcolor1.UseVisualStyleBackColor = false;
            this.btnbackcolor1.Click += new System.EventHandler(this.btnbackcolor1_Click);
            // 
            // btngetItemImage
            // 
            this.btngetItemImage.Location = new System.Drawing.Point(660, 324);
            this.btngetItemImage.Name = "btngetItemImage";
            this.btngetItemImage.Size = new System.Drawing.Size(115, 40);
            this.btngetItemImage.TabIndex = 98;
            this.btngetItemImage.Text = "Get Item Images";
            this.btngetItemImage.UseVisualStyleBackColor = true;
            this.btngetItemImage.Click += new System.EventHandler(this.btngetItemImage_Click);
            // 
            // frmEditorConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 387);
            this.Controls.Add(this.btngetItemImage);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.btnRClose);
            this.Controls.Add(this.btnROK);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmEditorConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Editor Configuration";
            this.Load += new System.EventHandler(this.frmEditorConfig_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmEditorConfig_Paint);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboItemFont;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtItemHeight;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboItemFontSize;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtSubCategoryWidth;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbosubCategoryFontSize;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboSubCategoryFont;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtCategoryWidth;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cboCategoryFontSize;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboCategoryFont;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox cboItemGridFontSize;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cboItemGridFont;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnRClose;
        private System.Windows.Forms.Button btnROK;
        private System.Windows.Forms.ComboBox cboItemStyle;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cboSubCategoryStyle;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cboCategotyStyle;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cboItemGridStyle;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button btnbackcolor2;
        private System.Windows.Forms.Button btnbackcolor1;
        private System.Windows.Forms.Button btngetItemImage;
    }
}
