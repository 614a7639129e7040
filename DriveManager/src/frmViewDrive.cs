/*
 * Shows one drive in a fixed dialog. On load two labels get used and free space in megabytes, and
 * each paint draws a circle whose red sector covers the used share.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WMIAccess;

namespace DriveManager
{
    public partial class frmViewDrive : Form
    {
        private clsDrive _Drive;

        public frmViewDrive(clsDrive drive)
        {
            InitializeComponent();
            _Drive = drive;
        }

        private void frmViewDrive_Load(object sender, EventArgs e)
        {
            Bind();
        }

        private void Bind()
        {
            // Dividing by 1048576 (1024 × 1024) turns bytes into megabytes.
            lblUsedSpace.Text = "Used Space: " + (_Drive.UsedSpace / 1048576).ToString() + "MB";
            lblFreeSpace.Text = "Free Space: " + (_Drive.FreeSpace / 1048576).ToString() + "MB";
            lblUsedSpace.BackColor = Color.Orange;
            lblFreeSpace.BackColor = Color.LightGreen;
        }

        private void frmViewDrive_Paint(object sender, PaintEventArgs e)
        {
            // The float cast keeps the fraction. For example, 30 GB used of 120 GB gives 0.25 ×
            // 360 = 90 degrees.
            float usedSpaceAngle = ((float)_Drive.UsedSpace / _Drive.Size) * 360;

            // Both sides use the client width minus the 10-pixel margins, so the ellipse is a true
            // circle.
            Rectangle circleRectangle = new Rectangle(10, 10, this.ClientSize.Width - 20, this.ClientSize.Width - 20);

            Brush redBrush = new System.Drawing.Drawing2D.LinearGradientBrush(circleRectangle, Color.Red, Color.Orange, 0F);
            Brush blueBrush = new System.Drawing.Drawing2D.LinearGradientBrush(circleRectangle, Color.Green, Color.Turquoise, 0F);

            e.Graphics.FillEllipse(blueBrush, circleRectangle);
            // The green disc is drawn first and the sector over it, starting at -90 degrees, the
            // top of the circle.
            e.Graphics.FillPie(redBrush, circleRectangle, -90, usedSpaceAngle);
            redBrush.Dispose();
            blueBrush.Dispose();
        }
    }
}
