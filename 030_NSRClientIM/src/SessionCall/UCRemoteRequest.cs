/*
 * A panel with a status label and a close button for a remote-assistance request. It shows a
 * waiting message until ReceiveShow switches it to the in-progress text. The close button only
 * raises CloseRemoteEvent; hiding or disposing the panel, and telling the other side, is left to
 * the subscriber.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SessionCall
{
    /// <summary>
    /// 远程协助请求面板：等待客服应答，客服接受后显示协助中；关闭时引发CloseRemoteEvent
    /// </summary>
    public class UCRemoteRequest : UserControl
    {
        private readonly Label lblState;

        /// <summary>
        /// 用户关闭远程协助
        /// </summary>
        public event EventHandler CloseRemoteEvent;

        public UCRemoteRequest()
        {
            this.BackColor = Color.White;
            lblState = new Label();
            lblState.Name = "lblState";
            lblState.Dock = DockStyle.Fill;
            lblState.TextAlign = ContentAlignment.MiddleCenter;
            lblState.Text = "正在请求远程协助，请等待客服应答……";
            Button btnClose = new Button();
            btnClose.Name = "btnClose";
            btnClose.Text = "关闭远程协助";
            btnClose.Dock = DockStyle.Bottom;
            btnClose.Click += delegate
            {
                if (CloseRemoteEvent != null)
                    CloseRemoteEvent(this, EventArgs.Empty);
            };
            // The label is added before the button so the button docks at the bottom first and the
            // label fills the rest.
            this.Controls.Add(lblState);
            this.Controls.Add(btnClose);
        }

        /// <summary>
        /// 客服已接受远程协助（可在其他线程上调用）
        /// </summary>
        public void ReceiveShow()
        {
            // When called from a non-UI thread, the method re-invokes itself on the control's
            // thread and returns. Invoke waits until that call finishes, so the label is set
            // exactly once, on the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(ReceiveShow));
                return;
            }
            lblState.Text = "客服已接受远程协助，正在协助中……";
        }
    }
}
