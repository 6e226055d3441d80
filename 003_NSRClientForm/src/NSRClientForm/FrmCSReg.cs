/*
 * A dialog that collects a taxpayer name, username and password for the taxpayer number it shows.
 * OK checks the three inputs in order: name, username, password. It warns and stops at the first
 * empty one. Otherwise it copies the values into the public fields and closes with OK. After
 * Cancel the fields keep their empty initial values, so callers should read them only after OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Obrabex.Library.Control;

namespace NSRClientForm
{
    /// <summary>
    /// 税务软件登录信息：为纳税人填写税务软件的用户名和密码
    /// </summary>
    public class FrmCSReg : Form
    {
        #region 字段
        /// <summary>
        /// 纳税人名称
        /// </summary>
        public string nsrmc = string.Empty;
        /// <summary>
        /// 用户名
        /// </summary>
        public string username = string.Empty;
        /// <summary>
        /// 密码
        /// </summary>
        public string psd = string.Empty;
        #endregion

        #region 控件
        private Panel panelTitle;
        private Label lblTitle;
        private ButtonExt btnClose;
        private Label lblNsrsbh;
        private TextBox txtNsrsbh;
        private Label lblNsrmc;
        private TextBox txtNsrmc;
        private Label lblUserName;
        private TextBox txtUserName;
        private Label lblPsd;
        private TextBox txtPsd;
        private ButtonExt btnOk;
        #endregion

        #region 构造函数
        /// <param name="nsrsbh">纳税人识别号</param>
        /// <param name="nsrmc">纳税人名称</param>
        public FrmCSReg(string nsrsbh, string nsrmc)
        {
            InitializeComponent();
            // The taxpayer number box is read-only and is never returned. The name is prefilled
            // but can be edited.
            txtNsrsbh.Text = nsrsbh;
            txtNsrmc.Text = nsrmc;
        }
        #endregion

        #region 事件
        /// <summary>
        /// 确定：各项必填
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // For the name and username, whitespace-only input counts as empty.
            if (string.IsNullOrEmpty(txtNsrmc.Text.Trim()))
            {
                FrmTip.Show("提示", "请输入纳税人名称", TipType.Warning);
                return;
            }
            if (string.IsNullOrEmpty(txtUserName.Text.Trim()))
            {
                FrmTip.Show("提示", "请输入用户名", TipType.Warning);
                return;
            }
            // The password is not trimmed. A password of only spaces passes and is kept exactly as
            // typed.
            if (string.IsNullOrEmpty(txtPsd.Text))
            {
                FrmTip.Show("提示", "请输入密码", TipType.Warning);
                return;
            }
            // The trimmed values stored here are the same ones that passed validation.
            nsrmc = txtNsrmc.Text.Trim();
            username = txtUserName.Text.Trim();
            psd = txtPsd.Text;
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
            this.lblNsrsbh = new Label();
            this.txtNsrsbh = new TextBox();
            this.lblNsrmc = new Label();
            this.txtNsrmc = new TextBox();
            this.lblUserName = new Label();
            this.txtUserName = new TextBox();
            this.lblPsd = new Label();
            this.txtPsd = new TextBox();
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
            this.lblTitle.Text = "税务软件登录信息";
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
            this.lblNsrsbh.AutoSize = true;
            this.lblNsrsbh.Location = new Point(20, 48);
            this.lblNsrsbh.Text = "纳税人识别号：";
            this.txtNsrsbh.Location = new Point(120, 45);
            this.txtNsrsbh.ReadOnly = true;
            this.txtNsrsbh.Size = new Size(210, 21);
            this.lblNsrmc.AutoSize = true;
            this.lblNsrmc.Location = new Point(20, 78);
            this.lblNsrmc.Text = "纳税人名称：";
            this.txtNsrmc.Location = new Point(120, 75);
            this.txtNsrmc.Size = new Size(210, 21);
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new Point(20, 108);
            this.lblUserName.Text = "用户名：";
            this.txtUserName.Location = new Point(120, 105);
            this.txtUserName.Size = new Size(210, 21);
            this.lblPsd.AutoSize = true;
            this.lblPsd.Location = new Point(20, 138);
            this.lblPsd.Text = "密码：";
            this.txtPsd.Location = new Point(120, 135);
            this.txtPsd.Size = new Size(210, 21);
            this.txtPsd.UseSystemPasswordChar = true;
            // 
            // btnOk
            // 
            this.btnOk.FlatStyle = FlatStyle.Flat;
            this.btnOk.Location = new Point(140, 172);
            this.btnOk.Size = new Size(80, 25);
            this.btnOk.Text = "确定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // FrmCSReg
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(360, 215);
            this.Controls.AddRange(new Control[] { this.lblNsrsbh, this.txtNsrsbh, this.lblNsrmc, this.txtNsrmc,
                this.lblUserName, this.txtUserName, this.lblPsd, this.txtPsd, this.btnOk, this.panelTitle });
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmCSReg";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "税务软件登录信息";
            this.TopMost = true;
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
