/*
 * A borderless OK dialog whose public caption and message labels are set by the caller, and whose
 * button closes it. On load, the button gets a vertical gradient background and a text colour
 * taken from global.objmain. Each paint of the form draws a gradient background and a thick outset
 * border, and the caption and button each draw a thinner outset border of their own.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmDialogok
    {
        public frmDialogok()
        {
            InitializeComponent();
        }

        private void btnshow_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmmsgok_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The 90-degree angle runs the gradient top to bottom across the whole client
                // area; any exception here is swallowed, so the gradient is skipped but the border
                // below is still drawn.
                using (var oBrush = new LinearGradientBrush(ClientRectangle, @global.objmain.Get_FormBackColor1(), @global.objmain.Get_FormBackColor2(), 90f))
                {
                    e.Graphics.FillRectangle(oBrush, ClientRectangle);
                }
            }
            catch
            {
            }

            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset);
        }

        private void ColorButton()
        {
            // The bitmap is sized to btnshow once at load, so later changes to the button's size
            // do not rebuild it.
            var img = new Bitmap(btnshow.Width, btnshow.Height);
            using (Graphics oGraphic = Graphics.FromImage(img))
            {
                var rect = new Rectangle(0, 0, img.Width, img.Height);

                using (var oBrush = new LinearGradientBrush(rect, @global.objmain.Get_btnbackcolor1(), @global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    oGraphic.FillRectangle(oBrush, rect);
                }
            }

            // Every Button placed directly on the form shares this one bitmap and gets the same
            // text colour.
            foreach (Control ctrl in Controls.OfType<Button>())
            {
                ctrl.BackgroundImage = img;
                ctrl.ForeColor = @global.objmain.Get_btnForecolor();
            }
        }

        private void frmmsgok_Load(object sender, EventArgs e)
        {
            ColorButton();
        }

        private void lblcaption_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 5-pixel outset border on all four sides, half the thickness of the form's
            // border.
            ControlPaint.DrawBorder(e.Graphics, lblcaption.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        private void btnshow_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnshow.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }
    }
}
