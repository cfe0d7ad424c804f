using System;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using QRCoder;

namespace Main
{
    /// <summary>
    /// Makes a QR code picture of the text typed (for example a table's ordering link or a UPI
    /// payment string) and saves it as QRCode.png in the program folder for printing.
    /// </summary>
    public partial class frmQrCodeGenerator : Form
    {
        public frmQrCodeGenerator()
        {
            InitializeComponent();
        }

        private void btngenerate_Click(object sender, EventArgs e)
        {
            if (txtqrtext.Text == "")
            {
                MessageBox.Show("QR Text Can't be Blank", "QR Code");
                return;
            }
            using (QRCodeGenerator generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(txtqrtext.Text, QRCodeGenerator.ECCLevel.Q))
            using (QRCode code = new QRCode(data))
            {
                picqr.Image = code.GetGraphic(10);
            }
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            if (picqr.Image == null)
            {
                MessageBox.Show("Generate the QR Code first", "QR Code");
                return;
            }
            string file = Path.Combine(Application.StartupPath, "QRCode.png");
            picqr.Image.Save(file, ImageFormat.Png);
            MessageBox.Show("QR Code saved into " + file, "QR Code");
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
