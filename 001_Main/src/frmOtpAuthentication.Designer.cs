namespace Main
{
    partial class frmOtpAuthentication
    {
        #region Windows Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // frmOtpAuthentication
            //
            this.Name = "frmOtpAuthentication";
            this.Text = "WhatsApp Setup (POS)";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
