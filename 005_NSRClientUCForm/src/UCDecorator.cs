/*
 * A workspace page that remembers the page it was opened from and can paint a vertical gradient
 * background. Back yields that earlier page, or a new UCApp when none was given.
 * SetBgGradientFillColor turns the gradient on and forces a repaint, and OnPaintBackground follows
 * the flag.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace NSRClientUCForm
{
    /// <summary>
    /// 页面装饰器：记住进入本页之前的上一级页面，主界面的“返回”按钮据此回到上一级
    /// </summary>
    public class UCDecorator : UCBase
    {
        #region 字段
        /// <summary>
        /// 上一级页面（可为空）
        /// </summary>
        private UCBase uplevel;

        /// <summary>
        /// 是否以渐变色填充背景
        /// </summary>
        private bool bgGradient = false;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="uplevel">上一级页面，没有时为 null</param>
        public UCDecorator(UCBase uplevel)
        {
            this.uplevel = uplevel;
        }
        #endregion

        #region 返回
        /// <summary>
        /// 返回的页面：上一级页面，没有上一级时回到创新中心首页
        /// </summary>
        public UCBase Back()
        {
            // With a null uplevel, each call builds a fresh UCApp rather than reusing one.
            return uplevel ?? new UCApp();
        }
        #endregion

        #region 背景
        /// <summary>
        /// 背景改为自上而下由白色渐变到本页背景色
        /// </summary>
        public void SetBgGradientFillColor()
        {
            bgGradient = true;
            // Invalidate queues a repaint so the gradient shows at once; nothing in this class
            // turns the flag off again.
            this.Invalidate();
        }

        /// <summary>
        /// 绘制背景
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Painting falls back to the default when the gradient is off or the control has no
            // area, because a gradient brush cannot be built over an empty rectangle.
            if (!bgGradient || this.Width <= 0 || this.Height <= 0)
            {
                base.OnPaintBackground(e);
                return;
            }
            using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, Color.White, this.BackColor, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
            }
        }
        #endregion
    }
}
