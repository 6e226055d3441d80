/*
 * Exercises pages that need no server, with each test setting static client state such as the
 * taxpayer id, authorisation flag, user level, run type, ini paths and registry values, then
 * restoring it in finally. xUnit creates a new instance for each test, so each test gets its own
 * temp folder, which the constructor creates and Dispose deletes together with the saved client
 * files. Programs the pages start are shell scripts made executable with chmod, and a test sees
 * that one ran either through a marker file or through a change of the current directory. Parallel
 * runs are disabled for the whole assembly because pages and helpers share statics and
 * Application.OpenForms.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClientIniHelper;
using MessageCenter;
using Microsoft.Win32;
using NSRClientCore;
using NSRClientForm;
using NSRClientGlobal;
using NSRClientUCForm;
using Obrabex.Library.Company;
using Xunit;
using TestSupport;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UCForm.Tests
{
    /// <summary>
    /// 不经服务器的页面：申报客户端的启动、我的工具、财税工具的等级门槛、VIP 信息
    /// </summary>
    public class LocalPageTests : IDisposable
    {
        /// <summary>
        /// The folder name is unique for each instance, so files left by one test can never satisfy
        /// another test's File.Exists checks.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "ucform-" + Guid.NewGuid().ToString("N"));

        public LocalPageTests()
        {
            Directory.CreateDirectory(dir);
            ClientConstant.NSRSBH = "370100000000001";
            ClientConstant.Nsrmc = "甲商贸有限公司";
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
            // Deletes the saved client files so that a login stored by one test does not carry
            // over into the next.
            File.Delete(ClientConstant.NsrClientFile);
            File.Delete(ClientConstant.NsrClientFileTemp);
        }

        /// <summary>可执行的脚本：运行时把参数写到 marker</summary>
        private static void Script(string path, string marker)
        {
            // Writes a script that echoes its arguments into marker, so running it as x.exe a b
            // writes "a b" to the marker file; waiting for chmod makes sure the file is executable
            // before a page tries to start it.
            File.WriteAllText(path, "#!/bin/sh\necho \"$@\" > '" + marker + "'\n");
            Process.Start("chmod", "+x '" + path + "'").WaitForExit();
        }

        [Fact]
        public void FwChecksTheClientVersionCopiesItsLibrariesAndStartsItAskingForTheLoginOnlyOnce()
        {
            // Builds the client executable as a DES-encrypted ini text whose VERSION is 3.0, which
            // the page is expected to read back; the target path is dir with SoftArg.ClientName
            // appended directly.
            string plain = Path.Combine(dir, "version.txt");
            File.WriteAllText(plain, "[VERSION]\r\n3.0");
            CompanyDLL.DESEncryptFile(plain, dir + SoftArg.ClientName);
            Process.Start("chmod", "+x '" + dir + SoftArg.ClientName + "'").WaitForExit();
            // The ini path and the working directory are both saved because the page moves into
            // the client folder, and finally must put both back.
            string oldPath = SysInfoIni.TaxSoftPath, cwd = Environment.CurrentDirectory;
            SysInfoIni.TaxSoftPath = dir;
            try
            {
                using (Dialogs dialogs = new Dialogs())
                using (UCApp page = new UCApp())
                using (Form host = Page.Host(page))
                {
                    // Dialogs hands the login form to this action instead of closing it; the
                    // action fills in user1/pw1 and confirms.
                    dialogs.Act[typeof(FrmCSReg)] = f =>
                    {
                        FormHelper.Get<TextBox>(f, "txtUserName").Text = "user1";
                        FormHelper.Get<TextBox>(f, "txtPsd").Text = "pw1";
                        FormHelper.Click(f, "btnOk_Click");
                    };
                    // 没有保存的登录信息：先问，存下，再进入客户端目录以加密的登录串启动客户端
                    FormHelper.Click(page, "btnFw_Click");
                    // Polls for the directory change because the client may be started after the
                    // click has returned.
                    Assert.True(FormHelper.WaitFor(() => Environment.CurrentDirectory == dir), dialogs.All);
                    int result = 0;
                    Assert.Equal("user1", NsrManage.LoadingNsrClientInfo(ref result, ClientConstant.NSRSBH)["username"]);

                    // Resetting the directory lets the second start be detected the same way;
                    // Shown.Single then proves the login form appeared only once, because the
                    // saved login was reused.
                    Environment.CurrentDirectory = cwd;
                    FormHelper.Click(page, "btnFw_Click");
                    Assert.True(FormHelper.WaitFor(() => Environment.CurrentDirectory == dir), dialogs.All);
                    Assert.StartsWith("FrmCSReg", dialogs.Shown.Single());

                    // 读不出版本：报错，而不是点了没反应
                    File.WriteAllText(plain, "[VERSION]\r\n未知");
                    CompanyDLL.DESEncryptFile(plain, dir + SoftArg.ClientName);
                    FormHelper.Click(page, "btnFw_Click");
                    // A count of 2 means the bad version led straight to a FrmTip, with no second
                    // login prompt before it.
                    Assert.True(FormHelper.WaitFor(() => dialogs.Shown.Count == 2), dialogs.All);
                    Assert.StartsWith("FrmTip", dialogs.Shown[1]);
                }
                // Once the page is disposed, ClientConstant must point at the client folder, and
                // both threading libraries must have been copied beside the client.
                Assert.Equal(dir, ClientConstant.TaxSoftPath);
                Assert.True(File.Exists(dir + "/Microsoft.Threading.Tasks.Extensions.dll"));
                Assert.True(File.Exists(dir + "/Microsoft.Threading.Tasks.Extensions.Desktop.dll"));
            }
            finally
            {
                SysInfoIni.TaxSoftPath = oldPath;
                Environment.CurrentDirectory = cwd;
            }
        }

        [Fact]
        public void ToolTilesOpenTheToolLauncherAndReportMissingTools()
        {
            // The host form is a plain Form that already exists when Dialogs is built, so it is
            // never recorded or answered.
            using (UCWDGJ page = new UCWDGJ())
            using (Form host = Page.Host(page))
            using (Workarea workarea = new Workarea())
            using (Dialogs dialogs = new Dialogs())
            {
                // The tool tile must switch the work area to exactly one launcher page, whose Back
                // returns to this page.
                FormHelper.Click(page, "picCSGJ_Click");
                UCCSGJ launcher = Assert.IsType<UCCSGJ>(workarea.Pages.Single());
                Assert.Same(page, launcher.Back());

                // After these two clicks, Shown must hold the missing-file message first and a
                // FrmTipPGJ form second; the indexes count every dialog across the whole test.
                FormHelper.Click(page, "picSJGJ_Click");
                FormHelper.Click(page, "cscj_Click");
                Assert.Contains("文件不存在！", dialogs.Shown[0]);
                Assert.StartsWith("FrmTipPGJ", dialogs.Shown[1]);
                // 没装的 EKEY 工具（注册表里没有它的键）：提示去下载
                FormHelper.Click(page, "pictureXttb_Click");
                Assert.Contains("请到易票联官网上下载Ekey组合工具！", dialogs.Shown[2]);
            }
        }

        [Fact]
        public void PageWithoutASizeOfItsOwnFillsTheWorkareaSoItsTilesCanBeClicked()
        {
            // The page is never hosted here, so the flpLeft panel must already lie inside the
            // page's client rectangle right after construction.
            using (UCApp page = new UCApp())
                Assert.True(page.ClientRectangle.Contains(FormHelper.Get<Control>(page, "flpLeft").Bounds));
        }

        [Fact]
        public void GatedToolNeedsTheLevelThenStartsFromTheToolFolder()
        {
            // The tool folder is read from this HKLM value; CreateSubKey opens the key or creates
            // it, and the old value is kept so finally can restore or remove it.
            const string key = @"Software\NSR2010\CSGJ\CSGJ\GCB";
            string marker = Path.Combine(dir, "started");
            Script(Path.Combine(dir, "用户账号维护.exe"), marker);
            object oldFolder = Registry.LocalMachine.CreateSubKey(key).GetValue("FilePath");
            Registry.LocalMachine.CreateSubKey(key).SetValue("FilePath", dir + "/");
            ClientConstant.Expireflag = true;
            // At level 0 with authorisation on, the tool must be refused with the consultation
            // tip, and the script must not run.
            ClientConstant.UserLevel = "0";
            try
            {
                using (UCCSGJ page = new UCCSGJ(null))
                using (Form host = Page.Host(page))
                using (Dialogs dialogs = new Dialogs())
                {
                    FormHelper.Click(page, "btnCLJC_Click");
                    Assert.Contains("当前按钮需要咨询开通", dialogs.Shown.Single());
                    Assert.False(File.Exists(marker));

                    // Level 2 passes the gate, so the script in the tool folder runs and writes
                    // the marker; WaitFor is needed because the script runs as a separate process.
                    ClientConstant.UserLevel = "2";
                    FormHelper.Click(page, "btnCLJC_Click");
                    Assert.True(FormHelper.WaitFor(() => File.Exists(marker)));

                    // 没有的工具：问是否下载，答“否”则什么也不做
                    FormHelper.Click(page, "btnCSJC_Click");
                    // Answer defaults to No, so the download question is declined, and a total of
                    // 2 proves that no further dialog followed.
                    Assert.Contains("数据库连接文件", dialogs.Shown.Last());
                    Assert.Equal(2, dialogs.Shown.Count);
                }
            }
            finally
            {
                // When there was no earlier value, the value is deleted, which leaves the registry
                // as it was before the test.
                if (oldFolder == null) Registry.LocalMachine.CreateSubKey(key).DeleteValue("FilePath");
                else Registry.LocalMachine.CreateSubKey(key).SetValue("FilePath", oldFolder);
                ClientConstant.Expireflag = false;
                ClientConstant.UserLevel = string.Empty;
            }
        }

        [Fact]
        public void VipInfoRefusesToOpenVipForTheTrial()
        {
            string runType = Blackboard.RunType;
            // RunType is set to ClientConstant.SoftArg, which this test expects to make the page
            // treat the client as the trial; finally restores the old value.
            Blackboard.RunType = ClientConstant.SoftArg;
            ClientConstant.Expireflag = false;
            try
            {
                using (UCVIPInfo page = new UCVIPInfo(null))
                using (Form host = Page.Host(page))
                using (Dialogs dialogs = new Dialogs())
                {
                    FormHelper.Click(page, "tbLink_Click");
                    Assert.Contains("试用版无法开通VIP", dialogs.Shown.Single());
                }
            }
            finally
            {
                Blackboard.RunType = runType;
            }
        }
    }
}
