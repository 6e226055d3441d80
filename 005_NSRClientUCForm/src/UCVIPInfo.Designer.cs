namespace NSRClientUCForm
{
    partial class UCVIPInfo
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
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.lblQRcodeTip = new System.Windows.Forms.Label();
            this.lblItem5 = new System.Windows.Forms.Label();
            this.lblLinkSuffix = new System.Windows.Forms.Label();
            this.tbLink = new System.Windows.Forms.Label();
            this.lblLinkPrefix = new System.Windows.Forms.Label();
            this.lblVipState = new System.Windows.Forms.Label();
            this.lblItem4 = new System.Windows.Forms.Label();
            this.lblItem3 = new System.Windows.Forms.Label();
            this.lblItem2 = new System.Windows.Forms.Label();
            this.lblItem1 = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.OfficialAccount = new System.Windows.Forms.Label();
            this.pictureBoxQRcode = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQRcode)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            // 
            // lblQRcodeTip
            // 
            this.lblQRcodeTip.AutoSize = true;
            this.lblQRcodeTip.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblQRcodeTip.Location = new System.Drawing.Point(119, 351);
            this.lblQRcodeTip.Name = "lblQRcodeTip";
            this.lblQRcodeTip.Size = new System.Drawing.Size(168, 19);
            this.lblQRcodeTip.TabIndex = 24;
            this.lblQRcodeTip.Text = "lblQRcodeTip";
            // 
            // lblItem5
            // 
            this.lblItem5.AutoSize = true;
            this.lblItem5.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblItem5.Location = new System.Drawing.Point(14, 234);
            this.lblItem5.Name = "lblItem5";
            this.lblItem5.Size = new System.Drawing.Size(226, 21);
            this.lblItem5.TabIndex = 23;
            this.lblItem5.Text = "lblItem5";
            // 
            // lblLinkSuffix
            // 
            this.lblLinkSuffix.AutoSize = true;
            this.lblLinkSuffix.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblLinkSuffix.Location = new System.Drawing.Point(250, 390);
            this.lblLinkSuffix.Name = "lblLinkSuffix";
            this.lblLinkSuffix.Size = new System.Drawing.Size(61, 19);
            this.lblLinkSuffix.TabIndex = 22;
            this.lblLinkSuffix.Text = "lblLinkSuffix";
            // 
            // tbLink
            // 
            this.tbLink.AutoSize = true;
            this.tbLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbLink.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tbLink.ForeColor = System.Drawing.Color.FromArgb(53, 132, 192);
            this.tbLink.Location = new System.Drawing.Point(189, 390);
            this.tbLink.Name = "tbLink";
            this.tbLink.Size = new System.Drawing.Size(61, 19);
            this.tbLink.TabIndex = 21;
            this.tbLink.Text = "tbLink";
            this.tbLink.Click += new System.EventHandler(this.tbLink_Click);
            // 
            // lblLinkPrefix
            // 
            this.lblLinkPrefix.AutoSize = true;
            this.lblLinkPrefix.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblLinkPrefix.Location = new System.Drawing.Point(14, 390);
            this.lblLinkPrefix.Name = "lblLinkPrefix";
            this.lblLinkPrefix.Size = new System.Drawing.Size(178, 19);
            this.lblLinkPrefix.TabIndex = 20;
            this.lblLinkPrefix.Text = "lblLinkPrefix";
            // 
            // lblVipState
            // 
            this.lblVipState.AutoSize = true;
            this.lblVipState.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblVipState.ForeColor = System.Drawing.Color.Black;
            this.lblVipState.Location = new System.Drawing.Point(211, 126);
            this.lblVipState.Name = "lblVipState";
            this.lblVipState.Size = new System.Drawing.Size(0, 30);
            this.lblVipState.TabIndex = 16;
            // 
            // lblItem4
            // 
            this.lblItem4.AutoSize = true;
            this.lblItem4.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblItem4.Location = new System.Drawing.Point(14, 194);
            this.lblItem4.Name = "lblItem4";
            this.lblItem4.Size = new System.Drawing.Size(226, 21);
            this.lblItem4.TabIndex = 14;
            this.lblItem4.Text = "lblItem4";
            // 
            // lblItem3
            // 
            this.lblItem3.AutoSize = true;
            this.lblItem3.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblItem3.Location = new System.Drawing.Point(14, 147);
            this.lblItem3.Name = "lblItem3";
            this.lblItem3.Size = new System.Drawing.Size(203, 21);
            this.lblItem3.TabIndex = 13;
            this.lblItem3.Text = "lblItem3";
            // 
            // lblItem2
            // 
            this.lblItem2.AutoSize = true;
            this.lblItem2.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblItem2.Location = new System.Drawing.Point(14, 123);
            this.lblItem2.Name = "lblItem2";
            this.lblItem2.Size = new System.Drawing.Size(203, 21);
            this.lblItem2.TabIndex = 12;
            this.lblItem2.Text = "lblItem2";
            // 
            // lblItem1
            // 
            this.lblItem1.AutoSize = true;
            this.lblItem1.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblItem1.Location = new System.Drawing.Point(14, 99);
            this.lblItem1.Name = "lblItem1";
            this.lblItem1.Size = new System.Drawing.Size(203, 21);
            this.lblItem1.TabIndex = 11;
            this.lblItem1.Text = "lblItem1";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTitle.Location = new System.Drawing.Point(14, 61);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(148, 21);
            this.lblTitle.TabIndex = 10;
            this.lblTitle.Text = "lblTitle";
            // 
            // OfficialAccount
            // 
            this.OfficialAccount.AutoSize = true;
            this.OfficialAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.OfficialAccount.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.OfficialAccount.ForeColor = System.Drawing.Color.FromArgb(53, 132, 192);
            this.OfficialAccount.Location = new System.Drawing.Point(14, 20);
            this.OfficialAccount.Margin = new System.Windows.Forms.Padding(15, 20, 0, 0);
            this.OfficialAccount.Name = "OfficialAccount";
            this.OfficialAccount.Size = new System.Drawing.Size(42, 21);
            this.OfficialAccount.TabIndex = 9;
            this.OfficialAccount.Text = "OfficialAccount";
            this.OfficialAccount.Click += new System.EventHandler(this.OfficialAccount_Click);
            // 
            // pictureBoxQRcode
            // 
            this.pictureBoxQRcode.Location = new System.Drawing.Point(18, 280);
            this.pictureBoxQRcode.Name = "pictureBoxQRcode";
            this.pictureBoxQRcode.Size = new System.Drawing.Size(90, 90);
            this.pictureBoxQRcode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxQRcode.TabIndex = 25;
            this.pictureBoxQRcode.TabStop = false;
            // 
            // UCVIPInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pictureBoxQRcode);
            this.Controls.Add(this.lblQRcodeTip);
            this.Controls.Add(this.lblItem5);
            this.Controls.Add(this.lblLinkSuffix);
            this.Controls.Add(this.tbLink);
            this.Controls.Add(this.lblLinkPrefix);
            this.Controls.Add(this.lblVipState);
            this.Controls.Add(this.lblItem4);
            this.Controls.Add(this.lblItem3);
            this.Controls.Add(this.lblItem2);
            this.Controls.Add(this.lblItem1);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.OfficialAccount);
            this.Name = "UCVIPInfo";
            this.Load += new System.EventHandler(this.UCVIPInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQRcode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label OfficialAccount;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblItem1;
        private System.Windows.Forms.Label lblItem2;
        private System.Windows.Forms.Label lblItem3;
        private System.Windows.Forms.Label lblItem4;
        private System.Windows.Forms.Label lblVipState;
        private System.Windows.Forms.Label lblLinkPrefix;
        private System.Windows.Forms.Label tbLink;
        private System.Windows.Forms.Label lblLinkSuffix;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label lblItem5;
        private System.Windows.Forms.Label lblQRcodeTip;
        private System.Windows.Forms.PictureBox pictureBoxQRcode;
    }
}
