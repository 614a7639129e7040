/*
 * One row per drive. Load fills the labels and the progress bar from the drive, Paint fills a
 * gradient background that turns red when the drive is critical low, and View opens frmViewDrive
 * centred over the parent form.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using WMIAccess;

namespace DriveManager
{
    public partial class usrDrive : UserControl
    {
        private clsDrive _Drive;
        public usrDrive(clsDrive Drive)
        {
            _Drive = Drive;
            InitializeComponent();
        }

        /// <summary>
        /// Load casts Parent to Form, so the control must sit directly on a Form.
        /// </summary>
        private void usrDrive_Load(object sender, EventArgs e)
        {
            ((Form)this.Parent).TransparencyKey = System.Drawing.Color.HotPink;
            Bind();
        }

        private void Bind()
        {
            this.lblVolumeName.Text = (_Drive.VolumeName != "") ? _Drive.VolumeName : "Unnamed Volume";
            this.lblSerialNumber.Text = "Serial Number: " + _Drive.VolumeSerialNumber;
            // The bar is scaled in megabytes with Value set to free space, so it shows the free
            // share rather than the used share.
            this.pbStatus.Maximum = Convert.ToInt32(_Drive.Size / 1048576);
            this.pbStatus.Minimum = 0;
            this.pbStatus.Value = Convert.ToInt32(_Drive.FreeSpace / 1048576);
            // A zero-size drive leaves the percentage label empty. For example, 40960 MB free of
            // 102400 MB gives 40%.
            if (this.pbStatus.Maximum != 0)
            {
                this.lblPercentage.Text = Math.Round((double)this.pbStatus.Value / this.pbStatus.Maximum * 100.0, 0).ToString() + "%";
            }
            // Centres the label under the bar, using the width AutoSize gave it after the text was
            // set. For example, a bar at 120 with width 400 and a label 40 wide gives a left of
            // 300.
            this.lblPercentage.Left = pbStatus.Left + ((this.pbStatus.Width - this.lblPercentage.Width) / 2);
            this.lblUsedSpace.Text = "Used Space: " + (_Drive.UsedSpace / 1048576).ToString() + "MB";
            this.lblFreeSpace.Text = "Free Space: " + (_Drive.FreeSpace / 1048576).ToString() + "MB";
            this.lblSize.Text = "Total Size: " + (_Drive.Size / 1048576).ToString() + "MB";
        }

        private void usrDrive_Paint(object sender, PaintEventArgs e)
        {
            // Blue shades for a normal drive and red-to-pink shades for a critical one.
            Color c1 = !this._Drive.IsCriticalLow ? System.Drawing.Color.FromArgb(162, 188, 255) : System.Drawing.Color.FromArgb(255, 51, 0);
            Color c2 = !this._Drive.IsCriticalLow ? System.Drawing.Color.FromArgb(85, 119, 255) : System.Drawing.Color.FromArgb(255, 204, 204);
            Rectangle r = new Rectangle(0, 0, this.Width, this.Height);
            // The 90-degree angle runs the gradient vertically, from c1 at the top to c2 at the
            // bottom.
            LinearGradientBrush linearGradientBrush = new LinearGradientBrush(r, c1, c2, 90F, false);

            e.Graphics.FillRectangle(linearGradientBrush, r);
            linearGradientBrush.Dispose();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            frmViewDrive frmViewDrive = new frmViewDrive(_Drive);
            // The dialog's designer sets its start position to manual, so these Left and Top
            // values hold. Each click opens another modeless window.
            frmViewDrive.Left = this.Parent.Left + (this.Parent.Width - frmViewDrive.Width) / 2;
            frmViewDrive.Top = this.Parent.Top + (this.Parent.Height - frmViewDrive.Height) / 2;
            frmViewDrive.Show();
        }

        private void pbStatus_Click(object sender, EventArgs e)
        {

        }
    }
}
