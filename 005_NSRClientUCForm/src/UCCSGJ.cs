/*
 * Shows a fixed grid of tool buttons and launches a matching executable from the tool folder when
 * one is clicked. On load, and again each time the taxpayer-change event fires, LoadPurview clears
 * every button's selection and rewrites the Tags of the four gated buttons from Expireflag and
 * UserLevel. A click first marks that button as the only selected one, then checks the same two
 * values before calling DownCSGJ. If the tool file is absent, DownCSGJ can download and open a zip
 * package, and stores the tool name in tmpLpFileName so the package's exit handler can start the
 * tool afterwards.
 */
namespace NSRClientUCForm
{
   using System;
   using System.IO;
   using System.Windows.Forms;
   using Obrabex.Library.Control;

    public partial class UCCSGJ : UCDecorator
   {

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="uplevel">UCBase上级窗体</param>
        public UCCSGJ(UCBase uplevel)
            : base(uplevel)
        {
            FrmWait.CloseForm();
            InitializeComponent();
        }
        #endregion

        #region 加载
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender">sender:Object</param>
        /// <param name="e">e:EventArgs</param>
        private void UCCSGJ_Load(object sender, EventArgs e)
        {
            // Subscribed here and removed in Dispose, so the control reacts to taxpayer changes
            // only while it is alive; LoadPurview then runs once for the current user.
            NSRClientGlobal.MessageProcess.ChangeNsrEvent += new EventHandler(this.ChangeNsr);
            LoadPurview();//加載權限
        }
        #endregion

