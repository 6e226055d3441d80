/*
 * One row of the account centre's taxpayer list, showing a name and a login state. The constructor
 * fixes the text and colour from isLogin. A click on the state label, and not on the name, raises
 * verclick with the row as sender, and the public nsrsbh field tells the listener which taxpayer
 * was clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NSRClientForm
{
    /// <summary>
    /// 账号中心纳税人列表中的一行：纳税人名称与登录状态
    /// </summary>
    public class UCTaxState : UserControl
    {
        #region 字段
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string nsrsbh;

        /// <summary>
        /// 纳税人名称
        /// </summary>
        private Label lblNsrmc;

        /// <summary>
        /// 登录状态（首次进入时遮罩指向它）
        /// </summary>
        public Label lblState;

        /// <summary>
        /// 点击登录状态
        /// </summary>
        public event EventHandler verclick;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="nsrsbh">纳税人识别号</param>
        /// <param name="nsrmc">纳税人名称</param>
        /// <param name="isLogin">是否已在登录终端上使用</param>
        public UCTaxState(string nsrsbh, string nsrmc, bool isLogin)
        {
            // nsrsbh is kept in a public field, because the row shows only the name.
            this.nsrsbh = nsrsbh;
            InitializeComponent();
            this.lblNsrmc.Text = nsrmc;
            // true shows "已登录" in blue, and false shows "未登录" in grey. The text does not change
            // after construction.
            this.lblState.Text = isLogin ? "已登录" : "未登录";
            this.lblState.ForeColor = isLogin ? Color.FromArgb(62, 153, 225) : Color.FromArgb(153, 153, 153);
        }
        #endregion

        #region 事件
        /// <summary>
        /// 点击登录状态
        /// </summary>
        private void lblState_Click(object sender, EventArgs e)
        {
            // This is raised only from lblState, so clicks on the name do nothing.
            if (verclick != null)
                verclick(this, e);
        }
        #endregion

        /// <summary>
        /// AutoEllipsis cuts a name longer than the 380-pixel label with an ellipsis.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblNsrmc = new Label();
            this.lblState = new Label();
            this.SuspendLayout();
            // 
            // lblNsrmc
            // 
            this.lblNsrmc.AutoEllipsis = true;
            this.lblNsrmc.Font = new Font("Microsoft YaHei", 14f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            this.lblNsrmc.Location = new Point(27, 10);
            this.lblNsrmc.Name = "lblNsrmc";
            this.lblNsrmc.Size = new Size(380, 20);
            // 
            // lblState
            // 
            this.lblState.Cursor = Cursors.Hand;
            this.lblState.Font = new Font("Microsoft YaHei", 14f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            this.lblState.Location = new Point(430, 10);
            this.lblState.Name = "lblState";
            this.lblState.Size = new Size(80, 20);
            this.lblState.Click += new EventHandler(this.lblState_Click);
            // 
            // UCTaxState
            // 
            this.BackColor = Color.White;
            this.Controls.Add(this.lblNsrmc);
            this.Controls.Add(this.lblState);
            this.Margin = new Padding(0);
            this.Name = "UCTaxState";
            this.Size = new Size(581, 40);
            this.ResumeLayout(false);
        }
    }
}
