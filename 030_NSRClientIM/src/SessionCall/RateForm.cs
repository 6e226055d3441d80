/*
 * A small tool window where the user picks one of four satisfaction levels and types an opinion.
 * Submit sends the taxpayer number, the global ClientConstant.SessionId, the score and the trimmed
 * text through ServiceHelper.GetWB1003Service, then shows the outcome in the bottom label. The
 * caller must set serviceid before the user submits; otherwise submitting only shows a notice and
 * sends nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NSRClientGlobal;
using ServerCommunication;

namespace SessionCall
{
    /// <summary>
    /// 满意度评价窗体：选择满意程度、填写意见后提交到服务器（WB1003）
    /// </summary>
    public class RateForm : Form
    {
        /// <summary>
        /// 纳税人识别号，打开评价窗体时由会话窗口给出
        /// </summary>
        public string nsrsbh;
        private readonly string nsrmc;
        private readonly RadioButton[] rbScores;
        private readonly TextBox txtContent;
        private readonly Label lblResult;

        /// <summary>
        /// 当前会话的客服ID，为空时不能评价
        /// </summary>
        public string serviceid { get; set; }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="nsrsbh">纳税人识别号</param>
        /// <param name="nsrmc">纳税人名称</param>
        public RateForm(string nsrsbh, string nsrmc)
        {
            this.nsrsbh = nsrsbh;
            this.nsrmc = nsrmc;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Text = "满意度评价";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
            this.ClientSize = new Size(260, 170);

            FlowLayoutPanel scores = new FlowLayoutPanel();
            scores.Dock = DockStyle.Top;
            scores.Height = 56;
            string[] names = { "非常满意", "满意", "一般", "不满意" };
            rbScores = new RadioButton[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                rbScores[i] = new RadioButton();
                rbScores[i].Text = names[i];
                // The Tag is the score that gets sent: "1" for the first choice up to "4" for the
                // last.
                rbScores[i].Tag = (i + 1).ToString();
                rbScores[i].AutoSize = true;
                scores.Controls.Add(rbScores[i]);
            }
            // The buttons share one container, so WinForms keeps them mutually exclusive. Checking
            // the first one makes sure some score is always selected.
            rbScores[0].Checked = true;

            txtContent = new TextBox();
            txtContent.Name = "txtContent";
            txtContent.Multiline = true;
            txtContent.Dock = DockStyle.Fill;

            lblResult = new Label();
            lblResult.Name = "lblResult";
            lblResult.Dock = DockStyle.Bottom;
            lblResult.Height = 20;

            Button btnSubmit = new Button();
            btnSubmit.Name = "btnSubmit";
            btnSubmit.Text = "提交评价";
            btnSubmit.Dock = DockStyle.Bottom;
            btnSubmit.Click += new EventHandler(btnSubmit_Click);

            // Docking runs in reverse order of addition. btnSubmit, added last, takes the very
            // bottom, lblResult goes above it, scores goes to the top, and txtContent, added
            // first, fills whatever space is left. Changing this order changes the layout.
            this.Controls.Add(txtContent);
            this.Controls.Add(scores);
            this.Controls.Add(lblResult);
            this.Controls.Add(btnSubmit);
        }

        void btnSubmit_Click(object sender, EventArgs e)
        {
            // The check is against serviceid only. The session ID that is sent comes from
            // ClientConstant.SessionId, not from this form.
            if (string.IsNullOrEmpty(serviceid))
            {
                lblResult.Text = "会话尚未开始，不能评价";
                return;
            }
            // "1" is a fallback in case no button is checked; after the last matching button,
            // score holds that button's Tag.
            string score = "1";
            foreach (RadioButton rb in rbScores)
                if (rb.Checked) score = (string)rb.Tag;
            string msg = string.Empty;
            // On failure, msg receives the service's error text and it is shown after the prefix.
            // On success, only the opinion text is cleared and the chosen score stays.
            if (ServiceHelper.GetWB1003Service(nsrsbh, ClientConstant.SessionId, score, txtContent.Text.Trim(), ref msg))
            {
                lblResult.Text = "评价成功，感谢您的评价！";
                txtContent.Clear();
            }
            else
                lblResult.Text = "评价失败：" + msg;
        }
    }
}
