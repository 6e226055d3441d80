/*
 * A workspace page that fills itself with a WebBrowser and opens the given address, while
 * inheriting Back navigation from UCDecorator.
 */
using System;
using System.Windows.Forms;

namespace NSRClientUCForm
{
    /// <summary>
    /// 网页页面：在工作区中用 WebBrowser 打开指定地址
    /// </summary>
    public class UCWeb : UCDecorator
    {
        #region 字段
        /// <summary>
        /// 打开的地址
        /// </summary>
        public string url;

        private WebBrowser webBrowser;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="uplevel">上一级页面，没有时为 null</param>
        /// <param name="url">要打开的地址</param>
        public UCWeb(UCBase uplevel, string url)
            : base(uplevel)
        {
            this.url = url;
            InitializeComponent();
            // Navigate must come after InitializeComponent, because the browser is created there.
            this.webBrowser.Navigate(url);
        }
        #endregion

        private void InitializeComponent()
        {
            this.webBrowser = new WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = DockStyle.Fill;
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.ScriptErrorsSuppressed = true;
            this.webBrowser.TabIndex = 0;
            // 
            // UCWeb
            // 
            this.Controls.Add(this.webBrowser);
            this.Name = "UCWeb";
            this.Size = new System.Drawing.Size(336, 436);
            this.ResumeLayout(false);
        }
    }
}
