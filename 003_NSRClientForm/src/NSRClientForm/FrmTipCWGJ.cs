/*
 * Borderless, topmost message box with a title and text supplied by the caller. Both the × and OK
 * buttons are wired to btnClose_Click. As a result it always returns DialogResult OK when opened
 * with ShowDialog, and the caller cannot tell which button was pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Obrabex.Library.Control;

namespace NSRClientForm
{
    /// <summary>
    /// 财务工具提示：功能未开通时提示联系客服
    /// </summary>
    public class FrmTipCWGJ : Form
    {
        #region 控件
        private Panel panelTitle;
        private Label lblTitle;
        private ButtonExt btnClose;
        private Label lblContent;
        private ButtonExt btnOk;
        #endregion

        #region 构造函数
        /// <param name="title">标题</param>
        /// <param name="content">提示内容</param>
        public FrmTipCWGJ(string title, string content)
        {
            InitializeComponent();
            // The title goes to both the window Text and the drawn label, because the border that
            // would show Text is hidden.
            this.Text = title;
            lblTitle.Text = title;
            lblContent.Text = content;
        }
        #endregion

        #region 事件
        private void btnClose_Click(object sender, EventArgs e)
        {
            // This is shared by × and OK, so closing from either button reports OK.
            this.DialogResult = DialogResult.OK;
        }

        private void panelTitle_MouseMove(object sender, MouseEventArgs e)
        {
            // Dragging the title panel moves the borderless form.
            FormMethod.MoveForm(this.Handle);
        }
        #endregion

        #region 设计器生成的代码
        private void InitializeComponent()
        {
            this.panelTitle = new Panel();
            this.lblTitle = new Label();
            this.btnClose = new ButtonExt();
            this.lblContent = new Label();
            this.btnOk = new ButtonExt();
            this.panelTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = Color.FromArgb(53, 131, 193);
            this.panelTitle.Controls.Add(this.lblTitle);
            this.panelTitle.Controls.Add(this.btnClose);
            this.panelTitle.Dock = DockStyle.Top;
            this.panelTitle.Size = new Size(340, 27);
            this.panelTitle.MouseMove += new MouseEventHandler(this.panelTitle_MouseMove);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Location = new Point(13, 7);
            // 
            // btnClose
            // 
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Location = new Point(310, 0);
            this.btnClose.Size = new Size(30, 27);
            this.btnClose.Text = "×";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // lblContent
            // 
            this.lblContent.Location = new Point(20, 45);
            this.lblContent.Size = new Size(300, 50);
            this.lblContent.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnOk
            // 
            this.btnOk.FlatStyle = FlatStyle.Flat;
            this.btnOk.Location = new Point(130, 110);
            this.btnOk.Size = new Size(80, 25);
            this.btnOk.Text = "确定";
            this.btnOk.Click += new EventHandler(this.btnClose_Click);
            // 
            // FrmTipCWGJ
            // 
            this.AcceptButton = this.btnOk;
            this.BackColor = Color.White;
            this.ClientSize = new Size(340, 150);
            this.Controls.Add(this.lblContent);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.panelTitle);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmTipCWGJ";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
