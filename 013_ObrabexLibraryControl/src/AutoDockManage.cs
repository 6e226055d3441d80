/*
 * Polls the attached form every 200 ms with a WinForms timer. When the cursor is outside the form,
 * the left button is up and the form touches the top, left or right edge of its screen's working
 * area, it slides the form off that edge, leaving ResRegion pixels visible. When the cursor enters
 * that strip, ShowDock moves the form back. dockSide and isHidden carry state between ticks, and
 * StopDock suspends hiding until the cursor has been inside the form once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Obrabex.Library.Control
{
    /// <summary>
    /// 窗体停靠管理：窗体贴到屏幕上、左、右边缘后，鼠标离开时隐藏到边缘外（留出 ResRegion 像素），鼠标移到留出的部分时再显示
    /// </summary>
    public class AutoDockManage : Component
    {
        #region 字段
        /// <summary>
        /// 停靠的边缘
        /// </summary>
        private enum DockSide { None, Top, Left, Right }

        private Form dockForm;
        private Timer timer;
        private DockSide dockSide = DockSide.None;
        private bool isHidden;

        /// <summary>
        /// 停止停靠后，等鼠标进入过窗体再恢复停靠
        /// </summary>
        private bool isStopped;
        #endregion

        #region 构造函数
        public AutoDockManage()
        {
            ResRegion = 5;
            timer = new Timer();
            timer.Interval = 200;
            timer.Tick += new EventHandler(timer_Tick);
        }

        public AutoDockManage(IContainer container)
            : this()
        {
            container.Add(this);
        }
        #endregion

        #region 属性
        /// <summary>
        /// 要停靠的窗体
        /// </summary>
        public Form DockForm
        {
            get { return dockForm; }
            set
            {
                dockForm = value;
                // Assigning null stops the timer, so no tick touches a missing form.
                timer.Enabled = value != null;
            }
        }

        /// <summary>
        /// 停靠在左、右边缘时是否把窗体高度改为屏幕工作区高度
        /// </summary>
        public bool IsChangeWinHeight { get; set; }

        /// <summary>
        /// 隐藏后留在屏幕内的宽度（像素）
        /// </summary>
        public int ResRegion { get; set; }
        #endregion

        #region 公共方法
        /// <summary>
        /// 停止停靠：隐藏着的窗体移回屏幕内，鼠标进入过窗体后才再次停靠
        /// </summary>
        public void StopDock()
        {
            if (isHidden)
                ShowDock();
            dockSide = DockSide.None;
            isStopped = true;
        }
        #endregion

        #region 私有方法
        private void timer_Tick(object sender, EventArgs e)
        {
            if (dockForm == null || !dockForm.Visible || dockForm.WindowState == FormWindowState.Minimized)
                return;
            // Bounds are screen coordinates for a top-level form, so the visible strip of a hidden
            // form still contains the cursor when the user points at it.
            bool mouseIn = dockForm.Bounds.Contains(Cursor.Position);
            if (isStopped)
            {
                // The stop ends on the first tick that finds the cursor inside the form; hiding
                // resumes only after the cursor leaves again.
                isStopped = !mouseIn;
                return;
            }
            if (isHidden)
            {
                if (mouseIn)
                    ShowDock();
                return;
            }
            // Holding the left button, as while dragging the form, skips hiding for this tick.
            if (mouseIn || System.Windows.Forms.Control.MouseButtons == MouseButtons.Left)
                return;
            Rectangle area = Screen.FromControl(dockForm).WorkingArea;
            // Top is checked before Left and Right, so a form in the top-left corner docks to the
            // top.
            if (dockForm.Top <= area.Top)
                dockSide = DockSide.Top;
            else if (dockForm.Left <= area.Left)
                dockSide = DockSide.Left;
            else if (dockForm.Right >= area.Right)
                dockSide = DockSide.Right;
            else
                return;
            if (IsChangeWinHeight && dockSide != DockSide.Top)
                dockForm.SetBounds(dockForm.Left, area.Top, dockForm.Width, area.Height);
            // Example: a working-area top of 0, a form height of 300 and a ResRegion of 5 give Top
            // -295, leaving 5 pixels on screen; on the right, a working-area right of 1920 gives
            // Left 1915.
            if (dockSide == DockSide.Top)
                dockForm.Top = area.Top - dockForm.Height + ResRegion;
            else if (dockSide == DockSide.Left)
                dockForm.Left = area.Left - dockForm.Width + ResRegion;
            else
                dockForm.Left = area.Right - ResRegion;
            isHidden = true;
        }

        /// <summary>
        /// 把隐藏的窗体移回停靠的边缘内
        /// </summary>
        private void ShowDock()
        {
            Rectangle area = Screen.FromControl(dockForm).WorkingArea;
            if (dockSide == DockSide.Top)
                dockForm.Top = area.Top;
            else if (dockSide == DockSide.Left)
                dockForm.Left = area.Left;
            else if (dockSide == DockSide.Right)
                dockForm.Left = area.Right - dockForm.Width;
            isHidden = false;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
