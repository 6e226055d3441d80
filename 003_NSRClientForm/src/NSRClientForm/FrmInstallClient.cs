/*
 * A dialog for choosing an install folder. It starts at the application's base directory, and the
 * browse button can replace it with a folder picked in a dialog. Install checks the folder,
 * creates it if needed, stores it in path and closes with DialogResult.Yes. The install handler is
 * virtual, and the title and path box are protected, so subclasses can change both.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Obrabex.Library.Control;

namespace NSRClientForm
{
    /// <summary>
    /// 选择税务软件的安装目录
    /// </summary>
    public class FrmInstallClient : Form
    {
        #region 字段
        /// <summary>
        /// 选中的安装目录
        /// </summary>
        public string path = string.Empty;
        #endregion

        #region 控件
        private Panel panelTitle;
        protected Label lblTitle;
        private ButtonExt btnClose;
        private Label lblPath;
        protected TextBox txtPath;
        private ButtonExt btnBrowse;
        private ButtonExt btnInstall;
        #endregion

        #region 构造函数
        public FrmInstallClient()
        {
            InitializeComponent();
            // Trailing separators are removed, so "C:\App\" becomes "C:\App".
            txtPath.Text = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
        }
        #endregion

        #region 事件
        /// <summary>
        /// 浏览选择目录
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                // The picker opens at the current text. Cancelling leaves the text unchanged.
                dialog.SelectedPath = txtPath.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    txtPath.Text = dialog.SelectedPath;
            }
        }

        /// <summary>
        /// 开始安装：目录不存在时创建
        /// </summary>
        protected virtual void btnInstall_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtPath.Text.Trim()))
            {
                FrmTip.Show("提示", "请选择安装目录", TipType.Warning);
                return;
            }
            try
            {
                // CreateDirectory does nothing for an existing folder and creates missing parent
                // folders. Any failure, such as a malformed path or denied access, shows the
                // message and keeps the dialog open.
                Directory.CreateDirectory(txtPath.Text.Trim());
            }
            catch (Exception ex)
            {
                FrmTip.Show("提示", "安装目录不可用：" + ex.Message, TipType.Warning);
                return;
            }
            path = txtPath.Text.Trim();
            // The result is Yes, not OK, so callers must test for Yes.
            this.DialogResult = DialogResult.Yes;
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
            this.lblPath = new Label();
            this.txtPath = new TextBox();
            this.btnBrowse = new ButtonExt();
            this.btnInstall = new ButtonExt();
            this.panelTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = Color.FromArgb(53, 131, 193);
            this.panelTitle.Controls.Add(this.lblTitle);
            this.panelTitle.Controls.Add(this.btnClose);
            this.panelTitle.Dock = DockStyle.Top;
            this.panelTitle.Size = new Size(420, 27);
            this.panelTitle.MouseMove += new MouseEventHandler(this.panelTitle_MouseMove);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Location = new Point(13, 7);
            this.lblTitle.Text = "安装税务软件";
            // 
            // btnClose
            // 
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Location = new Point(390, 0);
            this.btnClose.Size = new Size(30, 27);
            this.btnClose.Text = "×";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // lblPath
            // 
            this.lblPath.AutoSize = true;
            this.lblPath.Location = new Point(20, 55);
            this.lblPath.Text = "安装目录：";
            // 
            // txtPath
            // 
            this.txtPath.Location = new Point(90, 51);
            this.txtPath.Size = new Size(230, 21);
            // 
            // btnBrowse
            // 
            this.btnBrowse.FlatStyle = FlatStyle.Flat;
            this.btnBrowse.Location = new Point(330, 50);
            this.btnBrowse.Size = new Size(70, 23);
            this.btnBrowse.Text = "浏览...";
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            // 
            // btnInstall
            // 
            this.btnInstall.FlatStyle = FlatStyle.Flat;
            this.btnInstall.Location = new Point(170, 100);
            this.btnInstall.Size = new Size(80, 25);
            this.btnInstall.Text = "安装";
            this.btnInstall.Click += new EventHandler(this.btnInstall_Click);
            // 
            // FrmInstallClient
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(420, 145);
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnInstall);
            this.Controls.Add(this.panelTitle);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmInstallClient";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "安装税务软件";
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
