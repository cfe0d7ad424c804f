using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace FrontOffice;

public partial class frmDialogok : Form
{

    // Form overrides dispose to clean up the component list.
    [DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        if (disposing && components is not null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    [DebuggerStepThrough()]
    private void InitializeComponent()
    {
            var resources = new ComponentResourceManager(typeof(frmDialogok));
            lblcaption = new Label();
            lblmsg = new Label();
            btnshow = new Button();
            SuspendLayout();
            // 
            // lblcaption
            // 
            lblcaption.BackColor = Color.FromArgb(224, 224, 224);
            lblcaption.Font = new Font("Segoe UI", 21.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblcaption.ForeColor = Color.Black;
            lblcaption.Location = new Point(9, 8);
            lblcaption.Margin = new Padding(5, 0, 5, 0);
            lblcaption.Name = "lblcaption";
            lblcaption.Size = new Size(477, 41);
            lblcaption.TabIndex = 0;
            lblcaption.TextAlign = ContentAlignment.MiddleCenter;
            lblcaption.Paint += new PaintEventHandler(lblcaption_Paint);
            // 
            // lblmsg
            // 
            lblmsg.BackColor = Color.Transparent;
            lblmsg.Font = new Font("Segoe UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblmsg.ForeColor = Color.Black;
            lblmsg.Location = new Point(14, 154);
            lblmsg.Name = "lblmsg";
            lblmsg.Size = new Size(464, 125);
            lblmsg.TabIndex = 100;
            lblmsg.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnshow
            // 
            btnshow.BackColor = Color.Snow;
            btnshow.Font = new Font("Arial", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnshow.ForeColor = Color.Black;
            btnshow.Image = (Image)resources.GetObject("btnshow.Image");
            btnshow.ImageAlign = ContentAlignment.TopCenter;
            btnshow.Location = new Point(170, 400);
            btnshow.Name = "btnshow";
            btnshow.Size = new Size(154, 59);
            btnshow.TabIndex = 101;
            btnshow.Text = "OK";
            btnshow.TextAlign = ContentAlignment.BottomCenter;
            btnshow.UseVisualStyleBackColor = false;
            btnshow.Click += new EventHandler(btnshow_Click);
            btnshow.Paint += new PaintEventHandler(btnshow_Paint);
            // 
            // frmDialogok
            // 
            AutoScaleDimensions = new SizeF(10.0f, 19.0f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(493, 480);
            Controls.Add(btnshow);
            Controls.Add(lblmsg);
            Controls.Add(lblcaption);
            Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(5, 4, 5, 4);
            Name = "frmDialogok";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "frmmsgok";
            Load += new EventHandler(frmmsgok_Load);
            Paint += new PaintEventHandler(frmmsgok_Paint);
            ResumeLayout(false);
        }

    private Button btnshow;

    private IContainer components = null;
    public Label lblcaption;
    public Label lblmsg;
}
