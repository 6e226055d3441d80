/*
 * A borderless, always-on-top window with no close button that shows file-count progress. The
 * caller sets the total with SetProMaxNum, then reports counts with SetProNowNum, and closes the
 * window itself. Both methods rewrite the label as "value/max".
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NSRClientForm
{
    /// <summary>
    /// 安装（解压）进度窗
    /// </summary>
    public class FrmInstallProcess : Form
    {
        #region 控件
        private Panel panelTitle;
        private Label lblTitle;
        private ProgressBar progressBar;
        private Label lblProgress;
        #endregion

        #region 构造函数
        public FrmInstallProcess()
        {
            InitializeComponent();
        }
        #endregion

        #region 方法
        /// <summary>
        /// 设置进度最大值（文件总数）
        /// </summary>
        public void SetProMaxNum(int maxNum)
        {
            // If the new maximum is below the current value, ProgressBar lowers the value to
            // match. The label reads the value after this adjustment.
            progressBar.Maximum = maxNum;
            lblProgress.Text = progressBar.Value + "/" + maxNum;
        }

        /// <summary>
        /// 设置当前进度（已解压的文件数）
        /// </summary>
        public void SetProNowNum(int nowNum)
        {
            // Counts above the maximum are capped, so with a maximum of 10 a count of 12 shows
            // "10/10".
            progressBar.Value = Math.Min(nowNum, progressBar.Maximum);
            lblProgress.Text = progressBar.Value + "/" + progressBar.Maximum;
        }
        #endregion

        #region 设计器生成的代码
        private void InitializeComponent()
        {
            this.panelTitle = new Panel();
            this.lblTitle = new Label();
            this.progressBar = new ProgressBar();
            this.lblProgress = new Label();
            this.panelTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = Color.FromArgb(53, 131, 193);
            this.panelTitle.Controls.Add(this.lblTitle);
            this.panelTitle.Dock = DockStyle.Top;
            this.panelTitle.Size = new Size(360, 27);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Location = new Point(13, 7);
            this.lblTitle.Text = "正在安装，请稍候…";
            // 
            // progressBar
            // 
            this.progressBar.Location = new Point(20, 50);
            this.progressBar.Size = new Size(320, 23);
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.Location = new Point(20, 85);
            // 
            // FrmInstallProcess
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(360, 110);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.panelTitle);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmInstallProcess";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "安装进度";
            this.TopMost = true;
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
