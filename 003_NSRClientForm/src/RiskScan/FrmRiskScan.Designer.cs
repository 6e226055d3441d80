namespace RiskScan
{
    partial class FrmRiskScan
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRiskScan));
            this.panel_Main = new System.Windows.Forms.Panel();
            this.panel_Body = new System.Windows.Forms.Panel();
            this.panel_Foot = new System.Windows.Forms.Panel();
            this.lb_Version = new System.Windows.Forms.Label();
            this.panel_Head = new System.Windows.Forms.Panel();
            this.Pic_Head = new System.Windows.Forms.PictureBox();
            this.lb_Head = new System.Windows.Forms.Label();
            this.Btn_Min = new Obrabex.Library.Control.ButtonExt();
            this.Btn_Close = new Obrabex.Library.Control.ButtonExt();
            this.panel_Main.SuspendLayout();
            this.panel_Foot.SuspendLayout();
            this.panel_Head.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Head)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.BackColor = System.Drawing.Color.Transparent;
            this.panel_Main.Controls.Add(this.panel_Body);
            this.panel_Main.Controls.Add(this.panel_Foot);
            this.panel_Main.Controls.Add(this.panel_Head);
            this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Location = new System.Drawing.Point(0, 0);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(900, 550);
            this.panel_Main.TabIndex = 0;
            // 
            // panel_Body
            // 
            this.panel_Body.BackColor = System.Drawing.Color.Transparent;
            this.panel_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Body.Location = new System.Drawing.Point(0, 43);
            this.panel_Body.Name = "panel_Body";
            this.panel_Body.Size = new System.Drawing.Size(900, 472);
            this.panel_Body.TabIndex = 1;
            // 
            // panel_Foot
            // 
            this.panel_Foot.BackColor = System.Drawing.Color.Transparent;
            this.panel_Foot.Controls.Add(this.lb_Version);
            this.panel_Foot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Foot.Location = new System.Drawing.Point(0, 515);
            this.panel_Foot.Name = "panel_Foot";
            this.panel_Foot.Size = new System.Drawing.Size(900, 35);
            this.panel_Foot.TabIndex = 2;
            // 
            // lb_Version
            // 
            this.lb_Version.AutoSize = true;
            this.lb_Version.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lb_Version.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.lb_Version.Location = new System.Drawing.Point(12, 7);
            this.lb_Version.Name = "lb_Version";
            this.lb_Version.Size = new System.Drawing.Size(135, 20);
            this.lb_Version.TabIndex = 0;
            this.lb_Version.Text = "“pelletec”技术支持";
            // 
            // panel_Head
            // 
            this.panel_Head.BackColor = System.Drawing.Color.Transparent;
            this.panel_Head.Controls.Add(this.Pic_Head);
            this.panel_Head.Controls.Add(this.lb_Head);
            this.panel_Head.Controls.Add(this.Btn_Min);
            this.panel_Head.Controls.Add(this.Btn_Close);
            this.panel_Head.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Head.Location = new System.Drawing.Point(0, 0);
            this.panel_Head.Name = "panel_Head";
            this.panel_Head.Size = new System.Drawing.Size(900, 43);
            this.panel_Head.TabIndex = 0;
            this.panel_Head.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Head_MouseMove);
            // 
            // Pic_Head
            // 
            this.Pic_Head.Location = new System.Drawing.Point(16, 11);
            this.Pic_Head.Name = "Pic_Head";
            this.Pic_Head.Size = new System.Drawing.Size(18, 20);
            this.Pic_Head.TabIndex = 3;
            this.Pic_Head.TabStop = false;
            // 
            // lb_Head
            // 
            this.lb_Head.AutoSize = true;
            this.lb_Head.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lb_Head.ForeColor = System.Drawing.Color.White;
            this.lb_Head.Location = new System.Drawing.Point(37, 11);
            this.lb_Head.Name = "lb_Head";
            this.lb_Head.Size = new System.Drawing.Size(107, 20);
            this.lb_Head.TabIndex = 2;
            this.lb_Head.Text = "一键体检中心";
            // 
            // Btn_Min
            // 
            this.Btn_Min.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Min.DownImage = null;
            this.Btn_Min.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.Btn_Min.FlatAppearance.BorderSize = 0;
            this.Btn_Min.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Min.IsSelect = false;
            this.Btn_Min.Location = new System.Drawing.Point(842, 0);
            this.Btn_Min.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Min.MoveImage = null;
            this.Btn_Min.Name = "Btn_Min";
            this.Btn_Min.NormalImage = null;
            this.Btn_Min.Size = new System.Drawing.Size(29, 29);
            this.Btn_Min.TabIndex = 1;
            this.Btn_Min.Tag = "";
            this.Btn_Min.UseVisualStyleBackColor = true;
            this.Btn_Min.Click += new System.EventHandler(this.Btn_Min_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Close.DownImage = null;
            this.Btn_Close.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.Btn_Close.FlatAppearance.BorderSize = 0;
            this.Btn_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Close.IsSelect = false;
            this.Btn_Close.Location = new System.Drawing.Point(871, 0);
            this.Btn_Close.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Close.MoveImage = null;
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.NormalImage = null;
            this.Btn_Close.Size = new System.Drawing.Size(29, 29);
            this.Btn_Close.TabIndex = 0;
            this.Btn_Close.Tag = "";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // FrmRiskScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 550);
            this.Controls.Add(this.panel_Main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmRiskScan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "一键体检中心";
            this.panel_Main.ResumeLayout(false);
            this.panel_Foot.ResumeLayout(false);
            this.panel_Foot.PerformLayout();
            this.panel_Head.ResumeLayout(false);
            this.panel_Head.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Head)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel_Main;
        private System.Windows.Forms.Panel panel_Head;
        private System.Windows.Forms.Panel panel_Body;
        private System.Windows.Forms.Panel panel_Foot;
        private Obrabex.Library.Control.ButtonExt Btn_Min;
        private Obrabex.Library.Control.ButtonExt Btn_Close;
        private System.Windows.Forms.Label lb_Version;
        private System.Windows.Forms.PictureBox Pic_Head;
        private System.Windows.Forms.Label lb_Head;
    }
}
