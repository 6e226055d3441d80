/*
 * Implements a semi-transparent, borderless overlay that covers a parent form's client area. Only
 * one overlay exists at a time: StartMask creates it, sizes and places it over the parent, and
 * follows the parent's SizeChanged and Move events; EndLoading or the close panel unhooks those
 * events and disposes it. ShowMsg marshals text onto the overlay's UI thread through the static
 * uiHandler delegate. ChangeLocation cuts an elliptical hole into the overlay's region, and
 * ShowMsgHandler positions the message label relative to that hole.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace NSRClientForm
{
    /// <summary>
    /// 遮幕窗体
    /// </summary>
    public partial class FrmTaxSoftSelectMask : Form
    {
        /// <summary>
        /// 内部控件
        /// </summary>
        Control _control = null;
        /// <summary>
        /// 父调用控件
        /// </summary>
        Form _Parentform = null;
        /// <summary>
        /// 图片提示点位置
        /// </summary>
        Point _point = new Point();

        #region 单例
        /// <summary>
        /// The single live overlay that all static methods act on; null when no overlay is showing.
        /// </summary>
        static FrmTaxSoftSelectMask _instance = null;
        #endregion
        #region 事件

        /// <summary>
        /// Static backing event for endloadinged, so subscribers stay attached across overlay
        /// instances and are raised from panel_Close_Click with null sender and args.
        /// </summary>
        private static event EventHandler _endloadingEvent;
        /// <summary>
        /// 外部接收结束加载事件
        /// </summary>
        public static event EventHandler endloadinged
        {
            add
            {
                _endloadingEvent += value;
            }
            remove
            {
                _endloadingEvent -= value;
            }
        }
        #endregion

        #region 构造

        /// <summary>
        /// 构造
        /// </summary>
        public FrmTaxSoftSelectMask()
        {
            // Set before InitializeComponent so painting is double-buffered and redrawn on every
            // resize.
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            this.InitializeComponent();
            this.ShowInTaskbar = false;//在任务栏中隐藏显示窗体 
        }
        #endregion

        #region 方法

        /// <summary>
        /// 启动遮幕
        /// </summary>
        /// <param name="form"></param>
        public static void StartMask(Form form)
        {
            // Any existing overlay is torn down first, keeping at most one overlay and one pair of
            // parent event hooks.
            if (_instance != null)
            {
                EndLoading();
            }

            _instance = new FrmTaxSoftSelectMask();
            // Removing before adding keeps exactly one ShowMsgHandler in the delegate, however
            // many times StartMask runs.
            uiHandler -= new UiHandler(ShowMsgHandler);
            uiHandler += new UiHandler(ShowMsgHandler);
            _instance.BringToFront();
            _instance._Parentform = form;
            _instance.Size = form.ClientSize;
            ChangeLocation(form);
            // Showing with the parent as owner keeps the overlay above that form.
            _instance.Show(form);
            // Both events share one handler so the overlay tracks every resize and move of the
            // parent.
            form.SizeChanged += new EventHandler(_instance_SizeChanged);
            form.Move += new EventHandler(_instance_SizeChanged);
        }

        /// <summary>
        /// 窗体大小改变事件触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void _instance_SizeChanged(object sender, EventArgs e)
        {
            Form frm = sender as Form;
            // Mirrors the parent's visibility, which also makes an overlay hidden with Escape
            // visible again on the parent's next resize or move.
            _instance.Visible = frm.Visible;
            _instance.Size = frm.ClientSize;
            ChangeLocation(frm);
        }

        /// <summary>
        /// 显示文本
        /// </summary>
        /// <param name="text"></param>
        public static void ShowMsg(string text)
        {
            // Invoke runs the handler on the overlay's UI thread, so callers on other threads can
            // update the label.
            if (_instance != null)
                _instance.Invoke(uiHandler, text);
        }

        /// <summary>
        /// 结束遮幕
        /// </summary>
        public static void EndLoading()
        {
            if (_instance != null)
            {
                // The parent hooks are removed before _instance is nulled, because the handler
                // dereferences _instance; a static method delegate compares equal to a new one, so
                // -= works.
                if (_instance._Parentform != null)
                {
                    _instance._Parentform.SizeChanged -= new EventHandler(_instance_SizeChanged);
                    _instance._Parentform.Move -= new EventHandler(_instance_SizeChanged);
                }
                _instance.Close();
                _instance.Dispose();
                _instance = null;
            }
        }

        /// <summary>
        /// 定位
        /// </summary>
        /// <param name="e"></param>
        private static void ChangeLocation(Form e)
        {
            if (_instance != null)
            {
                // Aligns the overlay's top-left with the parent's client origin in screen
                // coordinates.
                _instance.Location = e.PointToScreen(new Point(0, 0));
                Rectangle circle = new Rectangle(new Point(400, 105), new Size(40, 35));
                GraphicsPath insertPath = new GraphicsPath();
                insertPath.AddEllipse(circle);
                // The region is rebuilt from the current ClientRectangle on each call, so the hole
                // stays put after the overlay is resized.
                Region region = new Region(_instance.ClientRectangle);
                // The top-left of the hole's bounding box, (400,105), becomes the anchor for
                // message placement.
                _instance._point = new Point(circle.X, circle.Y);
                using (Region hole = new Region(insertPath))
                    region.Exclude(hole);
                insertPath.Dispose();
                _instance.Region = region;
            }
        }

        /// <summary>
        /// 代理
        /// </summary>
        public delegate void UiHandler(string msg);
        /// <summary>
        /// 代理句柄
        /// </summary>
        public static UiHandler uiHandler;
        /// <summary>
        /// 显示信息
        /// </summary>
        /// <param name="msg"></param>
        private static void ShowMsgHandler(string msg)
        {
            if (_instance != null)
            {
                _instance.lb_message.Text = msg;
                int x = 0;
                int y = 0;
                // Centers the label over a logo-wide column starting at _point.X. Example: label
                // 100, logo 60 gives offset 20 and x = 400 - 20 = 380; label 40 gives x = 400 + 10
                // = 410. The label auto-sizes, so its width already matches the new text.
                if (_instance.lb_message.Width > _instance.pbx_logo.Width)
                {
                    x = (_instance.lb_message.Width - _instance.pbx_logo.Width) / 2;
                    if (_instance._point.X > x)
                    {
                        x = _instance._point.X - x;
                    }
                    else
                        x = _instance._point.X;

                }
                else
                    x = _instance._point.X + (_instance.pbx_logo.Width - _instance.lb_message.Width) / 2;

                // The label goes 5 px above the anchor when it fits there: height 12 gives y = 105
                // - 12 - 5 = 88. Otherwise it goes 5 px below a logo-high band.
                if (_instance._point.Y > _instance.lb_message.Height + 5)
                {
                    y = _instance._point.Y - _instance.lb_message.Height - 5;
                }
                else
                    y = _instance._point.Y + _instance.pbx_logo.Height + 5;
                _instance.lb_message.Location = new Point(x, y);
            }
        }
        #endregion

        #region protected
        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Escape only hides the overlay; it stays registered as _instance and hooked to the
            // parent.
            if (keyData == Keys.Escape && _instance != null)
            {
                _instance.Visible = false;
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
#endregion

        #region 事件
        /// <summary>
        /// 关闭按钮触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_Close_Click(object sender, EventArgs e)
        {
            if (_endloadingEvent != null)
                _endloadingEvent(null, null);
            this.Visible = false;
            _Parentform.SizeChanged -= new EventHandler(_instance_SizeChanged);
            _Parentform.Move -= new EventHandler(_instance_SizeChanged);
            // Clears the singleton only when it still refers to this form, so a newer overlay is
            // not lost.
            if (_instance == this)
                _instance = null;
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// 中间仿佛大表情点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbx_logo_Click(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
