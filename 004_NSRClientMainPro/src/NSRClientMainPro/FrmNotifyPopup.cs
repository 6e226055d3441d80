/*
 * A borderless, always-on-top 260×120 popup that reports how many unread notices are waiting. The
 * constructor builds the close mark, the message label and a timer. StarPopup places the form at
 * the bottom-right of the primary screen's working area, shows it and only then starts the
 * countdown. Clicking the message passes the form to MessageProcess.NotifyHasNewMsg and then
 * closes it. Clicking the close mark and a timer tick both run lblClose_Click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NSRClientGlobal;

namespace NSRClientMainPro
{
    /// <summary>
    /// 边角消息提示框：屏幕右下角提示未读通知条数，点击后打开通知页面
    /// </summary>
    public class FrmNotifyPopup : Form
    {
        private Label lblMessage;
        private Label lblClose;
        private Timer closeTimer;

        /// <summary>
        /// 边角消息提示框
        /// </summary>
        /// <param name="count">未读通知条数</param>
        public FrmNotifyPopup(int count)
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            // Manual start position is needed because otherwise Windows would choose its own spot
            // when the form is shown, ignoring the Location set in StarPopup.
            this.StartPosition = FormStartPosition.Manual;
            this.Size = new Size(260, 120);
            this.BackColor = Color.White;

            lblClose = new Label();
            lblClose.Text = "×";
            lblClose.Size = new Size(20, 20);
            // An x of 236 plus a width of 20 puts the mark's right edge at 256, just inside the
            // 260-pixel form.
            lblClose.Location = new Point(236, 4);
            lblClose.Cursor = Cursors.Hand;
            lblClose.Click += new EventHandler(lblClose_Click);

            lblMessage = new Label();
            lblMessage.Text = string.Format("您有{0}条未读通知，点击查看", count);
            lblMessage.Font = new Font("微软雅黑", 10.5F);
            lblMessage.ForeColor = Color.FromArgb(0, 102, 204);
            lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            lblMessage.Location = new Point(10, 30);
            lblMessage.Size = new Size(240, 70);
            lblMessage.Cursor = Cursors.Hand;
            lblMessage.Click += new EventHandler(lblMessage_Click);

            this.Controls.Add(lblClose);
            this.Controls.Add(lblMessage);

            //10秒后自动关闭
            closeTimer = new Timer();
            closeTimer.Interval = 10000;
            // The tick reuses the close handler, so the first tick stops the timer before closing
            // the form and no further ticks follow.
            closeTimer.Tick += new EventHandler(lblClose_Click);
        }

        /// <summary>
        /// 在屏幕右下角弹出
        /// </summary>
        public void StarPopup()
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // For example, a 1920×1040 working area puts the 260×120 form at (1660, 920), flush
            // with the working area's bottom-right corner.
            this.Location = new Point(area.Right - this.Width, area.Bottom - this.Height);
            this.Show();
            closeTimer.Start();
        }

        /// <summary>
        /// 点击提示：通知主界面打开通知页面
        /// </summary>
        private void lblMessage_Click(object sender, EventArgs e)
        {
            MessageProcess.NotifyHasNewMsg(this);
            this.Close();
        }

        private void lblClose_Click(object sender, EventArgs e)
        {
            closeTimer.Stop();
            this.Close();
        }
    }
}
