/*
 * A modal message box drawn by hand, with a coloured title bar that can be dragged, a message, an
 * optional type icon, an optional read-only detail box and a row of buttons. The static Show
 * overloads build the box, add an OK button and pass it to ShowTip. ShowTip shows it modally and
 * records it in currentTip for as long as it is open, so CloseTip can close it from anywhere,
 * including from another thread. Subclasses add their own buttons through AddButton before calling
 * ShowTip.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Obrabex.Library.Control
{
    /// <summary>
    /// 提示框：显示标题、提示信息、详细信息（有时）和类型图标，模式显示
    /// </summary>
    public class FrmTip : Form
    {
        #region 字段
        /// <summary>
        /// 当前显示的提示框
        /// </summary>
        private static FrmTip currentTip;

        /// <summary>
        /// 按钮区
        /// </summary>
        protected FlowLayoutPanel panButtons;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="msg">提示信息</param>
        /// <param name="detail">详细信息，为空时不显示</param>
        /// <param name="type">提示类型</param>
        protected FrmTip(string title, string msg, string detail, TipType type)
        {
            this.Text = title;
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.BackColor = Color.White;
            this.Padding = new Padding(1);
            // The 12-pixel font is set on the form, so child controls that don't set their own
            // font inherit it.
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ClientSize = new Size(380, 180);

            Label lblTitle = new Label();
            lblTitle.Name = "lblTitle";
            lblTitle.Text = title;
            lblTitle.Dock = DockStyle.Top;
            lblTitle.Height = 30;
            lblTitle.Padding = new Padding(8, 0, 0, 0);
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            lblTitle.ForeColor = Color.White;
            lblTitle.BackColor = Color.FromArgb(53, 131, 193);
            // The title label is the only drag handle, because the form has no border or caption.
            lblTitle.MouseMove += new MouseEventHandler(lblTitle_MouseMove);

            Label lblMsg = new Label();
            lblMsg.Name = "lblMsg";
            lblMsg.Text = msg;
            lblMsg.Dock = DockStyle.Fill;
            lblMsg.Padding = new Padding(10);
            lblMsg.TextAlign = ContentAlignment.MiddleLeft;
            // Docking is laid out starting from the last control added. The Fill label is added
            // first, so it gets whatever space the title, buttons, detail box and icon leave over.
            this.Controls.Add(lblMsg);

            // TipType.None and any unmapped value give null, and then no icon column is added.
            Icon icon = GetIcon(type);
            if (icon != null)
            {
                PictureBox picIcon = new PictureBox();
                picIcon.Dock = DockStyle.Left;
                picIcon.Width = 60;
                picIcon.SizeMode = PictureBoxSizeMode.CenterImage;
                picIcon.Image = icon.ToBitmap();
                this.Controls.Add(picIcon);
            }

            // A null or empty detail adds no detail box. With detail, the box grows to 480x300.
            // The message area keeps its height: 300-2-30-40-120 = 108, the same as 180-2-30-40
            // without detail.
            if (!string.IsNullOrEmpty(detail))
            {
                TextBox txtDetail = new TextBox();
                txtDetail.Name = "txtDetail";
                txtDetail.Multiline = true;
                txtDetail.ReadOnly = true;
                txtDetail.ScrollBars = ScrollBars.Both;
                txtDetail.Text = detail;
                txtDetail.Dock = DockStyle.Bottom;
                txtDetail.Height = 120;
                this.Controls.Add(txtDetail);
                // Puts the caret at the start of the detail text.
                txtDetail.SelectionStart = 0;
                this.ClientSize = new Size(480, 300);
            }

            panButtons = new FlowLayoutPanel();
            // Right-to-left flow puts the first button added at the right edge.
            panButtons.FlowDirection = FlowDirection.RightToLeft;
            panButtons.Dock = DockStyle.Bottom;
            panButtons.Height = 40;
            this.Controls.Add(panButtons);
            // The title is added last, so it is docked first and spans the full width above the
            // icon and the message.
            this.Controls.Add(lblTitle);
        }
        #endregion

        #region 静态方法
        /// <summary>
        /// 显示提示框
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="msg">提示信息</param>
        public static void Show(string title, string msg)
        {
            Show(title, msg, null, TipType.None);
        }

        /// <summary>
        /// 显示提示框
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="msg">提示信息</param>
        /// <param name="type">提示类型</param>
        public static void Show(string title, string msg, TipType type)
        {
            Show(title, msg, null, type);
        }

        /// <summary>
        /// 显示提示框
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="msg">提示信息</param>
        /// <param name="detail">详细信息</param>
        /// <param name="type">提示类型</param>
        public static void Show(string title, string msg, string detail, TipType type)
        {
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // disposes it after the dialog returns.
            using (FrmTip tip = new FrmTip(title, msg, detail, type))
            {
                // Setting AcceptButton lets Enter press OK.
                tip.AcceptButton = tip.AddButton("btnOk", "确定", DialogResult.OK);
                ShowTip(tip);
            }
        }

        /// <summary>
        /// 关闭当前显示的提示框
        /// </summary>
        public static void CloseTip()
        {
            // A local copy is checked, so the field changing between the null check and the Close
            // call does not matter.
            FrmTip tip = currentTip;
            if (tip == null || tip.IsDisposed)
                return;
            // From a thread other than the one that owns the form, Close is posted through
            // BeginInvoke and the call returns without waiting.
            if (tip.InvokeRequired)
                tip.BeginInvoke(new MethodInvoker(tip.Close));
            else
                tip.Close();
        }

        /// <summary>
        /// 模式显示提示框，显示期间记为当前提示框
        /// </summary>
        /// <param name="tip">提示框</param>
        /// <returns>用户点击的结果</returns>
        protected static DialogResult ShowTip(FrmTip tip)
        {
            // Records the tip before ShowDialog, because ShowDialog blocks until the tip closes.
            currentTip = tip;
            try
            {
                return tip.ShowDialog();
            }
            finally
            {
                // The field is cleared only if it still refers to this tip. This way, a tip
                // recorded later is not forgotten when this one ends.
                if (currentTip == tip)
                    currentTip = null;
            }
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 拖动标题栏移动提示框
        /// </summary>
        private void lblTitle_MouseMove(object sender, MouseEventArgs e)
        {
            // Passes the form's own handle, not the label's, so the whole box moves.
            FormMethod.MoveForm(this.Handle);
        }

        /// <summary>
        /// 画边框
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Draws a one-pixel frame in the band left free by the form's Padding(1).
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, Color.FromArgb(144, 208, 255), ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// 添加按钮，点击后以给定结果关闭提示框
        /// </summary>
        protected Button AddButton(string name, string text, DialogResult result)
        {
            Button btn = new Button();
            btn.Name = name;
            btn.Text = text;
            btn.Size = new Size(80, 28);
            // A button with a DialogResult closes the modal form and makes ShowDialog return that
            // result, so no click handler is needed.
            btn.DialogResult = result;
            panButtons.Controls.Add(btn);
            return btn;
        }

        /// <summary>
        /// 提示类型对应的图标
        /// </summary>
        private static Icon GetIcon(TipType type)
        {
            // Several TipType values share an icon: three each for information, warning and error.
            switch (type)
            {
                case TipType.Info:
                case TipType.Information:
                case TipType.Success:
                    return SystemIcons.Information;
                case TipType.Warn:
                case TipType.Warning:
                case TipType.IMG_WARN:
                    return SystemIcons.Warning;
                case TipType.Error:
                case TipType.Fail:
                case TipType.Failure:
                    return SystemIcons.Error;
                default:
                    return null;
            }
        }
        #endregion
    }
}
