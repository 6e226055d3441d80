/*
 * A user control that shows a grid of tile buttons in flpLeft. Each tile either swaps the host
 * work area for another control through MessageProcess.NotifyChangeWorkare, opens an external page
 * or program, or runs a background network check. The longest path starts in btnFw_Click: it finds
 * the declaration client on disk, or offers to download, hash-check and unzip an installer.
 * CheckDeclInfo then stages an update when the client's version is low, and RunClient launches the
 * client elevated with encrypted credentials. Unzipping runs on its own thread, and
 * zip_ExtractProgress moves progress onto the UI thread, records the install path in the shared
 * ClientConstant and ini fields, and then calls RunClient.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Web;
using System.Windows.Forms;

using Obrabex.Library.Company;
using Obrabex.Library.Control;
using Obrabex.Library.IO;

using MessageCenter;

using NSRClientCore;

using NSRClientGlobal;

using NSRClientForm;

using NorviNix;

using ClientIniHelper;

using Ionic.Zip;

using Platform;
namespace NSRClientUCForm
{
    public class UCApp : UCBase
    {
        /// <summary>
        /// Lets the skin styling in UCApp_Load run only on the first Load event; after that the
        /// flag stays false.
        /// </summary>
        private bool isload = true;
        /// <summary>
        /// Progress window owned by zip_ExtractProgress: created on the first event that is not yet
        /// complete, then closed and set back to null when all entries are extracted.
        /// </summary>
        private FrmInstallProcess frmNow = null;

        //解压路径
        private string outpath = string.Empty;

        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flpLeft;
        private ButtonExt btnHYZX;
        private ButtonExt btnZxgsq;
        private ButtonExt btnZckdj;
        private ButtonExt btnFp;
        private ButtonExt btnGrsdjb;
        private ButtonExt btnFw;
        private ButtonExt btnWjcl;
        private ButtonExt btnHome;
        private ButtonExt btnPayRecord;
        private ButtonExt btnPayApply;
        /// <summary>
        /// Runs seTNETNum off the UI thread; btnFp_Click checks IsBusy, so a click during a running
        /// check is ignored.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwNetCheck;

        public UCApp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置皮肤
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UCApp_Load(object sender, EventArgs e)
        {
            // Styles every visible tile (btnWjcl is hidden by the designer and is skipped), then
            // marks btnZxgsq as the default selection.
            if (isload)
            {
                SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(this.btnHome);
                SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(this.btnZxgsq);
                SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(this.btnZckdj);
                SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(this.btnGrsdjb);
                SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(this.btnFw);
                SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(this.btnFp);
                SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(this.btnPayRecord);
                SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(this.btnPayApply);
                SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(this.btnHYZX);
                SetSelectBtn(this.btnZxgsq);
            }
            isload = false;
        }

        /// <summary>
        /// Walks every control in flpLeft in its Add order and sets IsSelect only on the ButtonExt
        /// that is the same object as obj; all other tiles are cleared, so an obj outside the panel
        /// leaves none selected.
        /// </summary>
        private void SetSelectBtn(Control obj)
        {
            for (int i = 0; i < this.flpLeft.Controls.Count; i++)
            {
                if (this.flpLeft.Controls[i] is ButtonExt)
                {
                    if (this.flpLeft.Controls[i] == obj)
                    {
                        ((ButtonExt)this.flpLeft.Controls[i]).IsSelect = true;
                    }
                    else
                    {
                        ((ButtonExt)this.flpLeft.Controls[i]).IsSelect = false;
                    }
                }
            }
        }

        private void btnZckdj_Click(object sender, EventArgs e)
        {
            // The UKey serial number is appended directly to the configured Notify link.
            string url = ClientIniHelper.WebLink.Notify + ClientConstant.UkeySerialNumber;
            UCWeb ucWeb = new UCWeb(this, url);
            MessageProcess.NotifyChangeWorkare(ucWeb);
            SetSelectBtn(btnZckdj);
        }

        private void btnZxgsq_Click(object sender, EventArgs e)
        {
            // Gated by CheckAuth; unlike most tiles, this one never changes the selection.
            if (!CheckAuth())
            {
                FrmTip.Show(SysConstant.ProTitle, Msg.NoAuthExpire, TipType.Warning);
                return;
            }
            // Opens a fixed portal page in the default browser; btnHome_Click does exactly the
            // same.
            System.Diagnostics.Process.Start("http://portal.example/sdnj/");
        }

        private void btnHome_Click(object sender, EventArgs e)
        {
            if (!CheckAuth())
            {
                FrmTip.Show(SysConstant.ProTitle, Msg.NoAuthExpire, TipType.Warning);
                return;
            }
            System.Diagnostics.Process.Start("http://portal.example/sdnj/");
        }

        /// <summary>
        /// 网络质量检查
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFp_Click(object sender, EventArgs e)
        {
            SetSelectBtn(btnFp);
            // RunWorkerAsync throws if the worker is still busy, hence the IsBusy guard.
            if (!bgwNetCheck.IsBusy)
                bgwNetCheck.RunWorkerAsync();
        }

        /// <summary>
        /// 文件处理功能单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWjcl_Click(object sender, EventArgs e)
        {
            string version = string.Empty;
            // The current-user registry value holds the tool's executable path; if the key is
            // absent, version stays empty and File.Exists returns false.
            if (RegistryHelper.IsRegistryExist(Microsoft.Win32.Registry.CurrentUser, SoftArg.RegCU, SoftArg.KeyVersion))
            {
                version = RegistryHelper.GetRegistryData(Microsoft.Win32.Registry.CurrentUser, SoftArg.RegCU, SoftArg.KeyVersion);
            }

            if (File.Exists(version))
            {
                System.Diagnostics.Process.Start(version);
            }
            else
            {
                FrmTip.Show(SysConstant.ProTitle, "未安装文件处理工具！", TipType.Warning);
            }
            // Selection moves to this tile even when the tool is not installed.
            SetSelectBtn(btnWjcl);
        }

        private void btnPayRecord_Click(object sender, EventArgs e)
        {
            // Reads Expireflag directly rather than calling CheckAuth, so the RunType and
            // single-row rules of CheckAuth do not apply here.
            if (!ClientConstant.Expireflag)
            {
                FrmTip.Show(SysConstant.ProTitle, Msg.NoAuthExpire, TipType.Warning);
                return;
            }
            SetSelectBtn(btnPayRecord);
            // Query string appended to the Smfw link; only the taxpayer name is URL-encoded, while
            // the id and area id are inserted as they are.
            string url = ClientIniHelper.WebLink.Smfw + string.Format("nsrsbh={0}&nsrmc={1}&searea={2}", ClientConstant.NSRSBH, HttpUtility.UrlEncode(ClientConstant.Nsrmc), ClientConstant.AREAID);
            UCWeb ucWeb = new UCWeb(this, url);
            MessageProcess.NotifyChangeWorkare(ucWeb);
        }

        private void btnPayApply_Click(object sender, EventArgs e)
        {
            this.SetSelectBtn(btnPayApply);
            // BeginInvoke runs Process.Start on a thread-pool thread, so the UI thread does not
            // wait for the browser to start.
            MethodInvoker openService = delegate
            {
                System.Diagnostics.Process.Start("http://kf.example/");
            };
            openService.BeginInvoke(null, null);
        }

        private void btnGrsdjb_Click(object sender, EventArgs e)
        {
            if (!ClientConstant.Expireflag)
            {
                FrmTip.Show(SysConstant.ProTitle, Msg.NoAuthExpire, TipType.Warning);
                return;
            }
            SetSelectBtn(btnGrsdjb);
            UCVIPInfo ucVIPInfo = new UCVIPInfo(this);
            MessageProcess.NotifyChangeWorkare(ucVIPInfo);
        }

        private void btnHYZX_Click(object sender, EventArgs e)
        {
            SetSelectBtn(this.btnHYZX);
            UCHYZX ucHYZX = new UCHYZX(this);
            MessageProcess.NotifyChangeWorkare(ucHYZX);
        }

        /// <summary>
        /// 初始化客方端
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFw_Click(object sender, EventArgs e)
        {
            try
            {
                // Refuses when any of the three declaration client process names or the location
                // process is running; this happens before SetSelectBtn, so a refusal leaves the
                // selection unchanged.
                System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcesses();
                for (int i = 0; i < processes.Length; i++)
                {
                    if (processes[i].ProcessName == SoftArg.GHClient ||
                        processes[i].ProcessName == SoftArg.GHClientJ ||
                        processes[i].ProcessName == SoftArg.GHClientAllTax)
                    {
                        FrmTip.Show(SysConstant.ProTitle, "申报客户端已运行，不可以执行安装或者初始化操作！", TipType.Warning);
                        return;
                    }
                    if (processes[i].ProcessName == SoftArg.LocationProcess)
                    {
                        FrmTip.Show(SysConstant.ProTitle, "征收定位进程正在运行，不可以执行安装或者初始化操作！", TipType.Warning);
                        return;
                    }
                }

                SetSelectBtn(btnFw);

                // The saved path is reused only when it is non-empty and the client executable
                // exists under it; otherwise the disk is scanned.
                if (string.IsNullOrEmpty(ClientIniHelper.SysInfoIni.TaxSoftPath) || !File.Exists(ClientIniHelper.SysInfoIni.TaxSoftPath + SoftArg.ClientName))
                {
                    FormLoading.StartLoading("正在查找申报系统,请稍等…");
                    List<string> scanForPath = ScanTaxSoft.GetAllObrabexPath();
                    FormLoading.EndLoading();
                    // With several copies, the one whose client executable has the latest
                    // LastAccessTime wins. For copies accessed at 9:00, 11:00 and 10:00, the
                    // second is kept and its directory is stored both in memory and in the ini.
                    if (scanForPath.Count > 1)
                    {
                        FileInfo file = null;
                        for (int i = 0; i < scanForPath.Count; i++)
                        {
                            if (file == null)
                            {
                                file = new FileInfo(scanForPath[i] + SoftArg.ClientName);
                            }
                            else
                            {
                                FileInfo t = new FileInfo(scanForPath[i] + SoftArg.ClientName);
                                if (t.LastAccessTime > file.LastAccessTime)
                                {
                                    file = t;
                                }
                            }
                        }
                        ClientConstant.TaxSoftPath = file.DirectoryName;
                        ClientIniHelper.SysInfoIni.TaxSoftPath = file.DirectoryName;
                    }
                    else if (scanForPath.Count > 0)
                    {
                        ClientConstant.TaxSoftPath = scanForPath[0];
                        ClientIniHelper.SysInfoIni.TaxSoftPath = scanForPath[0];

                    }
                    else if (scanForPath.Count == 0)
                    {
                        // No copy found: the user is asked whether to install from a zip cached
                        // under dat in the application directory.
                        if (FrmTipForYesNo.Show(SysConstant.ProTitle, "系统未探测到申报客户端，是否安装？", TipType.Warning) == DialogResult.Yes)
                        {
                            string filePath = AppDomain.CurrentDomain.BaseDirectory + "dat/安e企山东导税征服务系统.zip";
                            bool down = true;
                            // A cached zip is reused only when its MD5 matches the expected
                            // constant; otherwise it is deleted so the download starts from
                            // nothing.
                            if (File.Exists(filePath))
                            {
                                string md5 = Obrabex.Library.Common.MD5File.GetFileMD5(filePath);

                                if (md5 == "7e8ee67f7421b033c18a6e952c8c3bc7")
                                {
                                    down = false;
                                }
                                else
                                {
                                    File.Delete(filePath);
                                }
                            }
                            try
                            {
                                if (down)
                                {
                                    // Downloads the remote zip into dat with Step set to 1024 *
                                    // 100 = 102400; the modal progress dialog blocks until it
                                    // closes.
                                    using (Downloader download = new Downloader())
                                    {
                                        download.Init("down/安e企山东导税征服务系统.zip", System.AppDomain.CurrentDomain.BaseDirectory + "dat/");
                                        download.Step = 1024 * 100;
                                        FrmDownloaderProcess d = new FrmDownloaderProcess(download);
                                        d.ShowDialog();
                                    }
                                    // Hashes again after the download; a missing or mismatching
                                    // file is deleted and the install stops with an error.
                                    if (!File.Exists(filePath) || Obrabex.Library.Common.MD5File.GetFileMD5(filePath) != "7e8ee67f7421b033c18a6e952c8c3bc7")
                                    {
                                        if (File.Exists(filePath))
                                        {
                                            File.Delete(filePath);
                                        }
                                        FrmTip.Show(SysConstant.ProTitle, "安装包校验失败，请重新安装！", TipType.Error);
                                        return;
                                    }
                                }
                            }
                            catch (System.Exception ex)
                            {
                                FrmTip.Show(SysConstant.ProTitle, "" + ex.Message, ex.StackTrace, TipType.Error);
                                return;
                            }
                            // FrmInstallClient returns the target folder; Yes stores it in outpath
                            // for zip_ExtractProgress to use.
                            FrmInstallClient installClient = new FrmInstallClient();
                            if (installClient.ShowDialog() == DialogResult.Yes)
                            {
                                outpath = installClient.path;
                                // Extraction runs on its own thread so the UI keeps responding.
                                // GBK is used to decode entry names, and each progress event goes
                                // to zip_ExtractProgress, which calls RunClient at the end.
                                Thread thstartInstallProcess = new Thread(() =>
                                {

                                    //解压到zip所在的文件根目录中，并且文件夹名和zip相同
                                    using (ZipFile zip = new ZipFile(filePath, Encoding.GetEncoding("GBK")))
                                    {
                                        zip.ExtractProgress += new EventHandler<ExtractProgressEventArgs>(zip_ExtractProgress);
                                        zip.ExtractAll(outpath);
                                    }
                                });
                                thstartInstallProcess.Start();
                                // Returns right away, so CheckDeclInfo and the RunClient thread
                                // below are not reached on the install path.
                                return;
                            }
                            return;
                        }
                    }
                }
                else
                {
                    ClientConstant.TaxSoftPath = ClientIniHelper.SysInfoIni.TaxSoftPath;
                }

                // CheckDeclInfo runs on the UI thread and may show dialogs; RunClient runs on a
                // new thread and uses Invoke for its UI work.
                CheckDeclInfo();
                Thread th = new Thread(RunClient);
                th.Start();
            }
            catch (Exception ex)
            {
                // Closes the loading form in case the exception was thrown during the scan while
                // it was shown.
                FormLoading.EndLoading();
                FrmTip.Show(SysConstant.ProTitle, "" + ex.Message, ex.StackTrace, TipType.Error);
            }
        }

        /// <summary>
        /// 校验是否存在客户端 如果是做客户端升级
        /// </summary>
        private static void CheckDeclInfo()
        {
            // Decrypts the client executable into decl.ini in the current directory, reads its
            // text, strips the "[VERSION]" header line, deletes the temp file and parses the rest
            // as a double.
            string exefile = ClientConstant.TaxSoftPath + SoftArg.ClientName;
            //读取Ini文件流
            string temp = SysConstant.DirectoryCurrent + "decl.ini";
            CompanyDLL.DESDecryptFile(exefile, temp);

            string data = string.Empty;
            using (StreamReader objReader = new StreamReader(temp))
            {
                data = objReader.ReadToEnd();
                objReader.Close();
            }
            data = data.Replace("[VERSION]\r\n", "");
            File.Delete(temp);
            // A version below this constant triggers the update; any equal or higher value skips
            // straight to the DLL copies.
            if (double.Parse(data) < 2.20001803121628)
            {
                FrmTip.Show(SysConstant.ProTitle, "深化申报客户端有更新，我们将立即为您更新！", TipType.Warning);
                // Same cache-then-verify pattern as the installer in btnFw_Click: reuse on a
                // matching MD5, otherwise delete, download and verify again.
                string newClient = AppDomain.CurrentDomain.BaseDirectory + "dat/山东导税征服务系统.zip";
                bool down = true;
                if (File.Exists(newClient))
                {
                    string md5 = Obrabex.Library.Common.MD5File.GetFileMD5(newClient);

                    if (md5 == "a076c4cd1f413640a9c72f68baf59e80")
                    {
                        down = false;
                    }
                    else
                    {
                        File.Delete(newClient);
                    }
                }
                if (down)
                {
                    using (Downloader download = new Downloader())
                    {
                        download.Init("down/山东导税征服务系统.zip", System.AppDomain.CurrentDomain.BaseDirectory + "dat/");
                        download.Step = 1024 * 100;
                        FrmDownloaderProcess d = new FrmDownloaderProcess(download);
                        d.ShowDialog();
                    }
                    if (!File.Exists(newClient) || Obrabex.Library.Common.MD5File.GetFileMD5(newClient) != "a076c4cd1f413640a9c72f68baf59e80")
                    {
                        if (File.Exists(newClient))
                        {
                            File.Delete(newClient);
                        }
                        FrmTip.Show(SysConstant.ProTitle, "更新包校验失败，本次未能更新！", TipType.Error);
                        return;
                    }
                }
                // The update is only staged: the zip is copied into a sibling folder named after
                // the client path plus ".Updata", and an empty update.date marker is created if
                // absent; nothing is unpacked here.
                string destPath = ClientConstant.TaxSoftPath + ".Updata";
                if (!Directory.Exists(destPath))
                {
                    Directory.CreateDirectory(destPath);
                }
                File.Copy(newClient, destPath + "/" + Path.GetFileName(newClient), true);

                string tempPath = destPath + "/update.date";
                if (!File.Exists(tempPath))
                    File.Create(tempPath).Close();
            }
            // Runs whether or not an update was staged: the two DLLs are copied from this
            // application's directory into the client folder only when missing there.
            if (!File.Exists(ClientConstant.TaxSoftPath + @"/Microsoft.Threading.Tasks.Extensions.dll"))
                File.Copy(SysConstant.DirectoryCurrent + @"Microsoft.Threading.Tasks.Extensions.dll", ClientConstant.TaxSoftPath + @"/Microsoft.Threading.Tasks.Extensions.dll", true);

            if (!File.Exists(ClientConstant.TaxSoftPath + @"/Microsoft.Threading.Tasks.Extensions.Desktop.dll"))
                File.Copy(SysConstant.DirectoryCurrent + @"Microsoft.Threading.Tasks.Extensions.Desktop.dll", ClientConstant.TaxSoftPath + @"/Microsoft.Threading.Tasks.Extensions.Desktop.dll", true);

        }

        /// <summary>
        /// Called on a worker thread (the thread started by btnFw_Click or the extraction thread).
        /// The stored-client lookup runs through Invoke, and a negative result means no record for
        /// this taxpayer id.
        /// </summary>
        public void RunClient()
        {
            string filename = ClientConstant.TaxSoftPath + SoftArg.ClientName;
            int result = 0;
            DataRow drClientInfo = null;

            this.Invoke((MethodInvoker)delegate
            {
                drClientInfo = NsrManage.LoadingNsrClientInfo(ref result, ClientConstant.NSRSBH);
            });
            if (result < 0)
            {
                FrmCSReg frmC = new FrmCSReg(ClientConstant.NSRSBH, ClientConstant.Nsrmc);
                DialogResult dr = DialogResult.None;
                // The registration dialog is shown through Invoke so it belongs to the UI thread;
                // OK saves the entered data and launches, while any other result ends without
                // launching.
                this.Invoke((MethodInvoker)delegate { dr = frmC.ShowDialog(); });
                if (dr == DialogResult.OK)
                {
                    NsrManage.AddNsrClientInfo(ClientConstant.NSRSBH, frmC.nsrmc, frmC.username, frmC.psd);
                    start(filename, ClientConstant.NSRSBH, frmC.nsrmc, frmC.username, frmC.psd);
                }
                else
                {
                    return;
                }
            }
            else
            {
                // An existing record supplies the name, user and password from its mc, username
                // and password columns.
                start(filename, ClientConstant.NSRSBH, drClientInfo["mc"].ToString(), drClientInfo["username"].ToString(), drClientInfo["password"].ToString());
            }
        }

        private void start(string filename, string nsrsbh, string nsrmc, string username, string psd)
        {
            // Builds three two-digit byte lengths (user in Encoding.Default, password and taxpayer
            // id in UTF-8), then the four fields joined with no separator; the name has no length
            // and takes the remainder. For user "ab", password "1234" and an 18-byte id, the
            // string starts "020418ab1234". PadLeft only pads, so a length over 99 gives three
            // digits.
            string str = Encoding.Default.GetByteCount(username).ToString().PadLeft(2, '0') + Encoding.UTF8.GetByteCount(psd).ToString().PadLeft(2, '0') + Encoding.UTF8.GetByteCount(nsrsbh).ToString().PadLeft(2, '0') + username + psd + nsrsbh + nsrmc;
            // The whole string is passed through CompanyDLL.jiami and used as the command line.
            string str1 = CompanyDLL.jiami(str);

            ProcessStartInfo psi = new ProcessStartInfo();
            psi.FileName = filename;
            // Changes the current directory for this whole process, not only for the child, so
            // later relative paths here resolve against the client folder.
            System.Environment.CurrentDirectory = Path.GetDirectoryName(filename);
            //设置启动参数
            psi.Arguments = str1;
            //设置启动动作,确保以管理员身份运行
            psi.Verb = "runas";
            //如果不是管理员，则启动UAC
            System.Diagnostics.Process.Start(psi);
        }

        /// <summary>
        /// Runs on the extraction thread, so every form call goes through Invoke. An event with
        /// zero entries extracted only creates the window; the final event is the one where
        /// extracted equals total and is non-zero.
        /// </summary>
        private void zip_ExtractProgress(object sender, ExtractProgressEventArgs e)
        {
            try
            {
                if (frmNow == null && e.EntriesExtracted != e.EntriesTotal)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        frmNow = new FrmInstallProcess();
                        // The progress maximum is the zip's entry count; each later event sets the
                        // current value to EntriesExtracted.
                        frmNow.SetProMaxNum(e.EntriesTotal);
                        frmNow.Show();
                    });
                }

                int nowext = e.EntriesExtracted;
                if (nowext != 0 && frmNow != null)
                {
                    this.Invoke((MethodInvoker)delegate
                    {

                        frmNow.SetProNowNum(nowext);

                    });
                }
                // On completion the window is closed, the client path becomes outpath plus the
                // unpacked folder name in both memory and the ini, and outpath is cleared before
                // RunClient launches the client from this same thread.
                if (e.EntriesExtracted == e.EntriesTotal&&e.EntriesExtracted!=0)
                {
                    this.Invoke((MethodInvoker)delegate
                    {

                        frmNow.Close();
                        frmNow = null;
                        ClientConstant.TaxSoftPath = outpath + "/安e企山东导税征服务系统";
                        ClientIniHelper.SysInfoIni.TaxSoftPath = outpath + "/安e企山东导税征服务系统";
                        outpath = string.Empty;
                        FrmTip.Show(SysConstant.ProTitle, "安e企山东导税征服务系统已安装成功", TipType.Warning);

                    });
                    RunClient();
                }

            }
            catch (Exception)
            {

                // Rethrows with the original stack; the exception surfaces on the extraction
                // thread, not the UI thread.
                throw;
            }
        }

        private void bgwNetCheck_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs on a thread-pool thread, so seTNETNum takes its InvokeRequired branches.
            seTNETNum();
        }

        private void seTNETNum()
        {
            // Both branches do the same work; Invoke only ensures the loading form is created on
            // the UI thread.
            if (this.InvokeRequired)
            {
                MethodInvoker mr = delegate
                {

                    FormLoading.StartLoading("正在进行网络质量检查,请稍等…");
                };
                Invoke(mr);
            }
            else
            {
                FormLoading.StartLoading("正在进行网络质量检查,请稍等…");
            }
            string message = string.Empty;
            // The service call runs on the calling thread, off the UI thread when started from the
            // worker; 0 shows "good network" and any other value shows "poor network".
            int result = PlatformHelper.Get0001Service(ClientConstant.NSRSBH, ref message);
            if (this.InvokeRequired)
            {
                MethodInvoker mr = delegate
                {
                    FormLoading.EndLoading();
                    if (result == 0)
                    {
                        FrmNetTip frm = new FrmNetTip("网络良好");
                        frm.ShowDialog();
                    }
                    else
                    {
                        FrmNetTip frm = new FrmNetTip("网络不佳");
                        frm.ShowDialog();
                    }
                };
                Invoke(mr);
            }
            else
            {
                FormLoading.EndLoading();
                if (result == 0)
                {
                    FrmNetTip frm = new FrmNetTip("网络良好");
                    frm.ShowDialog();
                }
                else
                {
                    FrmNetTip frm = new FrmNetTip("网络不佳");
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// When RunType equals ClientConstant.SoftArg the result is Expireflag alone. Otherwise it
        /// returns false only with exactly one row in Nsrlist and Expireflag false; for example,
        /// two rows and a false flag still return true.
        /// </summary>
        private bool CheckAuth()
        {
            if (Blackboard.RunType == ClientConstant.SoftArg)
            {
                return ClientConstant.Expireflag;
            }
            else if (ClientConstant.Nsrlist.Rows.Count == 1 && !ClientConstant.Expireflag)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Standard designer dispose: releases components on explicit disposal, then the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds ten 104x114 tiles in a 313-wide flow panel, so three fit per row (3 × 104 = 312)
        /// at y 0, 114, 228 and 342. The Controls.Add order is the order SetSelectBtn walks, and
        /// btnWjcl is added but hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.flpLeft = new System.Windows.Forms.FlowLayoutPanel();
            this.btnZxgsq = new ButtonExt();
            this.btnHome = new ButtonExt();
            this.btnZckdj = new ButtonExt();
            this.btnGrsdjb = new ButtonExt();
            this.btnFw = new ButtonExt();
            this.btnFp = new ButtonExt();
            this.btnPayRecord = new ButtonExt();
            this.btnPayApply = new ButtonExt();
            this.btnHYZX = new ButtonExt();
            this.btnWjcl = new ButtonExt();
            this.bgwNetCheck = new System.ComponentModel.BackgroundWorker();
            this.flpLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpLeft
            // 
            this.flpLeft.BackColor = System.Drawing.Color.Transparent;
            this.flpLeft.Controls.Add(this.btnZxgsq);
            this.flpLeft.Controls.Add(this.btnHome);
            this.flpLeft.Controls.Add(this.btnZckdj);
            this.flpLeft.Controls.Add(this.btnGrsdjb);
            this.flpLeft.Controls.Add(this.btnFw);
            this.flpLeft.Controls.Add(this.btnFp);
            this.flpLeft.Controls.Add(this.btnPayRecord);
            this.flpLeft.Controls.Add(this.btnPayApply);
            this.flpLeft.Controls.Add(this.btnHYZX);
            this.flpLeft.Controls.Add(this.btnWjcl);
            this.flpLeft.Location = new System.Drawing.Point(12, 16);
            this.flpLeft.Margin = new System.Windows.Forms.Padding(0);
            this.flpLeft.Name = "flpLeft";
            this.flpLeft.Size = new System.Drawing.Size(313, 405);
            this.flpLeft.TabIndex = 6;
            // 
            // btnZxgsq
            // 
            this.btnZxgsq.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnZxgsq.DownImage = null;
            this.btnZxgsq.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.btnZxgsq.FlatAppearance.BorderSize = 0;
            this.btnZxgsq.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZxgsq.IsSelect = false;
            this.btnZxgsq.Location = new System.Drawing.Point(0, 0);
            this.btnZxgsq.Margin = new System.Windows.Forms.Padding(0);
            this.btnZxgsq.MoveImage = null;
            this.btnZxgsq.Name = "btnZxgsq";
            this.btnZxgsq.NormalImage = null;
            this.btnZxgsq.Size = new System.Drawing.Size(104, 114);
            this.btnZxgsq.TabIndex = 1;
            this.btnZxgsq.Tag = "zxgsq";
            this.btnZxgsq.UseVisualStyleBackColor = true;
            this.btnZxgsq.Click += new System.EventHandler(this.btnZxgsq_Click);
            // 
            // btnHome
            // 
            this.btnHome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnHome.DownImage = null;
            this.btnHome.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.btnHome.FlatAppearance.BorderSize = 0;
            this.btnHome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHome.IsSelect = false;
            this.btnHome.Location = new System.Drawing.Point(104, 0);
            this.btnHome.Margin = new System.Windows.Forms.Padding(0);
            this.btnHome.MoveImage = null;
            this.btnHome.Name = "btnHome";
            this.btnHome.NormalImage = null;
            this.btnHome.Size = new System.Drawing.Size(104, 114);
            this.btnHome.TabIndex = 10;
            this.btnHome.Tag = "home";
            this.btnHome.UseVisualStyleBackColor = true;
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // btnZckdj
            // 
            this.btnZckdj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnZckdj.DownImage = null;
            this.btnZckdj.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.btnZckdj.FlatAppearance.BorderSize = 0;
            this.btnZckdj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZckdj.IsSelect = false;
            this.btnZckdj.Location = new System.Drawing.Point(208, 0);
            this.btnZckdj.Margin = new System.Windows.Forms.Padding(0);
            this.btnZckdj.MoveImage = null;
            this.btnZckdj.Name = "btnZckdj";
            this.btnZckdj.NormalImage = null;
            this.btnZckdj.Size = new System.Drawing.Size(104, 114);
            this.btnZckdj.TabIndex = 3;
            this.btnZckdj.Tag = "zckdj";
            this.btnZckdj.UseVisualStyleBackColor = true;
            this.btnZckdj.Click += new System.EventHandler(this.btnZckdj_Click);
            // 
            // btnGrsdjb
            // 
            this.btnGrsdjb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnGrsdjb.DownImage = null;
            this.btnGrsdjb.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.btnGrsdjb.FlatAppearance.BorderSize = 0;
            this.btnGrsdjb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGrsdjb.IsSelect = false;
            this.btnGrsdjb.Location = new System.Drawing.Point(0, 114);
            this.btnGrsdjb.Margin = new System.Windows.Forms.Padding(0);
            this.btnGrsdjb.MoveImage = null;
            this.btnGrsdjb.Name = "btnGrsdjb";
            this.btnGrsdjb.NormalImage = null;
            this.btnGrsdjb.Size = new System.Drawing.Size(104, 114);
            this.btnGrsdjb.TabIndex = 5;
            this.btnGrsdjb.Tag = "grsdjb";
            this.btnGrsdjb.UseVisualStyleBackColor = true;
            this.btnGrsdjb.Click += new System.EventHandler(this.btnGrsdjb_Click);
            // 
            // btnFw
            // 
            this.btnFw.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnFw.DownImage = null;
            this.btnFw.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.btnFw.FlatAppearance.BorderSize = 0;
            this.btnFw.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFw.IsSelect = false;
            this.btnFw.Location = new System.Drawing.Point(104, 114);
            this.btnFw.Margin = new System.Windows.Forms.Padding(0);
            this.btnFw.MoveImage = null;
            this.btnFw.Name = "btnFw";
            this.btnFw.NormalImage = null;
            this.btnFw.Size = new System.Drawing.Size(104, 114);
            this.btnFw.TabIndex = 6;
            this.btnFw.Tag = "fw";
            this.btnFw.UseVisualStyleBackColor = true;
            this.btnFw.Click += new System.EventHandler(this.btnFw_Click);
            // 
            // btnFp
            // 
            this.btnFp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnFp.DownImage = null;
            this.btnFp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.btnFp.FlatAppearance.BorderSize = 0;
            this.btnFp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFp.IsSelect = false;
            this.btnFp.Location = new System.Drawing.Point(208, 114);
            this.btnFp.Margin = new System.Windows.Forms.Padding(0);
            this.btnFp.MoveImage = null;
            this.btnFp.Name = "btnFp";
            this.btnFp.NormalImage = null;
            this.btnFp.Size = new System.Drawing.Size(104, 114);
            this.btnFp.TabIndex = 4;
            this.btnFp.Tag = "fp";
            this.btnFp.UseVisualStyleBackColor = true;
            this.btnFp.Click += new System.EventHandler(this.btnFp_Click);
            // 
            // btnPayRecord
            // 
            this.btnPayRecord.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPayRecord.DownImage = null;
            this.btnPayRecord.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.btnPayRecord.FlatAppearance.BorderSize = 0;
            this.btnPayRecord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPayRecord.IsSelect = false;
            this.btnPayRecord.Location = new System.Drawing.Point(0, 228);
            this.btnPayRecord.Margin = new System.Windows.Forms.Padding(0);
            this.btnPayRecord.MoveImage = null;
            this.btnPayRecord.Name = "btnPayRecord";
            this.btnPayRecord.NormalImage = null;
            this.btnPayRecord.Size = new System.Drawing.Size(104, 114);
            this.btnPayRecord.TabIndex = 12;
            this.btnPayRecord.Tag = "payrecord";
            this.btnPayRecord.UseVisualStyleBackColor = true;
            this.btnPayRecord.Click += new System.EventHandler(this.btnPayRecord_Click);
            // 
            // btnPayApply
            // 
            this.btnPayApply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPayApply.DownImage = null;
            this.btnPayApply.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.btnPayApply.FlatAppearance.BorderSize = 0;
            this.btnPayApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPayApply.IsSelect = false;
            this.btnPayApply.Location = new System.Drawing.Point(104, 228);
            this.btnPayApply.Margin = new System.Windows.Forms.Padding(0);
            this.btnPayApply.MoveImage = null;
            this.btnPayApply.Name = "btnPayApply";
            this.btnPayApply.NormalImage = null;
            this.btnPayApply.Size = new System.Drawing.Size(104, 114);
            this.btnPayApply.TabIndex = 11;
            this.btnPayApply.Tag = "payapply";
            this.btnPayApply.UseVisualStyleBackColor = true;
            this.btnPayApply.Click += new System.EventHandler(this.btnPayApply_Click);
            // 
            // btnHYZX
            // 
            this.btnHYZX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnHYZX.DownImage = null;
            this.btnHYZX.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.btnHYZX.FlatAppearance.BorderSize = 0;
            this.btnHYZX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHYZX.IsSelect = false;
            this.btnHYZX.Location = new System.Drawing.Point(208, 228);
            this.btnHYZX.Margin = new System.Windows.Forms.Padding(0);
            this.btnHYZX.MoveImage = null;
            this.btnHYZX.Name = "btnHYZX";
            this.btnHYZX.NormalImage = null;
            this.btnHYZX.Size = new System.Drawing.Size(104, 114);
            this.btnHYZX.TabIndex = 0;
            this.btnHYZX.Tag = "hyzx";
            this.btnHYZX.UseVisualStyleBackColor = true;
            this.btnHYZX.Click += new System.EventHandler(this.btnHYZX_Click);
            // 
            // btnWjcl
            // 
            this.btnWjcl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnWjcl.DownImage = null;
            this.btnWjcl.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.btnWjcl.FlatAppearance.BorderSize = 0;
            this.btnWjcl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWjcl.IsSelect = false;
            this.btnWjcl.Location = new System.Drawing.Point(0, 342);
            this.btnWjcl.Margin = new System.Windows.Forms.Padding(0);
            this.btnWjcl.MoveImage = null;
            this.btnWjcl.Name = "btnWjcl";
            this.btnWjcl.NormalImage = null;
            this.btnWjcl.Size = new System.Drawing.Size(104, 114);
            this.btnWjcl.TabIndex = 9;
            this.btnWjcl.UseVisualStyleBackColor = true;
            this.btnWjcl.Visible = false;
            this.btnWjcl.Click += new System.EventHandler(this.btnWjcl_Click);
            // 
            // bgwNetCheck
            // 
            this.bgwNetCheck.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwNetCheck_DoWork);
            // 
            // UCApp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.flpLeft);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UCApp";
            this.Load += new System.EventHandler(this.UCApp_Load);
            this.flpLeft.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
