/*
 * A borderless window whose whole client area is one MessageLog control for the given taxpayer
 * number. The title bar and window buttons come from that control.
 */
using System.Drawing;
using System.Windows.Forms;

namespace NSRClientForm
{
    /// <summary>
    /// 聊天记录窗体：承载MessageLog（标题栏与最小化、最大化、关闭按钮都在MessageLog上）
    /// </summary>
    public class ClientMessageLog : Form
    {
        /// <summary>
        /// 聊天记录控件
        /// </summary>
        public MessageLog messageLog;

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="nsrsbh">纳税人识别号</param>
        public ClientMessageLog(string nsrsbh)
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "消息记录";
            this.ClientSize = new Size(890, 561);
            messageLog = new MessageLog(nsrsbh);
            // Fill docking makes the log follow the window's size, which starts at 890×561.
            messageLog.Dock = DockStyle.Fill;
            this.Controls.Add(messageLog);
        }
    }
}
