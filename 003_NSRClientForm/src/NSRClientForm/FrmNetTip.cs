/*
 * Shows one network check result in a borderless, topmost box centred on the screen. The OK button
 * or the Enter key closes it with DialogResult OK. Dragging the blue title bar moves the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Obrabex.Library.Control;

namespace NSRClientForm
{
    /// <summary>
    /// 网络质量检查结果提示
    /// </summary>
    public class FrmNetTip : Form
    {
        #region 控件
        private Panel panelTitle;
        private Label lblTitle;
        private Label lblResult;
        private ButtonExt btnOk;
        #endregion

        #region 构造函数
        /// <param name="text">检查结果，如“网络良好”</param>
        public FrmNetTip(string text)
        {
            InitializeComponent();
            // The label is set after InitializeComponent because lblResult is created there.
            lblResult.Text = text;
        }
        #endregion

        #region 事件
        private void btnOk_Click(object sender, EventArgs e)
        {
            // When the form was opened with ShowDialog, setting DialogResult closes it and returns
            // OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void panelTitle_MouseMove(object sender, MouseEventArgs e)
        {
            // Runs on every mouse move over the title panel. The form has no border to drag, so
            // this is how it gets moved.
            FormMethod.MoveForm(this.Handle);
        }
        #endregion

        #region 设计器生成的代码
        private void InitializeComponent()
        {
            this.panelTitle = new Panel();
            this.lblTitle = new Label();
            this.lblResult = new Label();
            this.btnOk = new ButtonExt();
            this.panelTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = Color.FromArgb(53, 131, 193);
            this.panelTitle.Controls.Add(this.lblTitle);
            this.panelTitle.Dock = DockStyle.Top;
            this.panelTitle.Size = new Size(300, 27);
            this.panelTitle.MouseMove += new MouseEventHandler(this.panelTitle_MouseMove);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Location = new Point(13, 7);
            this.lblTitle.Text = "网络质量检查";
            // 
            // lblResult
            // 
            this.lblResult.Font = new Font("宋体", 16F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblResult.Location = new Point(0, 45);
            this.lblResult.Size = new Size(300, 30);
            this.lblResult.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnOk
            // 
            this.btnOk.FlatStyle = FlatStyle.Flat;
            this.btnOk.Location = new Point(110, 95);
            this.btnOk.Size = new Size(80, 25);
            this.btnOk.Text = "确定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // FrmNetTip
            // 
            this.AcceptButton = this.btnOk;
            this.BackColor = Color.White;
            this.ClientSize = new Size(300, 140);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.panelTitle);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmNetTip";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "网络质量检查";
            this.TopMost = true;
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
