namespace NSRClientUCForm
{
    partial class UCWDGJ
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.flpTools = new System.Windows.Forms.FlowLayoutPanel();
            this.btnGZPC = new Obrabex.Library.Control.ButtonExt();
            this.btnWZCX1 = new Obrabex.Library.Control.ButtonExt();
            this.btnWZCX2 = new Obrabex.Library.Control.ButtonExt();
            this.btnQSGG = new Obrabex.Library.Control.ButtonExt();
            this.btnBZY = new Obrabex.Library.Control.ButtonExt();
            this.btnCSGJ = new Obrabex.Library.Control.ButtonExt();
            this.btnCSCJ = new Obrabex.Library.Control.ButtonExt();
            this.btnCD = new Obrabex.Library.Control.ButtonExt();
            this.btnFPCheck = new Obrabex.Library.Control.ButtonExt();
            this.btnHuCha = new Obrabex.Library.Control.ButtonExt();
            this.btnSJGJ = new Obrabex.Library.Control.ButtonExt();
            this.btnEKEY = new Obrabex.Library.Control.ButtonExt();
            this.flpTools.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpTools
            // 
            this.flpTools.AutoScroll = true;
            this.flpTools.BackColor = System.Drawing.Color.Transparent;
            this.flpTools.Controls.Add(this.btnGZPC);
            this.flpTools.Controls.Add(this.btnWZCX1);
            this.flpTools.Controls.Add(this.btnWZCX2);
            this.flpTools.Controls.Add(this.btnQSGG);
            this.flpTools.Controls.Add(this.btnBZY);
            this.flpTools.Controls.Add(this.btnCSGJ);
            this.flpTools.Controls.Add(this.btnCSCJ);
            this.flpTools.Controls.Add(this.btnCD);
            this.flpTools.Controls.Add(this.btnFPCheck);
            this.flpTools.Controls.Add(this.btnHuCha);
            this.flpTools.Controls.Add(this.btnSJGJ);
            this.flpTools.Controls.Add(this.btnEKEY);
            this.flpTools.Location = new System.Drawing.Point(0, 16);
            this.flpTools.Margin = new System.Windows.Forms.Padding(0);
            this.flpTools.Name = "flpTools";
            this.flpTools.Size = new System.Drawing.Size(330, 373);
            this.flpTools.TabIndex = 7;
            // 
            // btnGZPC
            // 
            this.btnGZPC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnGZPC.DownImage = null;
            this.btnGZPC.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.btnGZPC.FlatAppearance.BorderSize = 0;
            this.btnGZPC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGZPC.IsSelect = false;
            this.btnGZPC.Location = new System.Drawing.Point(0, 0);
            this.btnGZPC.Margin = new System.Windows.Forms.Padding(0);
            this.btnGZPC.MoveImage = null;
            this.btnGZPC.Name = "btnGZPC";
            this.btnGZPC.NormalImage = null;
            this.btnGZPC.Size = new System.Drawing.Size(104, 114);
            this.btnGZPC.TabIndex = 10;
            this.btnGZPC.Tag = "故障排除";
            this.btnGZPC.UseVisualStyleBackColor = true;
            this.btnGZPC.Click += new System.EventHandler(this.pictureGZPC_Click);
            // 
            // btnWZCX1
            // 
            this.btnWZCX1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnWZCX1.DownImage = null;
            this.btnWZCX1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.btnWZCX1.FlatAppearance.BorderSize = 0;
            this.btnWZCX1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWZCX1.IsSelect = false;
            this.btnWZCX1.Location = new System.Drawing.Point(104, 0);
            this.btnWZCX1.Margin = new System.Windows.Forms.Padding(0);
            this.btnWZCX1.MoveImage = null;
            this.btnWZCX1.Name = "btnWZCX1";
            this.btnWZCX1.NormalImage = null;
            this.btnWZCX1.Size = new System.Drawing.Size(104, 114);
            this.btnWZCX1.TabIndex = 11;
            this.btnWZCX1.Tag = "网站查询";
            this.btnWZCX1.UseVisualStyleBackColor = true;
            this.btnWZCX1.Click += new System.EventHandler(this.pictureWZCX_Click);
            // 
            // btnWZCX2
            // 
            this.btnWZCX2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnWZCX2.DownImage = null;
            this.btnWZCX2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.btnWZCX2.FlatAppearance.BorderSize = 0;
            this.btnWZCX2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWZCX2.IsSelect = false;
            this.btnWZCX2.Location = new System.Drawing.Point(208, 0);
            this.btnWZCX2.Margin = new System.Windows.Forms.Padding(0);
            this.btnWZCX2.MoveImage = null;
            this.btnWZCX2.Name = "btnWZCX2";
            this.btnWZCX2.NormalImage = null;
            this.btnWZCX2.Size = new System.Drawing.Size(104, 114);
            this.btnWZCX2.TabIndex = 12;
            this.btnWZCX2.Tag = "网站查询";
            this.btnWZCX2.UseVisualStyleBackColor = true;
            this.btnWZCX2.Click += new System.EventHandler(this.WZCX_Click);
            // 
            // btnQSGG
            // 
            this.btnQSGG.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnQSGG.DownImage = null;
            this.btnQSGG.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.btnQSGG.FlatAppearance.BorderSize = 0;
            this.btnQSGG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQSGG.IsSelect = false;
            this.btnQSGG.Location = new System.Drawing.Point(0, 114);
            this.btnQSGG.Margin = new System.Windows.Forms.Padding(0);
            this.btnQSGG.MoveImage = null;
            this.btnQSGG.Name = "btnQSGG";
            this.btnQSGG.NormalImage = null;
            this.btnQSGG.Size = new System.Drawing.Size(104, 114);
            this.btnQSGG.TabIndex = 13;
            this.btnQSGG.Tag = "缺税公告";
            this.btnQSGG.UseVisualStyleBackColor = true;
            this.btnQSGG.Click += new System.EventHandler(this.pictureQSGG_Click);
            // 
            // btnBZY
            // 
            this.btnBZY.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBZY.DownImage = null;
            this.btnBZY.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.btnBZY.FlatAppearance.BorderSize = 0;
            this.btnBZY.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBZY.IsSelect = false;
            this.btnBZY.Location = new System.Drawing.Point(104, 114);
            this.btnBZY.Margin = new System.Windows.Forms.Padding(0);
            this.btnBZY.MoveImage = null;
            this.btnBZY.Name = "btnBZY";
            this.btnBZY.NormalImage = null;
            this.btnBZY.Size = new System.Drawing.Size(104, 114);
            this.btnBZY.TabIndex = 14;
            this.btnBZY.Tag = "八爪鱼采集";
            this.btnBZY.UseVisualStyleBackColor = true;
            this.btnBZY.Click += new System.EventHandler(this.picBapaoyu_Click);
            // 
            // btnCSGJ
            // 
            this.btnCSGJ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCSGJ.DownImage = null;
            this.btnCSGJ.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.btnCSGJ.FlatAppearance.BorderSize = 0;
            this.btnCSGJ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCSGJ.IsSelect = false;
            this.btnCSGJ.Location = new System.Drawing.Point(208, 114);
            this.btnCSGJ.Margin = new System.Windows.Forms.Padding(0);
            this.btnCSGJ.MoveImage = null;
            this.btnCSGJ.Name = "btnCSGJ";
            this.btnCSGJ.NormalImage = null;
            this.btnCSGJ.Size = new System.Drawing.Size(104, 114);
            this.btnCSGJ.TabIndex = 15;
            this.btnCSGJ.Tag = "超速归集";
            this.btnCSGJ.UseVisualStyleBackColor = true;
            this.btnCSGJ.Click += new System.EventHandler(this.picCSGJ_Click);
            // 
            // btnCSCJ
            // 
            this.btnCSCJ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCSCJ.DownImage = null;
            this.btnCSCJ.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.btnCSCJ.FlatAppearance.BorderSize = 0;
            this.btnCSCJ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCSCJ.IsSelect = false;
            this.btnCSCJ.Location = new System.Drawing.Point(0, 228);
            this.btnCSCJ.Margin = new System.Windows.Forms.Padding(0);
            this.btnCSCJ.MoveImage = null;
            this.btnCSCJ.Name = "btnCSCJ";
            this.btnCSCJ.NormalImage = null;
            this.btnCSCJ.Size = new System.Drawing.Size(104, 114);
            this.btnCSCJ.TabIndex = 16;
            this.btnCSCJ.Tag = "超速采集";
            this.btnCSCJ.UseVisualStyleBackColor = true;
            this.btnCSCJ.Click += new System.EventHandler(this.cscj_Click);
            // 
            // btnCD
            // 
            this.btnCD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCD.DownImage = null;
            this.btnCD.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.btnCD.FlatAppearance.BorderSize = 0;
            this.btnCD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCD.IsSelect = false;
            this.btnCD.Location = new System.Drawing.Point(104, 228);
            this.btnCD.Margin = new System.Windows.Forms.Padding(0);
            this.btnCD.MoveImage = null;
            this.btnCD.Name = "btnCD";
            this.btnCD.NormalImage = null;
            this.btnCD.Size = new System.Drawing.Size(104, 114);
            this.btnCD.TabIndex = 18;
            this.btnCD.Tag = "禅道";
            this.btnCD.UseVisualStyleBackColor = true;
            this.btnCD.Click += new System.EventHandler(this.pictureCD_Click);
            // 
            // btnFPCheck
            // 
            this.btnFPCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnFPCheck.DownImage = null;
            this.btnFPCheck.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.btnFPCheck.FlatAppearance.BorderSize = 0;
            this.btnFPCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFPCheck.IsSelect = false;
            this.btnFPCheck.Location = new System.Drawing.Point(208, 228);
            this.btnFPCheck.Margin = new System.Windows.Forms.Padding(0);
            this.btnFPCheck.MoveImage = null;
            this.btnFPCheck.Name = "btnFPCheck";
            this.btnFPCheck.NormalImage = null;
            this.btnFPCheck.Size = new System.Drawing.Size(104, 114);
            this.btnFPCheck.TabIndex = 19;
            this.btnFPCheck.Tag = "发票查验";
            this.btnFPCheck.UseVisualStyleBackColor = true;
            this.btnFPCheck.Click += new System.EventHandler(this.pictureMM_Click);
            // 
            // btnHuCha
            // 
            this.btnHuCha.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnHuCha.DownImage = null;
            this.btnHuCha.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.btnHuCha.FlatAppearance.BorderSize = 0;
            this.btnHuCha.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHuCha.IsSelect = false;
            this.btnHuCha.Location = new System.Drawing.Point(0, 342);
            this.btnHuCha.Margin = new System.Windows.Forms.Padding(0);
            this.btnHuCha.MoveImage = null;
            this.btnHuCha.Name = "btnHuCha";
            this.btnHuCha.NormalImage = null;
            this.btnHuCha.Size = new System.Drawing.Size(104, 114);
            this.btnHuCha.TabIndex = 20;
            this.btnHuCha.Tag = "工商互查";
            this.btnHuCha.UseVisualStyleBackColor = true;
            this.btnHuCha.Click += new System.EventHandler(this.picHuCha_Click);
            // 
            // btnSJGJ
            // 
            this.btnSJGJ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSJGJ.DownImage = null;
            this.btnSJGJ.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.btnSJGJ.FlatAppearance.BorderSize = 0;
            this.btnSJGJ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSJGJ.IsSelect = false;
            this.btnSJGJ.Location = new System.Drawing.Point(104, 342);
            this.btnSJGJ.Margin = new System.Windows.Forms.Padding(0);
            this.btnSJGJ.MoveImage = null;
            this.btnSJGJ.Name = "btnSJGJ";
            this.btnSJGJ.NormalImage = null;
            this.btnSJGJ.Size = new System.Drawing.Size(104, 114);
            this.btnSJGJ.TabIndex = 17;
            this.btnSJGJ.Tag = "升级工具";
            this.btnSJGJ.UseVisualStyleBackColor = true;
            this.btnSJGJ.Click += new System.EventHandler(this.picSJGJ_Click);
            // 
            // btnEKEY
            // 
            this.btnEKEY.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnEKEY.DownImage = null;
            this.btnEKEY.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.btnEKEY.FlatAppearance.BorderSize = 0;
            this.btnEKEY.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEKEY.IsSelect = false;
            this.btnEKEY.Location = new System.Drawing.Point(208, 342);
            this.btnEKEY.Margin = new System.Windows.Forms.Padding(0);
            this.btnEKEY.MoveImage = null;
            this.btnEKEY.Name = "btnEKEY";
            this.btnEKEY.NormalImage = null;
            this.btnEKEY.Size = new System.Drawing.Size(104, 114);
            this.btnEKEY.TabIndex = 9;
            this.btnEKEY.Tag = "系统维护";
            this.btnEKEY.UseVisualStyleBackColor = true;
            this.btnEKEY.Visible = false;
            this.btnEKEY.Click += new System.EventHandler(this.pictureXttb_Click);
            // 
            // UCWDGJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.flpTools);
            this.Name = "UCWDGJ";
            this.Load += new System.EventHandler(this.UCWDGJ_Load);
            this.flpTools.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flpTools;
        private Obrabex.Library.Control.ButtonExt btnEKEY;
        private Obrabex.Library.Control.ButtonExt btnGZPC;
        private Obrabex.Library.Control.ButtonExt btnWZCX1;
        private Obrabex.Library.Control.ButtonExt btnWZCX2;
        private Obrabex.Library.Control.ButtonExt btnQSGG;
        private Obrabex.Library.Control.ButtonExt btnBZY;
        private Obrabex.Library.Control.ButtonExt btnCSGJ;
        private Obrabex.Library.Control.ButtonExt btnCSCJ;
        private Obrabex.Library.Control.ButtonExt btnSJGJ;
        private Obrabex.Library.Control.ButtonExt btnCD;
        private Obrabex.Library.Control.ButtonExt btnFPCheck;
        private Obrabex.Library.Control.ButtonExt btnHuCha;
    }
}
