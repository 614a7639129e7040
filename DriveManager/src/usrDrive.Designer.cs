namespace DriveManager
{
    partial class usrDrive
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
            this.pbStatus = new System.Windows.Forms.ProgressBar();
            this.lblPercentage = new System.Windows.Forms.Label();
            this.lblVolumeName = new System.Windows.Forms.Label();
            this.lblUsedSpace = new System.Windows.Forms.Label();
            this.lblSize = new System.Windows.Forms.Label();
            this.lblFreeSpace = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnView = new System.Windows.Forms.Button();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // pbStatus
            // 
            this.pbStatus.ForeColor = System.Drawing.Color.Blue;
            this.pbStatus.Location = new System.Drawing.Point(120, 29);
            this.pbStatus.Name = "pbStatus";
            this.pbStatus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pbStatus.RightToLeftLayout = true;
            this.pbStatus.Size = new System.Drawing.Size(400, 23);
            this.pbStatus.Step = 1;
            this.pbStatus.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbStatus.TabIndex = 0;
            this.pbStatus.Click += new System.EventHandler(this.pbStatus_Click);
            // 
            // lblPercentage
            // 
            this.lblPercentage.AutoSize = true;
            this.lblPercentage.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPercentage.Location = new System.Drawing.Point(327, 57);
            this.lblPercentage.Name = "lblPercentage";
            this.lblPercentage.Size = new System.Drawing.Size(0, 20);
            this.lblPercentage.TabIndex = 1;
            // 
            // lblVolumeName
            // 
            this.lblVolumeName.AutoSize = true;
            this.lblVolumeName.BackColor = System.Drawing.Color.Transparent;
            this.lblVolumeName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVolumeName.Location = new System.Drawing.Point(8, 4);
            this.lblVolumeName.Name = "lblVolumeName";
            this.lblVolumeName.Size = new System.Drawing.Size(109, 20);
            this.lblVolumeName.TabIndex = 2;
            this.lblVolumeName.Text = "Volume Name";
            // 
            // lblUsedSpace
            // 
            this.lblUsedSpace.AutoSize = true;
            this.lblUsedSpace.BackColor = System.Drawing.Color.Transparent;
            this.lblUsedSpace.Location = new System.Drawing.Point(542, 8);
            this.lblUsedSpace.Name = "lblUsedSpace";
            this.lblUsedSpace.Size = new System.Drawing.Size(19, 13);
            this.lblUsedSpace.TabIndex = 3;
            this.lblUsedSpace.Text = "aa";
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.BackColor = System.Drawing.Color.Transparent;
            this.lblSize.Location = new System.Drawing.Point(542, 57);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(19, 13);
            this.lblSize.TabIndex = 4;
            this.lblSize.Text = "aa";
            // 
            // lblFreeSpace
            // 
            this.lblFreeSpace.AutoSize = true;
            this.lblFreeSpace.BackColor = System.Drawing.Color.Transparent;
            this.lblFreeSpace.Location = new System.Drawing.Point(542, 29);
            this.lblFreeSpace.Name = "lblFreeSpace";
            this.lblFreeSpace.Size = new System.Drawing.Size(19, 13);
            this.lblFreeSpace.TabIndex = 5;
            this.lblFreeSpace.Text = "aa";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(51, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Free Space:";
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(731, 26);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(51, 25);
            this.btnView.TabIndex = 7;
            this.btnView.Text = "View";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.AutoSize = true;
            this.lblSerialNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerialNumber.Location = new System.Drawing.Point(8, 56);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(109, 20);
            this.lblSerialNumber.TabIndex = 8;
            this.lblSerialNumber.Text = "Serial Number";
            // 
            // usrDrive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Controls.Add(this.lblSerialNumber);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblFreeSpace);
            this.Controls.Add(this.lblSize);
            this.Controls.Add(this.lblUsedSpace);
            this.Controls.Add(this.lblVolumeName);
            this.Controls.Add(this.lblPercentage);
            this.Controls.Add(this.pbStatus);
            this.Name = "usrDrive";
            this.Size = new System.Drawing.Size(793, 80);
            this.Load += new System.EventHandler(this.usrDrive_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.usrDrive_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ProgressBar pbStatus;
        private System.Windows.Forms.Label lblPercentage;
        private System.Windows.Forms.Label lblVolumeName;
        private System.Windows.Forms.Label lblUsedSpace;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.Label lblFreeSpace;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.Label lblSerialNumber;
    }
}
