namespace RiskScan
{
    partial class UCNowScan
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
            this.labelScanValue = new System.Windows.Forms.Panel();
            this.labelUnit = new System.Windows.Forms.Label();
            this.labelScore = new System.Windows.Forms.Label();
            this.pictureBoxStartScan = new System.Windows.Forms.PictureBox();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelTip = new System.Windows.Forms.Label();
            this.labelDetail = new System.Windows.Forms.Label();
            this.labelScanValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStartScan)).BeginInit();
            this.SuspendLayout();
            // 
            // labelScanValue
            // 
            this.labelScanValue.BackColor = System.Drawing.Color.Transparent;
            this.labelScanValue.Controls.Add(this.labelUnit);
            this.labelScanValue.Controls.Add(this.labelScore);
            this.labelScanValue.Location = new System.Drawing.Point(337, 35);
            this.labelScanValue.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.labelScanValue.Name = "labelScanValue";
            this.labelScanValue.Size = new System.Drawing.Size(226, 226);
            this.labelScanValue.TabIndex = 1;
            // 
            // labelUnit
            // 
            this.labelUnit.AutoSize = true;
            this.labelUnit.Font = new System.Drawing.Font("Microsoft YaHei", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelUnit.ForeColor = System.Drawing.Color.White;
            this.labelUnit.Location = new System.Drawing.Point(168, 118);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new System.Drawing.Size(26, 21);
            this.labelUnit.TabIndex = 0;
            this.labelUnit.Text = "%";
            // 
            // labelScore
            // 
            this.labelScore.AutoSize = true;
            this.labelScore.Font = new System.Drawing.Font("Microsoft YaHei", 60F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelScore.ForeColor = System.Drawing.Color.White;
            this.labelScore.Location = new System.Drawing.Point(44, 74);
            this.labelScore.Name = "labelScore";
            this.labelScore.Size = new System.Drawing.Size(138, 78);
            this.labelScore.TabIndex = 1;
            this.labelScore.Text = "100";
            // 
            // pictureBoxStartScan
            // 
            this.pictureBoxStartScan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxStartScan.Location = new System.Drawing.Point(360, 340);
            this.pictureBoxStartScan.Margin = new System.Windows.Forms.Padding(0, 0, 0, 75);
            this.pictureBoxStartScan.Name = "pictureBoxStartScan";
            this.pictureBoxStartScan.Size = new System.Drawing.Size(180, 77);
            this.pictureBoxStartScan.TabIndex = 2;
            this.pictureBoxStartScan.TabStop = false;
            this.pictureBoxStartScan.Click += new System.EventHandler(this.pictureBoxStartScan_Click);
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("Microsoft YaHei", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.Location = new System.Drawing.Point(232, 265);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(437, 35);
            this.labelTitle.TabIndex = 1;
            this.labelTitle.Text = "Scan now to check your system";
            // 
            // labelTip
            // 
            this.labelTip.AutoSize = true;
            this.labelTip.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelTip.ForeColor = System.Drawing.Color.White;
            this.labelTip.Location = new System.Drawing.Point(244, 304);
            this.labelTip.Name = "labelTip";
            this.labelTip.Size = new System.Drawing.Size(322, 20);
            this.labelTip.TabIndex = 3;
            this.labelTip.Text = "Regular scans keep your system safe";
            // 
            // labelDetail
            // 
            this.labelDetail.AutoSize = true;
            this.labelDetail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelDetail.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelDetail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(186)))), ((int)(((byte)(0)))));
            this.labelDetail.Location = new System.Drawing.Point(591, 304);
            this.labelDetail.Name = "labelDetail";
            this.labelDetail.Size = new System.Drawing.Size(65, 20);
            this.labelDetail.TabIndex = 4;
            this.labelDetail.Text = "Details";
            // 
            // UCNowScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.labelDetail);
            this.Controls.Add(this.labelTip);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.pictureBoxStartScan);
            this.Controls.Add(this.labelScanValue);
            this.Name = "UCNowScan";
            this.Size = new System.Drawing.Size(900, 472);
            this.labelScanValue.ResumeLayout(false);
            this.labelScanValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStartScan)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel labelScanValue;
        private System.Windows.Forms.Label labelUnit;
        private System.Windows.Forms.PictureBox pictureBoxStartScan;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelTip;
        private System.Windows.Forms.Label labelDetail;
        private System.Windows.Forms.Label labelScore;
    }
}
