namespace Main
{
    partial class MdiAdmin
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.mnuAdmin = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTransaction = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCompInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuModuleInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRole = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEmployee = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditorConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBackupRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReset = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMiscMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExpenseHead = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExpenseEntry = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTallyPosting = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAdmin,
            this.mnuMaster,
            this.mnuTransaction});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(800, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // mnuAdmin
            // 
            this.mnuAdmin.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCompInfo,
            this.mnuModuleInfo,
            this.mnuProperty,
            this.mnuRole,
            this.mnuEmployee,
            this.mnuEditorConfig,
            this.mnuBackupRestore,
            this.mnuReset,
            this.mnuExit});
            this.mnuAdmin.Name = "mnuAdmin";
            this.mnuAdmin.Text = "&Admin";
            // 
            // mnuCompInfo
            // 
            this.mnuCompInfo.Name = "mnuCompInfo";
            this.mnuCompInfo.Size = new System.Drawing.Size(200, 22);
            this.mnuCompInfo.Text = "Company Information";
            this.mnuCompInfo.Click += new System.EventHandler(this.mnuCompInfo_Click);
            // 
            // mnuModuleInfo
            // 
            this.mnuModuleInfo.Name = "mnuModuleInfo";
            this.mnuModuleInfo.Size = new System.Drawing.Size(200, 22);
            this.mnuModuleInfo.Text = "Module Information";
            this.mnuModuleInfo.Click += new System.EventHandler(this.mnuModuleInfo_Click);
            // 
            // mnuProperty
            // 
            this.mnuProperty.Name = "mnuProperty";
            this.mnuProperty.Size = new System.Drawing.Size(200, 22);
            this.mnuProperty.Text = "Property Master";
            this.mnuProperty.Click += new System.EventHandler(this.mnuProperty_Click);
            // 
            // mnuRole
            // 
            this.mnuRole.Name = "mnuRole";
            this.mnuRole.Size = new System.Drawing.Size(200, 22);
            this.mnuRole.Text = "Role Master";
            this.mnuRole.Click += new System.EventHandler(this.mnuRole_Click);
            // 
            // mnuEmployee
            // 
            this.mnuEmployee.Name = "mnuEmployee";
            this.mnuEmployee.Size = new System.Drawing.Size(200, 22);
            this.mnuEmployee.Text = "Employee Information";
            this.mnuEmployee.Click += new System.EventHandler(this.mnuEmployee_Click);
            // 
            // mnuEditorConfig
            // 
            this.mnuEditorConfig.Name = "mnuEditorConfig";
            this.mnuEditorConfig.Size = new System.Drawing.Size(200, 22);
            this.mnuEditorConfig.Text = "Editor Configuration";
            this.mnuEditorConfig.Click += new System.EventHandler(this.mnuEditorConfig_Click);
            // 
            // mnuBackupRestore
            // 
            this.mnuBackupRestore.Name = "mnuBackupRestore";
            this.mnuBackupRestore.Size = new System.Drawing.Size(200, 22);
            this.mnuBackupRestore.Text = "Backup / Restore";
            this.mnuBackupRestore.Click += new System.EventHandler(this.mnuBackupRestore_Click);
            // 
            // mnuReset
            // 
            this.mnuReset.Name = "mnuReset";
            this.mnuReset.Size = new System.Drawing.Size(200, 22);
            this.mnuReset.Text = "Transaction Reset";
            this.mnuReset.Click += new System.EventHandler(this.mnuReset_Click);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(200, 22);
            this.mnuExit.Text = "Exit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // mnuMaster
            // 
            this.mnuMaster.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMiscMaster,
            this.mnuExpenseHead});
            this.mnuMaster.Name = "mnuMaster";
            this.mnuMaster.Text = "&Master";
            // 
            // mnuMiscMaster
            // 
            this.mnuMiscMaster.Name = "mnuMiscMaster";
            this.mnuMiscMaster.Size = new System.Drawing.Size(200, 22);
            this.mnuMiscMaster.Text = "Miscellaneous Master";
            this.mnuMiscMaster.Click += new System.EventHandler(this.mnuMiscMaster_Click);
            // 
            // mnuExpenseHead
            // 
            this.mnuExpenseHead.Name = "mnuExpenseHead";
            this.mnuExpenseHead.Size = new System.Drawing.Size(200, 22);
            this.mnuExpenseHead.Text = "Expense Head Master";
            this.mnuExpenseHead.Click += new System.EventHandler(this.mnuExpenseHead_Click);
            // 
            // mnuTransaction
            // 
            this.mnuTransaction.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExpenseEntry,
            this.mnuTallyPosting});
            this.mnuTransaction.Name = "mnuTransaction";
            this.mnuTransaction.Text = "&Transaction";
            // 
            // mnuExpenseEntry
            // 
            this.mnuExpenseEntry.Name = "mnuExpenseEntry";
            this.mnuExpenseEntry.Size = new System.Drawing.Size(200, 22);
            this.mnuExpenseEntry.Text = "Expense Entry";
            this.mnuExpenseEntry.Click += new System.EventHandler(this.mnuExpenseEntry_Click);
            // 
            // mnuTallyPosting
            // 
            this.mnuTallyPosting.Name = "mnuTallyPosting";
            this.mnuTallyPosting.Size = new System.Drawing.Size(200, 22);
            this.mnuTallyPosting.Text = "Tally Posting";
            this.mnuTallyPosting.Click += new System.EventHandler(this.mnuTallyPosting_Click);
            // 
            // MdiAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.menuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MdiAdmin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Administration";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem mnuAdmin;
        private System.Windows.Forms.ToolStripMenuItem mnuMaster;
        private System.Windows.Forms.ToolStripMenuItem mnuTransaction;
        private System.Windows.Forms.ToolStripMenuItem mnuCompInfo;
        private System.Windows.Forms.ToolStripMenuItem mnuModuleInfo;
        private System.Windows.Forms.ToolStripMenuItem mnuProperty;
        private System.Windows.Forms.ToolStripMenuItem mnuRole;
        private System.Windows.Forms.ToolStripMenuItem mnuEmployee;
        private System.Windows.Forms.ToolStripMenuItem mnuEditorConfig;
        private System.Windows.Forms.ToolStripMenuItem mnuBackupRestore;
        private System.Windows.Forms.ToolStripMenuItem mnuReset;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripMenuItem mnuMiscMaster;
        private System.Windows.Forms.ToolStripMenuItem mnuExpenseHead;
        private System.Windows.Forms.ToolStripMenuItem mnuExpenseEntry;
        private System.Windows.Forms.ToolStripMenuItem mnuTallyPosting;
    }
}
