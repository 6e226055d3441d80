using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Obrabex.Library.Control;
using ClientIniHelper;
using Obrabex.Library.IO;

namespace NSRClientForm
{
    /// <summary>
    /// 安装程序：把客户端复制到选定的安装目录
    /// </summary>
    public class FrmSoftSetup : Form
    {
        #region 字段
        /// <summary>
        /// 安装后是否自动运行
        /// </summary>
        private bool autoRun = false;
        #endregion

        #region 控件
        private Panel panelTitle;
        private Label lblTitle;
        private ButtonExt btnClose;
        private Label lblPath;
        private TextBox txtPath;
        private ButtonExt btnBrowse;
        private ButtonExt btnSetup;
        #endregion

        #region 构造函数
        /// <param name="autoRun">安装后是否自动运行</param>
        public FrmSoftSetup(bool autoRun)
        {
            InitializeComponent();
            this.autoRun = autoRun;
            txtPath.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "NSRClient");
        }
        #endregion

        #region 事件
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    txtPath.Text = dialog.SelectedPath;
            }
        }

        /// <summary>
        /// 安装：复制程序目录下的全部文件到安装目录
        /// </summary>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            string target = txtPath.Text.Trim();
            if (string.IsNullOrEmpty(target))
            {
                FrmTip.Show("提示", "请选择安装目录", TipType.Warning);
                return;
            }
            string source = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
            try
            {
                ObrabexFile.CopyDirectoryContent(source, target, true);
            }
            catch (Exception ex)
            {
                FrmTip.Show("提示", "安装失败：" + ex.Message, TipType.Warning);
                return;
            }
            if (autoRun)
                SysInfoIni.RunType = "auto";
            FrmTip.Show("提示", "安装完成", TipType.Information);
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
            this.lblPath = new Label();
            this.txtPath = new TextBox();
            this.btnBrowse = new ButtonExt();
            this.btnSetup = new ButtonExt();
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
            this.lblTitle.Text = "安装程序";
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
            // btnSetup
            // 
            this.btnSetup.FlatStyle = FlatStyle.Flat;
            this.btnSetup.Location = new Point(170, 100);
            this.btnSetup.Size = new Size(80, 25);
            this.btnSetup.Text = "安装";
            this.btnSetup.Click += new EventHandler(this.btnSetup_Click);
            // 
            // FrmSoftSetup
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(420, 145);
            this.Controls.AddRange(new Control[] { this.lblPath, this.txtPath, this.btnBrowse, this.btnSetup, this.panelTitle });
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmSoftSetup";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "安装程序";
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
