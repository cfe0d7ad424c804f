namespace Main
{
    partial class frmMultiColumnHelpItem
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmMultiColumnHelpItem
            // 
            this.Name = "frmMultiColumnHelpItem";
            this.Text = "Item Help";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
