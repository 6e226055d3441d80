/*
 * Copies the contents of the running client's folder into a folder the user picks. It reuses the
 * FrmInstallClient form with its own title and default path. The overridden install handler warns
 * and leaves the dialog open when the path is blank or the copy throws. On success it may set the
 * run type to "auto", shows a notice and returns DialogResult OK.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Obrabex.Library.Control;
using ClientIniHelper;
using Obrabex.Library.IO;

namespace NSRClientForm
{
    /// <summary>
    /// 安装程序：把客户端复制到选定的安装目录（目录选择窗体同FrmInstallClient）
    /// </summary>
    public class FrmSoftSetup : FrmInstallClient
    {
        #region 字段
        /// <summary>
        /// 安装后是否自动运行
        /// </summary>
        private bool autoRun = false;
        #endregion

        #region 构造函数
        /// <param name="autoRun">安装后是否自动运行</param>
        public FrmSoftSetup(bool autoRun)
        {
            this.autoRun = autoRun;
            // The base constructor has already built lblTitle and txtPath, so they can be changed
            // here.
            this.Name = "FrmSoftSetup";
            this.Text = lblTitle.Text = "安装程序";
            this.StartPosition = FormStartPosition.CenterParent;
            // The default target is an NSRClient folder under the Program Files folder reported
            // for the current process.
            txtPath.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "NSRClient");
        }
        #endregion

        #region 事件
        /// <summary>
        /// 安装：复制程序目录下的全部文件到安装目录
        /// </summary>
        protected override void btnInstall_Click(object sender, EventArgs e)
        {
            // The text is trimmed, so a path made only of spaces counts as empty.
            string target = txtPath.Text.Trim();
            if (string.IsNullOrEmpty(target))
            {
                FrmTip.Show("提示", "请选择安装目录", TipType.Warning);
                return;
            }
            // BaseDirectory usually ends with a separator, and the trim removes it. For example,
            // "C:\App\" becomes "C:\App".
            string source = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
            try
            {
                // Any exception from the copy is shown with its message, and the install stops
                // without changing the run type.
                ObrabexFile.CopyDirectoryContent(source, target, true);
            }
            catch (Exception ex)
            {
                FrmTip.Show("提示", "安装失败：" + ex.Message, TipType.Warning);
                return;
            }
            // RunType is written only after a successful copy, and only when the constructor was
            // given autoRun true.
            if (autoRun)
                SysInfoIni.RunType = "auto";
            FrmTip.Show("提示", "安装完成", TipType.Information);
            // Setting DialogResult closes a dialog opened with ShowDialog and returns OK.
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
