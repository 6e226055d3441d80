/*
 * Moves a form with the mouse while the left button is held, using only managed calls. MoveForm is
 * called on every mouse move. The first call of a drag only records the cursor position. Each
 * later call moves the form by the cursor's change since the previous call. The handle and last
 * point are static and shared by every caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Obrabex.Library.Control
{
    /// <summary>
    /// 窗体操作方法
    /// </summary>
    public class FormMethod
    {
        #region 字段
        /// <summary>
        /// 正在拖动的窗体句柄
        /// </summary>
        private static IntPtr dragHandle = IntPtr.Zero;

        /// <summary>
        /// 上一次的鼠标位置（屏幕坐标）
        /// </summary>
        private static Point lastPoint;
        #endregion

        /// <summary>
        /// 按住鼠标左键拖动无边框窗体：在鼠标移动事件里调用，窗体随鼠标移动同样的距离（托管实现，不调用 user32）
        /// </summary>
        /// <param name="hwnd">窗体句柄</param>
        public static void MoveForm(IntPtr hwnd)
        {
            System.Windows.Forms.Control form = System.Windows.Forms.Control.FromHandle(hwnd);
            // An unknown handle or a released left button ends the drag, so the next press starts
            // fresh instead of jumping by the distance moved in between.
            if (form == null || System.Windows.Forms.Control.MouseButtons != MouseButtons.Left)
            {
                dragHandle = IntPtr.Zero;
                return;
            }
            Point point = System.Windows.Forms.Control.MousePosition;
            // The form moves only if this handle was already dragging. For example, with the last
            // point (100,100) and the cursor now at (105,98), the form moves 5 right and 2 up.
            if (dragHandle == hwnd)
                form.Location = new Point(form.Left + point.X - lastPoint.X, form.Top + point.Y - lastPoint.Y);
            dragHandle = hwnd;
            lastPoint = point;
        }
    }
}
