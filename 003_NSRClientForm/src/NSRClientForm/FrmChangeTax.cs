/*
 * A dialog for entering a new taxpayer number, showing the current one from ClientConstant.NSRSBH.
 * OK first checks the trimmed length, then checks that the value differs from the current one.
 * Only then does it store the value in newnsrsbh and close with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Obrabex.Library.Control;
using NSRClientGlobal;

namespace NSRClientForm
{
    /// <summary>
    /// 变更纳税人识别号：输入新的纳税人识别号
    /// </summary>
    public class FrmChangeTax : Form
    {
        #region 字段
        /// <summary>
        /// 新的纳税人识别号
        /// </summary>
        public string newnsrsbh = string.Empty;
        #endregion

        #region 控件
        private Panel panelTitle;
        private Label lblTitle;
        private ButtonExt btnClose;
        private Label lblOld;
        private Label lblOldValue;
        private Label lblNew;
        private TextBox txtNew;
        private ButtonExt btnOk;
        #endregion

        #region 构造函数
        public FrmChangeTax()
        {
            InitializeComponent();
            // The current number is read once at construction, so the label does not follow later
            // changes.
            lblOldValue.Text = ClientConstant.NSRSBH;
        }
        #endregion

        #region 事件
        /// <summary>
        /// 确定：新识别号15到20个字符，且与当前不同
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            string nsrsbh = txtNew.Text.Trim();
            // The length is counted after trimming. " 123456789012345 " passes with 15 characters;
            // a 14-character value is rejected.
            if (nsrsbh.Length < 15 || nsrsbh.Length > 20)
            {
                FrmTip.Show("提示", "纳税人识别号应为15到20个字符！", TipType.Warning);
                return;
            }
            // The comparison is ordinal and case-sensitive, so a value differing only in letter
            // case counts as new.
            if (nsrsbh == ClientConstant.NSRSBH)
            {
                FrmTip.Show("提示", "新纳税人识别号与当前相同！", TipType.Warning);
                return;
            }
            newnsrsbh = nsrsbh;
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void panelTitle_MouseMove(object sender, MouseEventArgs e)
        {
            FormMethod.MoveForm(this.Handle);
        }
        #endregion

        #region 设计器生成的代码
        private void InitializeComponent()
        {
            this.panelTitle = new Panel();
            this.lblTitle = new Label();
            this.btnClose = new ButtonExt();
            this.lblOld = new Label();
            this.lblOldValue = new Label();
            this.lblNew = new Label();
            this.txtNew = new TextBox();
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
            this.panelTitle.Size = new Size(360, 27);
            this.panelTitle.MouseMove += new MouseEventHandler(this.panelTitle_MouseMove);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Location = new Point(13, 7);
            this.lblTitle.Text = "变更纳税人识别号";
            // 
            // btnClose
            // 
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Location = new Point(330, 0);
            this.btnClose.Size = new Size(30, 27);
            this.btnClose.Text = "×";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // 标签与输入框
            // 
            this.lblOld.AutoSize = true;
            this.lblOld.Location = new Point(20, 50);
            this.lblOld.Text = "当前识别号：";
            this.lblOldValue.AutoSize = true;
            this.lblOldValue.Location = new Point(120, 50);
            this.lblNew.AutoSize = true;
            this.lblNew.Location = new Point(20, 82);
            this.lblNew.Text = "新识别号：";
            this.txtNew.Location = new Point(120, 79);
            this.txtNew.MaxLength = 20;
            this.txtNew.Size = new Size(210, 21);
            // 
            // btnOk
            // 
            this.btnOk.FlatStyle = FlatStyle.Flat;
            this.btnOk.Location = new Point(140, 118);
            this.btnOk.Size = new Size(80, 25);
            this.btnOk.Text = "确定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // FrmChangeTax
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(360, 160);
            this.Controls.AddRange(new Control[] { this.lblOld, this.lblOldValue, this.lblNew, this.txtNew, this.btnOk, this.panelTitle });
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmChangeTax";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "变更纳税人识别号";
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
