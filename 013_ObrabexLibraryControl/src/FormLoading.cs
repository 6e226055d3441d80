/*
 * Shows a small borderless, always-on-top window with one line of text while the caller keeps
 * running. StartLoading shows the window without blocking, and EndLoading closes it. Both use the
 * static loading field, so at most one window is tracked at a time. Calls are expected on the UI
 * thread, because the form is created and closed directly.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Obrabex.Library.Control
{
    /// <summary>
    /// 加载提示窗：耗时操作期间显示一行说明文字，不阻塞调用者
    /// </summary>
    public class FormLoading : Form
    {
        #region 字段
        /// <summary>
        /// 当前显示的加载提示窗
        /// </summary>
        private static FormLoading loading;
        #endregion

        #region 构造函数
        /// <summary>
        /// A 300x60 white box centred on screen, with no title bar and no taskbar entry.
        /// </summary>
        private FormLoading(string text)
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.BackColor = Color.White;
            this.ClientSize = new Size(300, 60);

            Label lblText = new Label();
            lblText.Name = "lblText";
            lblText.Text = text;
            lblText.Dock = DockStyle.Fill;
            lblText.TextAlign = ContentAlignment.MiddleCenter;
            lblText.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(lblText);
        }
        #endregion

        #region 静态方法
        /// <summary>
        /// 显示加载提示窗
        /// </summary>
        /// <param name="text">说明文字</param>
        public static void StartLoading(string text)
        {
            // Closes any earlier window first, so a second StartLoading replaces the old text
            // instead of leaving an untracked window open.
            EndLoading();
            loading = new FormLoading(text);
            loading.Show();
            // Show only queues painting, so a caller that goes on working on the UI thread would
            // leave the window blank. Refresh paints the label at once.
            loading.Refresh();
        }

        /// <summary>
        /// 关闭加载提示窗
        /// </summary>
        public static void EndLoading()
        {
            // The field is cleared before Close runs. Calling EndLoading with nothing shown, or
            // calling it twice, does nothing.
            FormLoading form = loading;
            loading = null;
            if (form != null && !form.IsDisposed)
                form.Close();
        }
        #endregion
    }
}
