namespace DriveManager
{
    partial class frmViewDrive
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
            this.lblUsedSpace = new System.Windows.Forms.Label();
            this.lblFreeSpace = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblUsedSpace
            // 
            this.lblUsedSpace.AutoSize = true;
            this.lblUsedSpace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsedSpace.Location = new System.Drawing.Point(12, 293);
            this.lblUsedSpace.Name = "lblUsedSpace";
            this.lblUsedSpace.Size = new System.Drawing.Size(66, 13);
            this.lblUsedSpace.TabIndex = 0;
            this.lblUsedSpace.Text = "Used Space";
            // 
            // lblFreeSpace
            // 
            this.lblFreeSpace.AutoSize = true;
            this.lblFreeSpace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreeSpace.Location = new System.Drawing.Point(12, 319);
            this.lblFreeSpace.Name = "lblFreeSpace";
            this.lblFreeSpace.Size = new System.Drawing.Size(62, 13);
            this.lblFreeSpace.TabIndex = 1;
            this.lblFreeSpace.Text = "Free Space";
            // 
            // frmViewDrive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(292, 345);
            this.Controls.Add(this.lblFreeSpace);
            this.Controls.Add(this.lblUsedSpace);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmViewDrive";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "View Drive";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmViewDrive_Paint);
            this.Load += new System.EventHandler(this.frmViewDrive_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblUsedSpace;
        private System.Windows.Forms.Label lblFreeSpace;
    }
}
