/*
 * Borderless window that shows a WebBrowser filling the space under a draggable title bar. The
 * constructor sets the title and starts loading the given address, and × closes the window.
 * FrmPackgeSelect derives from it and passes a fixed link.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Obrabex.Library.Control;

namespace NSRClientForm
{
    /// <summary>
    /// 网页窗口：在窗体内的浏览器中打开给定页面（上报扫描等）
    /// </summary>
    public class FrmZsgw : Form
    {
        #region 控件
        private Panel panelTitle;
        private Label lblTitle;
        private ButtonExt btnClose;
        private WebBrowser webBrowser;
        #endregion

        #region 构造函数
        /// <param name="url">页面地址</param>
        /// <param name="title">窗口标题</param>
        public FrmZsgw(string url, string title)
        {
            InitializeComponent();
            this.Text = title;
            lblTitle.Text = title;
            // new Uri throws when url is null or not an absolute address. Setting Url starts the
            // navigation. Script error dialogs are suppressed in InitializeComponent.
            webBrowser.Url = new Uri(url);
        }
        #endregion

        #region 事件
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close works whether the window was opened with Show or ShowDialog.
            this.Close();
        }

        private void panelTitle_MouseMove(object sender, MouseEventArgs e)
        {
            FormMethod.MoveForm(this.Handle);
        }
        #endregion

        #region 设计器生成的代码
        /// <summary>
        /// The × button is anchored top-right, so it stays at the right edge if the window is
        /// resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTitle = new Panel();
            this.lblTitle = new Label();
            this.btnClose = new ButtonExt();
            this.webBrowser = new WebBrowser();
            this.panelTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = Color.FromArgb(53, 131, 193);
            this.panelTitle.Controls.Add(this.lblTitle);
            this.panelTitle.Controls.Add(this.btnClose);
            this.panelTitle.Dock = DockStyle.Top;
            this.panelTitle.Size = new Size(900, 27);
            this.panelTitle.MouseMove += new MouseEventHandler(this.panelTitle_MouseMove);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Location = new Point(13, 7);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Location = new Point(870, 0);
            this.btnClose.Size = new Size(30, 27);
            this.btnClose.Text = "×";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = DockStyle.Fill;
            this.webBrowser.ScriptErrorsSuppressed = true;
            // 
            // FrmZsgw
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(900, 600);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.panelTitle);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmZsgw";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