        #region 加截权限
        /// <summary>
        /// Rebuilds the button state from the current global user data; it is safe to call
        /// repeatedly because every pass resets selection and overwrites the gated Tags.
        /// </summary>
        void LoadPurview()
        {
            #region 金税综合
            //金税综合
            for (int i = 0; i < flowLayoutPanel1.Controls.Count; i++)
            {
                // The cast assumes every child of flowLayoutPanel1 is a ButtonExt; any other
                // control type added to the panel makes this throw InvalidCastException.
                ButtonExt btnExt = (ButtonExt)flowLayoutPanel1.Controls[i];
                btnExt.IsSelect = false;
            }
            // Cases are checked in order: Expireflag false, empty level or "0" marks all four
            // gated Tags as 没正常; "2" enables the two user-maintenance buttons only; "3" enables
            // all four. Any other value, such as "1" or "4", matches no branch and leaves the Tags
            // as they were, which on first load means the designer values, all ending in 正常.
            if (!NSRClientGlobal.ClientConstant.Expireflag || string.IsNullOrEmpty(NSRClientGlobal.ClientConstant.UserLevel) || NSRClientGlobal.ClientConstant.UserLevel == "0")
            {
                btnCSJC.Tag = "SP_用户维护_高级_没正常";
                btnCLJC.Tag = "SP_用户维护_高级_没正常";
                btnDistributeStore.Tag = "SP_分发_应用管控_增加对象_没正常";
                btnJHCSSet.Tag = "SP_分发_应用管控_应用设置_没正常";
            }
            else if (NSRClientGlobal.ClientConstant.UserLevel == "2")
            {
                btnCSJC.Tag = "SP_用户维护_高级_正常";
                btnCLJC.Tag = "SP_用户维护_高级_正常";
                btnDistributeStore.Tag = "SP_分发_应用管控_增加对象_没正常";
                btnJHCSSet.Tag = "SP_分发_应用管控_应用设置_没正常";
            }
            else if (NSRClientGlobal.ClientConstant.UserLevel == "3")
            {
                btnCSJC.Tag = "SP_用户维护_高级_正常";
                btnCLJC.Tag = "SP_用户维护_高级_正常";
                btnDistributeStore.Tag = "SP_分发_应用管控_增加对象_正常";
                btnJHCSSet.Tag = "SP_分发_应用管控_应用设置_正常";
            }

            // btnZBJC, btnWWBBJC and btnZZJC are styled too, but their Tags are never changed
            // here, so they always keep the designer values.
            NorviNix.SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnZBJC);
            NorviNix.SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnWWBBJC);
            NorviNix.SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnCLJC);
            NorviNix.SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnDistributeStore);
            NorviNix.SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnZZJC);
            NorviNix.SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnJHCSSet);
            NorviNix.SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnCSJC);

            // The background is copied only after the skin calls, so it takes whatever NormalImage
            // holds once styling is done; only the four gated buttons are reset this way.
            btnCSJC.BackgroundImage = btnCSJC.NormalImage;
            btnCLJC.BackgroundImage = btnCLJC.NormalImage;
            btnDistributeStore.BackgroundImage = btnDistributeStore.NormalImage;
            btnJHCSSet.BackgroundImage = btnJHCSSet.NormalImage;
            #endregion
        }
        #endregion


        #region 变更纳税人
        /// <summary>
        /// 变纳税人
        /// </summary>
        /// <param name="sender">sender:Object</param>
        /// <param name="e">e:EventArgs</param>
        private void ChangeNsr(object sender, EventArgs e)
        {
            LoadPurview();//加載權限
        }
        #endregion

        #region 主控检测
        /// <summary>
        /// 主控检测
        /// </summary>
        /// <param name="sender">sender:Object</param>
        /// <param name="e">e:EventArgs</param>
        private void btnZBJC_Click(object sender, System.EventArgs e)
        {
            ToogleSelectButton(this.btnZBJC);
            DownCSGJ("主控检测工具.exe");
        }
        #endregion

        #region 外部办报检查
        /// <summary>
        /// 外部办报检查
        /// </summary>
        /// <param name="sender">sender:Object</param>
        /// <param name="e">e:EventArgs</param>
        private void btnWWBBJC_Click(object sender, System.EventArgs e)
        {
            ToogleSelectButton(this.btnWWBBJC);
            DownCSGJ("申报表外检工具.exe");
        }
        #endregion

        #region 用户维护
        /// <summary>
        /// 用户维护
        /// </summary>
        /// <param name="sender">sender:Object</param>
        /// <param name="e">e:EventArgs</param>
        private void btnCLJC_Click(object sender, System.EventArgs e)
        {
            ToogleSelectButton(this.btnCLJC);

            // Short-circuit order matters: the empty check runs before int.Parse, but a
            // non-numeric UserLevel still throws FormatException. Level 2 or higher with
            // Expireflag set runs the tool; otherwise the consult dialog is shown.
            if (!string.IsNullOrEmpty(NSRClientGlobal.ClientConstant.UserLevel)
                && NSRClientGlobal.ClientConstant.Expireflag
                && int.Parse(NSRClientGlobal.ClientConstant.UserLevel) >= 2)
            {
                DownCSGJ("用户账号维护.exe");
            }
            else
            {
                ShowConsultNotClick();
            }
        }
        #endregion

        #region 分发管控
        /// <summary>
        /// 分发管控任务增加
        /// </summary>
        /// <param name="sender">sender:Object</param>
        /// <param name="e">e:EventArgs</param>
        private void btnDistributeStore_Click(object sender, System.EventArgs e)
        {
            ToogleSelectButton(this.btnDistributeStore);
            // Needs level 3 or higher, so a level-2 user who passes the user-maintenance checks
            // still gets the upgrade dialog here.
            if (!string.IsNullOrEmpty(NSRClientGlobal.ClientConstant.UserLevel)
                && NSRClientGlobal.ClientConstant.Expireflag
                && int.Parse(NSRClientGlobal.ClientConstant.UserLevel) >= 3)
            {
                DownCSGJ("察看工具.exe");
            }
            else
            {
                ShowUpgradeNotClick();
            }
        }
        #endregion



        #region 应用设置
        private void btnJHCSSet_Click(object sender, EventArgs e)
        {
            ToogleSelectButton(this.btnJHCSSet);
            if (!string.IsNullOrEmpty(NSRClientGlobal.ClientConstant.UserLevel)
                && NSRClientGlobal.ClientConstant.Expireflag
                && int.Parse(NSRClientGlobal.ClientConstant.UserLevel) >= 3)
            {
                DownCSGJ("管控传输插件.exe");
            }
            else
            {
                ShowUpgradeNotClick();
            }
        }


        #endregion

        /// <summary>
        /// 高级设置
        /// </summary>
        private void btnCSJC_Click(object sender, EventArgs e)
        {
            ToogleSelectButton(this.btnCSJC);
            if (!string.IsNullOrEmpty(NSRClientGlobal.ClientConstant.UserLevel)
                && NSRClientGlobal.ClientConstant.Expireflag
                && int.Parse(NSRClientGlobal.ClientConstant.UserLevel) >= 2)
            {
                DownCSGJ("数据库连接文件.exe");
            }
            else
            {
                ShowConsultNotClick();
            }
        }

        //激活测试工具
        private void btnZZJC_Click(object sender, EventArgs e)
        {
            ToogleSelectButton(this.btnZZJC);
            DownCSGJ("正版激活工具.exe");
        }

        #region ToogleSelectButton

        /// <summary>
        /// 按钮选择切换
        /// </summary>
        /// <param name="ctrl">被选择的控件</param>
        private void ToogleSelectButton(System.Windows.Forms.Control ctrl)
        {
            // After the loop exactly one button is selected when ctrl is a child of the panel; if
            // it is not, all buttons end up unselected.
            for (int i = 0; i < flowLayoutPanel1.Controls.Count; i++)
            {
                if (flowLayoutPanel1.Controls[i] == ctrl)
                {
                    ButtonExt btnExt = (ButtonExt)flowLayoutPanel1.Controls[i];
                    btnExt.IsSelect = true;
                }
                else
                {
                    ButtonExt btnExt = (ButtonExt)flowLayoutPanel1.Controls[i];
                    btnExt.IsSelect = false;
                }
            }
        }
        #endregion


        /// <summary>
        /// Both dialogs are modal and differ only in their content text, so the click handler waits
        /// until the user closes them.
        /// </summary>
        private static void ShowConsultNotClick()
        {
            string strTitle = "微信客服";
            string strContent = "当前按钮需要咨询开通，请联系客服";
            NSRClientForm.FrmTipCWGJ frmTipCWGJ = new NSRClientForm.FrmTipCWGJ(strTitle, strContent);
            frmTipCWGJ.ShowDialog();
        }

        private static void ShowUpgradeNotClick()
        {
            string strTitle = "微信客服";
            string strContent = "当前按钮需要升级开通，请联系客服";
            NSRClientForm.FrmTipCWGJ frmTipCWGJ = new NSRClientForm.FrmTipCWGJ(strTitle, strContent);
            frmTipCWGJ.ShowDialog();
        }

        /// <summary>
        /// Shared between DownCSGJ, which sets it just before starting the package, and P_Disposed,
        /// which reads it when that package process exits.
        /// </summary>
        string tmpLpFileName = string.Empty;

        /// <summary>
        /// 下载程序包
        /// </summary>
        /// <param name="fileName"></param>
        private void DownCSGJ(string fileName)
        {
            string url = string.Empty;
            string newPath = string.Empty;
            // newPath is plain concatenation, so the returned folder must already end with a
            // separator; for example "C:\Tools\" + "正版激活工具.exe".
            string pathCSJC = NSRClientCore.ScanTaxSoft.GetCSGJPath();
            newPath = pathCSJC + fileName;
            if (!File.Exists(newPath))
            {
                // Any answer other than Yes returns at once, with no download, no service call and
                // no launch.
                if (Obrabex.Library.Control.FrmTipForYesNo.Show("提示", "检查到系统下没有‘" + fileName.Replace(".exe", "") + "’，是否重新下载？", Obrabex.Library.Control.TipType.Info) != DialogResult.Yes)
                    return;
                // The package zip is kept in the application base folder; if it already exists the
                // download is skipped and the existing file is reused.
                string newRFile = AppDomain.CurrentDomain.BaseDirectory + "微博手讯服务程序包.zip";
                bool isDown = true;
                if (File.Exists(newRFile))
                {
                    isDown = false;
                }
                // Only the download is inside this try; failures in the later service call or
                // Process.Start are not caught here.
                try
                {
                    if (isDown)
                    {
                        using (NSRClientCore.Downloader DL = new NSRClientCore.Downloader())
                        {
                            DL.Init("静态资源2.1版/服务程序包/微博手讯服务程序包.zip", AppDomain.CurrentDomain.BaseDirectory);
                            // Step is set to 102400 (1024 × 100) before the progress dialog takes
                            // the downloader.
                            DL.Step = 1024 * 100;
                            NSRClientForm.FrmDownloaderProcess frm = new NSRClientForm.FrmDownloaderProcess(DL);
                            // ShowDialog blocks until the progress form closes, and only then does
                            // the using block dispose the downloader.
                            frm.ShowDialog();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Obrabex.Library.Control.FrmTip.Show("提示", "下载失败，请重新下载。原因：" + ex.Message, ex.StackTrace, Obrabex.Library.Control.TipType.Error);
                    return;
                }

                // The tool name without ".exe" is reported before the package is opened, so the
                // report is sent even if opening fails afterwards.
                ServerCommunication.ServiceHelper.GetserviceFW_TCJK_AZJHService(NSRClientGlobal.ClientConstant.NSRSBH, fileName.Replace(".exe", ""), ref url);
                tmpLpFileName = fileName;
                // Process.Start returns null when the shell hands the file to an already running
                // process; then no Exited handler is attached and the tool is not started
                // automatically.
                System.Diagnostics.Process p = System.Diagnostics.Process.Start(newRFile);
                if (p != null)
                {
                    // Exited is raised only when EnableRaisingEvents is true; with no
                    // SynchronizingObject set it arrives on a thread-pool thread.
                    p.EnableRaisingEvents = true;
                    p.Exited += P_Disposed;
                }

            }
            else
            {
                // In this branch the tool name is reported, the tool is started, and then a second
                // report with "downfile" is sent.
                ServerCommunication.ServiceHelper.GetserviceFW_TCJK_AZJHService(NSRClientGlobal.ClientConstant.NSRSBH, fileName.Replace(".exe", ""), ref url);

                System.Diagnostics.Process.Start(newPath);
                ServerCommunication.ServiceHelper.GetserviceFW_TCJK_AZJHService(NSRClientGlobal.ClientConstant.NSRSBH, "downfile", ref url);
            }

        }

        /// <summary>
        /// Runs when the package process exits: rebuilds the path from tmpLpFileName and starts the
        /// tool only if the package has put it in place; otherwise it does nothing.
        /// </summary>
        private void P_Disposed(object sender, EventArgs e)
        {
            string pathCSJC = NSRClientCore.ScanTaxSoft.GetCSGJPath();
            string newPath = pathCSJC + tmpLpFileName;
            if (File.Exists(newPath))
            {
                System.Diagnostics.Process.Start(newPath);

            }
        }

        private void p_Disposed(object sender, EventArgs e)
        {
            string pathCSJC = NSRClientCore.ScanTaxSoft.GetCSGJPath();
            string newPath = pathCSJC + tmpLpFileName;
            if (File.Exists(newPath))
            {
                System.Diagnostics.Process.Start(newPath);
            }
        }
    }
}
