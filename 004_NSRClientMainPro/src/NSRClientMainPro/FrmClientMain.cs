/*
 * Runs the client's main window: a navigation strip on the left, a content panel that shows one
 * user control at a time, a header with the current taxpayer, service level and version, and a
 * footer with network and Ukey status icons. The constructor binds the taxpayer list from
 * ClientConstant and subscribes to static MessageProcess events. Shown starts two
 * BackgroundWorkers: worker starts a 10-minute notification poll and loads package and version
 * data, and checkvpn pings the server every 5 seconds. Each ping result is stored in connectFlag,
 * which locks or unlocks the panels, and most navigation handlers return early while it is false.
 * The current taxpayer identifier, name, Ukey serial and user level live in static ClientConstant
 * fields shared with other code, and every close path ends in Environment.Exit(0).
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using CommonMethod;
using MessageCenter;
using NSRClientCore;
using NSRClientForm;
using NSRClientGlobal;
using NorviNix;
using NSRClientUCForm;
using Platform;
using ServerCommunication;
using Obrabex.Library.Common;
using Obrabex.Library.Control;

namespace NSRClientMainPro
{

    /// <summary>
    /// 客户端主界面
    /// </summary>
    public class FrmClientMain : ShadowFrom
    {
        /// <summary>
        /// Polling thread created in worker_DoWork that runs webserver in an endless loop; nothing
        /// stops it except process exit.
        /// </summary>
        private Thread myThread;
        /// <summary>
        /// Points at DisplayMessage and is assigned before myThread starts, so webserver can pass
        /// it to Invoke and show the popup on the UI thread.
        /// </summary>
        private ShowUrlPopup _SetNotifyPopup;
        private string uLogin;
        private FrmNsrSelected frmNsrSelected;
        /// <summary>
        /// Copied from the ini file in the constructor, before FrmClientMain_Load clears the ini
        /// flag.
        /// </summary>
        private bool firstLogin = true;//默认首次登陆更新到登陆界面
        /// <summary>
        /// Reused by ConnectService to marshal either DisconnectService or ReConnectService onto
        /// the UI thread.
        /// </summary>
        private WorkDel connectSerFun;//创建委托
        /// <summary>
        /// Written only by MyUKEY; while it is true, a click on the Ukey icon only shows the
        /// "searching" tip, so MyUKEY runs only after an earlier check has set it to false.
        /// </summary>
        private bool openUkeyFlag = true;
        /// <summary>
        /// Result of the latest checkNetworkand call, written from both the checkvpn thread and the
        /// UI thread; the navigation handlers other than btnWDGJ and btnCQSX ignore clicks while it
        /// is false.
        /// </summary>
        private bool connectFlag = true;//网络连接状态
        /// <summary>
        /// Set by ChangeState from a MessageProcess event and cleared through btnBack_Click; MyUKEY
        /// uses it to decide whether to skip the serial comparison.
        /// </summary>
        private bool isInHyzx = false;
        //main中共享变量
        private int upanNo;
        /// <summary>
        /// Single-character string computed from upanNo in MyUKEY.
        /// </summary>
        private string upanNameChar;
        private bool ConnectHardWare = true;
        /// <summary>
        /// Written on the worker thread and read by ShowVersion on the UI thread.
        /// </summary>
        private string versionText;
        private System.ComponentModel.IContainer components = null;
        private NotifyIcon mynotify;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem menuNotifyShow;
        private ToolStripMenuItem menuCloseSoft;
        private AutoDockManage autoDockManage;
        private Panel panMain;
        private Panel panHead;
        private WebBrowser webBrowser;
        private PictureBox picTitle;
        private Panel pannelTitle;
        private PictureBox picTitleLogo;
        private ButtonExt btnSkin;
        private Label lbTitle;
        private ButtonExt btnMin;
        private ButtonExt btnClose;
        private Panel pannelStatus;
        private Label lbCacualTax;
        private Panel panel2;
        private Panel panel1;
        private Panel panel3;
        private Panel panel4;
        private Label lbLine;
        private Label lbNsrmc;
        private PictureBox picArrow;
        private Label btnSoftHelp;
        private Label lblUkeyNum;
        private Panel panFoot;
        private PictureBox picNetStatus;
        private Panel paneMess;
        private Panel panedots;
        private Label mylblMessage;
        private PictureBox picUkeyStatus;
        /// <summary>
        /// Runs worker_DoWork once after the form is shown: starts the notification thread, loads
        /// package data and fills lbVersion.
        /// </summary>
        private System.ComponentModel.BackgroundWorker worker;
        private Label lbVersion;
        /// <summary>
        /// Runs ConnectService, which loops forever, so this worker never completes.
        /// </summary>
        private System.ComponentModel.BackgroundWorker checkvpn;
        private Label lbPackageTag;
        private Label lbOverduetag;
        private Label lbPackage;
        private Label lbOverdueTime;
        private Panel panDock;
        private Panel panContent;
        private FlowLayoutPanel panButton;
        private ButtonExt btnBack;
        private ButtonExt btnCSZX;
        private ButtonExt btnCSGW;
        private ButtonExt btnWDGJ;
        private ButtonExt btnCYLJ;
        private ButtonExt btnCSDB;
        private ButtonExt btnCQSX;
        private Label btnMessage;
        private Panel panelDown;
        private Label lbInfoCollection;
        private Panel panelRead;
        private Label lbHelpLink;
        private Label lbTaxRecord;

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmClientMain(params string[] args)
        {
            // Designer controls must exist before InitSkin and the taxpayer binding below touch
            // them.
            InitializeComponent();
            // Captured here because FrmClientMain_Load sets the ini value to false.
            this.firstLogin = ClientIniHelper.SysInfoIni.IsFirst;
            InitSkin();
            //初始化纳税人选择框
            frmNsrSelected = new FrmNsrSelected();
            // Hands lbNsrmc to the popup as its owner control.
            frmNsrSelected.OwnerControl = lbNsrmc;
            // When the selection popup loses focus, focus goes back to the main form.
            frmNsrSelected.Deactivate += new EventHandler(frmNsrSelected_Deactivate);
            frmNsrSelected.NsrSelecteEvent += new FrmNsrSelected.NsrSelected(frmNsrSelected_NsrSelecteEvent);
            // ClientConstant.Nsrlist must already be filled; the first row's name is shown in the
            // header, and an empty table leaves the label blank.
            frmNSRSBH_GetNsrInfo(ClientConstant.Nsrlist);
            // These are static events, so the handlers stay subscribed for the life of the
            // process.
            MessageProcess.DeleteNsrEvent += new EventHandler(DeleteNsr);
            MessageProcess.ChangeWorkareEvent += new EventHandler(ChangeWorkarea);
            MessageProcess.HasNewMsgEvent += new EventHandler(HasNewMsgMethod);
            MessageProcess.ChatToVipEvent += new EventHandler(Chat_SendChatToVipEvent);
            // Only the first command-line argument is kept.
            if (args != null && args.Length > 0)
                uLogin = args[0];
            // Only the ini value "1" keeps the window on top; any other value, empty included,
            // turns TopMost off and overrides the TopMost = true set in InitializeComponent.
            if (ClientIniHelper.SysInfoIni.Topmost == "1")
                this.TopMost = true;
            else
                this.TopMost = false;
        }
        #endregion

        #region 成员方法

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private void FrmClientMain_Load(object o, EventArgs e)
        {
            // Subscribed in Load, unlike the other popup events that are wired in the constructor.
            frmNsrSelected.SelectContent += new SelectContentHandler(frmNsrSelected_SelectContent);
            // Persists that the first start has happened; the earlier value is already in
            // firstLogin.
            ClientIniHelper.SysInfoIni.IsFirst = false;
            // Starts with btnCSZX highlighted to match the UCApp content placed in Shown.
            btn_Click(btnCSZX);
            MessageProcess.RefreshNsrEvent += new EventHandler(RefreshNsr);
            MessageProcess.ChangeInHyzxEvent += new EventHandler(ChangeState);
            #region 注册表设置客户端只支持32位、客户端路径
            // Calls RegistrySet.SetClientInfo on every start.
            RegistrySet.SetClientInfo();
            #endregion
        }

        /// <summary>
        /// 窗体显示后启动后台线程
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private void FrmClientMain_Shown(object o, EventArgs e)
        {
            // Started before worker so network monitoring begins first; neither worker is started
            // again anywhere, so RunWorkerAsync is never called on a busy worker.
            checkvpn.RunWorkerAsync();
            worker.RunWorkerAsync();
            GCHandler.MemoryGC();
            UCApp uc = new UCApp();
            // record is false, so the UCApp replaces whatever the panel holds.
            SetContent(uc, false);
            this.Activate();
        }

        /// <summary>
        /// 设置皮肤
        /// </summary>
        private void InitSkin()
        {
            // Every skin value comes from the SkinAssistant singleton instance.
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnClose);
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnMin);
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnSkin);
            picTitle.BackgroundImage = SkinAssistant.GetSkinInstance().TX;//皮肤设置
            picTitleLogo.BackgroundImage = SkinAssistant.GetSkinInstance().LOGO;
            picArrow.Image = SkinAssistant.GetSkinInstance().ARRORW;
            picUkeyStatus.Image = SkinAssistant.GetSkinInstance().UKEYSTA;
            picNetStatus.Image = SkinAssistant.GetSkinInstance().NETSTA;
            Image USB = SkinAssistant.GetSkinInstance().UKEYSTB;//先设置USB灰掉在设置NET灰掉
            USB = SkinAssistant.GetSkinInstance().NETSTB;
            btnCSZX.NormalImage = SkinAssistant.GetSkinInstance().CSZX_B;
            btnCSZX.MoveImage = SkinAssistant.GetSkinInstance().CSZX_A;
            btnCSZX.DownImage = SkinAssistant.GetSkinInstance().CSZX_A;
            // The navigation buttons are resized to 86 here, overriding the 40 pixels set by the
            // designer.
            btnCSZX.Height = 86;
            btnWDGJ.NormalImage = SkinAssistant.GetSkinInstance().WDGJ_B;
            btnWDGJ.MoveImage = SkinAssistant.GetSkinInstance().WDGJ_A;
            btnWDGJ.DownImage = SkinAssistant.GetSkinInstance().WDGJ_A;
            btnWDGJ.Height = 86;
            btnCSGW.NormalImage = SkinAssistant.GetSkinInstance().CSGW_B;
            btnCSGW.MoveImage = SkinAssistant.GetSkinInstance().CSGW_A;
            btnCSGW.DownImage = SkinAssistant.GetSkinInstance().CSGW_A;
            btnCSGW.Height = 86;
            btnCYLJ.NormalImage = SkinAssistant.GetSkinInstance().CYLJ_B;
            btnCYLJ.MoveImage = SkinAssistant.GetSkinInstance().CYLJ_A;
            btnCYLJ.DownImage = SkinAssistant.GetSkinInstance().CYLJ_A;
            btnCYLJ.Height = 86;
            btnCSDB.NormalImage = SkinAssistant.GetSkinInstance().CSDB_B;
            btnCSDB.MoveImage = SkinAssistant.GetSkinInstance().CSDB_A;
            btnCSDB.DownImage = SkinAssistant.GetSkinInstance().CSDB_A;
            btnCSDB.Height = 86;
            btnCQSX.NormalImage = SkinAssistant.GetSkinInstance().CQSX_B;
            btnCQSX.MoveImage = SkinAssistant.GetSkinInstance().CQSX_A;
            btnCQSX.DownImage = SkinAssistant.GetSkinInstance().CQSX_A;
            btnCQSX.Height = 86;

            // btnBack uses the A image when idle and the B image on hover and press, the reverse
            // of the other navigation buttons.
            btnBack.NormalImage = SkinAssistant.GetSkinInstance().BACK_A;
            btnBack.MoveImage = SkinAssistant.GetSkinInstance().BACK_B;
            btnBack.DownImage = SkinAssistant.GetSkinInstance().BACK_B;
            btnBack.Height = 56;
            // Starts in the first-level button set, the same visibility that Btn_BackIn sets.
            btnBack.Visible = false;
            btnCSDB.Visible = false;
            btnCQSX.Visible = false;
        }

        private void HasNewMsgMethod(object sender, EventArgs e)
        {

            // The notification page address is the configured Notify link with the Ukey serial
            // appended.
            string url = ClientIniHelper.WebLink.Notify + ClientConstant.UkeySerialNumber;
            UCWeb ucmain = new UCWeb(null, url);
            // With record true, SetContent keeps the current control when it is already a UCWeb,
            // so the new address is only shown when the panel holds some other type.
            SetContent(ucmain, true);
            btnBack.Visible = true;
            ShowMainForm();
        }
        private void worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Short pause before background work starts.
            Thread.Sleep(100);
            // Assigned before the thread starts so the first poll can already marshal a popup.
            _SetNotifyPopup = DisplayMessage;
            //异步请求消息通知
            myThread = new Thread(new ThreadStart(webserver));
            myThread.Start();
            //刷新数据库
            string xccsVersion = string.Empty;
            // false means an initial load: package data for every taxpayer in the list is
            // refreshed, not only the current one.
            SetToDataGridBinary(false);

            //客户端版本号信息
            DataTable lastTable = new DataTable();
            string errMessage = string.Empty;
            string _jkdz = string.Empty;
            // Fills lastTable with version rows; errMessage and _jkdz are filled but not read
            // here.
            Platform.PlatformHelper.Get1004Service(ClientConstant.NSRSBH, ref lastTable, ref errMessage, ref _jkdz);
            if (lastTable.Rows.Count > 0)
            {
                // Takes the 2nd and 3rd dash-separated parts of banben and the 3rd part of zybbh;
                // for example banben "a-2-5" and zybbh "r-1-7" give "2.5" followed by the resource
                // package label and "7". Both values need at least three parts or the indexing
                // throws.
                versionText = lastTable.Rows[0]["banben"].ToString().Split('-')[1] + "." + lastTable.Rows[0]["banben"].ToString().Split('-')[2] + "       资源包Ver " + lastTable.Rows[0]["zybbh"].ToString().Split('-')[2];
                //设置版本
                if (this.InvokeRequired)
                {
                    MethodInvoker md = ShowVersion;
                    this.Invoke(md);
                }
                else
                    lbVersion.Text = versionText;
            }
        }

        private void ShowVersion()
        {
            lbVersion.Text = versionText;
        }

        /// <summary>
        /// 选中纳税人改变事件
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private void frmNsrSelected_NsrSelecteEvent(object o, EventArgs e)
        {
            // Selection changes are only forwarded to MessageProcess; the actual switch happens in
            // frmNsrSelected_SelectContent.
            MessageProcess.NotifyChangeNsr();
        }
        private void DeleteNsr(object o, EventArgs e)
        {
            // The sender carries the identifier of the deleted entry as a string.
            string stro = o as string;
            // When the current entry was deleted and rows remain, the first row becomes current
            // through SetNsr, which also refreshes its package data.
            if (stro == ClientConstant.NSRSBH && ClientConstant.Nsrlist.Rows.Count > 0)
            {
                SetNsr(ClientConstant.Nsrlist.Rows[0][ClientConstant.nsrsbhcol].ToString(), ClientConstant.Nsrlist.Rows[0][ClientConstant.nsrmccol].ToString());
            }
            else if (ClientConstant.Nsrlist.Rows.Count == 0)
                Environment.Exit(0);
        }
        /// <summary>
        /// 刷新纳税人列表
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private void RefreshNsr(object o, EventArgs e)
        {
            DataTable dt = null;
            string msg = string.Empty;
            // Loads the list bound to the current Ukey serial; on failure the message is shown and
            // the existing list stays.
            bool rs = ServiceHelper.GetUkeyNsrService(ClientConstant.UkeySerialNumber, ref dt, ref msg);
            if (!rs)
                FrmTip.Show(ClientConstant.TiShiTitle, msg, TipType.Warn);
            else
            {
                try
                {
                    ClientConstant.Nsrlist = dt;
                    // Rebinds the popup and shows the first row's name in the header.
                    frmNSRSBH_GetNsrInfo(ClientConstant.Nsrlist);
                    //判定当前选中的纳税人是否被删除
                    DataRow[] rows = ClientConstant.Nsrlist.Select(ClientConstant.nsrsbhcol + "='" + ClientConstant.NSRSBH + "'");
                    // If it is gone, the first row becomes current by updating the constants and
                    // label only; SetNsr is not called, so package data and the Ukey serial are
                    // not refreshed.
                    if (rows.Length <= 0)
                    {
                        ClientConstant.NSRSBH = ClientConstant.Nsrlist.Rows[0][ClientConstant.nsrsbhcol].ToString();
                        ClientConstant.Nsrmc = ClientConstant.Nsrlist.Rows[0][ClientConstant.nsrmccol].ToString();
                        lbNsrmc.Text = ClientConstant.Nsrmc;
                    }
                }
                catch (Exception) { throw; }
            }
        }
        private void frmNsrSelected_Deactivate(object o, EventArgs e)
        {
            // Returns focus to the main window when the popup deactivates.
            this.Activate();
        }
        /// <summary>
        /// 纳税人文字显示最大长度14字符
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private void lbNsrmc_TextChanged(object o, EventArgs e)
        {
            // Example: a 20-character name becomes its first 14 characters plus "...", 17 in all;
            // setting Text raises TextChanged again, and the second pass produces the same string.
            if (lbNsrmc.Text.Length > 14)
            {
                lbNsrmc.Text = lbNsrmc.Text.Substring(0, 14) + "...";
            }
        }

        #region 控件事件

        /// <summary>
        /// 创新中心 
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private void btn_Workarea_Click(object o, EventArgs e)
        {
            // Ignored while disconnected.
            if (this.connectFlag)
            {
                UCApp uc = new UCApp();
                // record true: an existing UCApp is kept rather than replaced.
                SetContent(uc, true);

                this.btnBack.Visible = false;
                Btn_BackIn();
                // Restores the first-level buttons and highlights btnCSZX.
                btn_Click(btnCSZX);
            }
        }
        /// <summary>
        /// 导航界面设置 
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private void btnCSGW_Click(object o, EventArgs e)
        {
            if (this.connectFlag)
            {
                // The UCApp instance is handed to the UCCSGW constructor.
                UCApp ucApp = new UCApp();
                btn_Click(btnCSGW);

                UCCSGW ucCSGW = new UCCSGW(ucApp);
                SetContent(ucCSGW, true);

                // Switches the strip to the second-level set: back, btnCSDB and btnCQSX.
                Btn_BackOut();
            }
        }
        /// <summary>
        /// 我的工具
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private void btnWDGJ_Click(object o, EventArgs e)
        {
            // No connectFlag check, so this page opens even while disconnected.
            btn_Click(btnWDGJ);
            UCWDGJ ucweb = new UCWDGJ();
            SetContent(ucweb, true);
            Btn_BackIn();
            // DisconnectService disables panContent; re-enabling it here lets this page be used
            // offline.
            if (!connectFlag)
                panContent.Enabled = true;
        }
        /// <summary>
        /// 常用应用
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private void btnCYLJ_Click(object o, EventArgs e)
        {
            // Ignored while disconnected.
            if (!this.connectFlag)
                return;
            btn_Click(btnCYLJ);
            UCCYLJ ucCYLJ = new UCCYLJ();
            Btn_BackIn();
            SetContent(ucCYLJ, true);
        }
        /// <summary>
        /// 常税稽查
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private void btnCSDB_Click(object o, EventArgs e)
        {
            if (!this.connectFlag)
                return;
            btn_Click(btnCSDB);
            // The Csdb link gets isClient=1 and the identifier, name and AREAID as query values;
            // only the name is URL-encoded.
            string uri = ClientIniHelper.WebLink.Csdb +string.Format("isClient=1&nsrsbh={0}&nsrmc={1}&qydjzclx={2}",
                ClientConstant.NSRSBH, HttpUtility.UrlEncode(ClientConstant.Nsrmc), ClientConstant.AREAID);

            UCWeb uc = new UCWeb(null,uri);
            // record false, so the page always replaces the current content, even another UCWeb.
            SetContent(uc, false);
        }
        /// <summary>
        /// 常见办税事项
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private void btnCQSX_Click(object o, EventArgs e)
        {
            // Opens the configured address with the system's default handler; there is no
            // connection check.
            Process.Start(ClientIniHelper.WebLink.Cqsx);
        }
        /// <summary>
        /// 返回导航主界面
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private void btnBack_Click(object o, EventArgs e)
        {
            if (!this.connectFlag)
                return;
            // Assumes panContent holds exactly one child, as SetContent and ChangeWorkarea leave
            // it.
            Control wlc = this.panContent.Controls[0];
            // Only a UCDecorator child can step back; any other content makes the click do
            // nothing.
            if (wlc is UCDecorator)
            {
                UCDecorator uw = (UCDecorator)this.panContent.Controls[0];
                // Back returns the control to show in its place.
                UCBase uc = uw.Back();

                // Landing on UCApp or UCWDGJ restores the first-level buttons, and in both cases
                // btnCSZX is the highlighted one.
                if (uc is UCApp || uc is UCWDGJ)
                {

                    Btn_BackIn();
                    btn_Click(btnCSZX);
                    this.btnCSGW.IsSelect = false;
                }
                // record false, so the returned control always replaces the decorator.
                SetContent(uc, false);
                // Leaving by back always reports that the hyzx state is off.
                MessageProcess.NotifyInHyzx(false);
            }
        }
        /// <summary>
        /// 默认按钮
        /// </summary>
        private void Btn_BackIn()
        {
            // First-level set; Btn_BackOut shows exactly the opposite buttons.
            btnCYLJ.Visible = true;
            btnWDGJ.Visible = true;
            btnCSZX.Visible = true;
            btnBack.Visible = false;
            btnCSDB.Visible = false;
            btnCQSX.Visible = false;
        }
        /// <summary>
        /// 进入二级导航的按钮
        /// </summary>
        private void Btn_BackOut()
        {
            // Second-level set; the exact complement of Btn_BackIn.
            btnCYLJ.Visible = false;
            btnWDGJ.Visible = false;
            btnCSZX.Visible = false;
            btnBack.Visible = true;
            btnCSDB.Visible = true;
            btnCQSX.Visible = true;
        }
        /// <summary>
        /// 设置右侧内容部分
        /// </summary>
        /// <param name="myControl"></param>
        private void SetContent(UCBase myControl, bool record = false)
        {
            try
            {
                // UCApp is the top level, so there is nothing to go back to.
                if (myControl is UCApp)
                {
                    btnBack.Visible = false;
                }
                if (panContent.Controls.Count > 0)
                {
                    // With record true, the swap happens only when the type changes: showing a
                    // UCWeb over a UCWeb keeps the old one and drops the new control.
                    if (record && this.panContent.Controls[0].GetType() != myControl.GetType())
                    {
                        panContent.Controls.Clear();
                        panContent.Controls.Add(myControl);
                    }
                    else if (!record)
                    {
                        panContent.Controls.Clear();
                        panContent.Controls.Add(myControl);
                    }
                }
                else
                {
                    // An empty panel always takes the new control, whatever record is.
                    panContent.Controls.Clear();
                    panContent.Controls.Add(myControl);
                }
                // Forces a collection after each swap; Controls.Clear removes the old child
                // without disposing it.
                GCHandler.MemoryGC();
            }
            catch (Exception e)
            {
                // Any exception during the swap is shown as an error tip instead of propagating.
                FrmTip.Show(ClientConstant.TiShiTitle, "异常：" + e.Message, TipType.Error);
            }

        }
        private void btn_Click(Control myControl)
        {
            // Selects only the passed control and clears every other; each child of panButton in
            // InitializeComponent is a ButtonExt, which the casts rely on.
            for (int i = 0; i < this.panButton.Controls.Count; i++)
            {
                if (this.panButton.Controls[i] == myControl)
                {
                    ButtonExt b = this.panButton.Controls[i] as ButtonExt;
                    b.IsSelect = true;
                }
                else
                {
                    ButtonExt b = this.panButton.Controls[i] as ButtonExt;
                    b.IsSelect = false;
                }
            }
        }
        private void ChangeWorkarea(object o, EventArgs e)
        {
            // The sender is the control to display; this bypasses SetContent, so there is no type
            // check and no error tip.
            UCBase ucb = o as UCBase;
            this.panContent.Controls.Clear();
            this.panContent.Controls.Add(ucb);

            // Only UCApp counts as the top level: btnCSZX is highlighted and back is hidden; any
            // other type shows back.
            if (ucb.GetType() == typeof(UCApp))
            {
                this.btnCSZX.IsSelect = true;
                this.btnBack.Visible = false;
            }
            else
            {
                this.btnCSZX.IsSelect = false;
                this.btnBack.Visible = true;
            }
            GCHandler.MemoryGC();
        }
        private void Chat_SendChatToVipEvent(object o, EventArgs e)
        {
            UCVIP ue = new UCVIP(null);

            // record true: an existing UCVIP stays in place.
            SetContent(ue,true);
            btnBack.Visible = true;
            ShowMainForm();
        }
        /// <summary>
        /// 关闭软件
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private void btn_close_Click(object o, EventArgs e)
        {
            // Close raises FormClosing, which disposes the tray icon and exits the process.
            this.Close();
            Environment.Exit(0);
        }
        /// <summary>
        /// 托盘菜单：显示主界面
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private void menu_NotifyShow_Click(object o, EventArgs e)
        {
            // Restores the window from the tray menu.
            ShowMainForm();
        }

        /// <summary>
        /// 托盘菜单：退出
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private void menuCloseSoft_Click(object o, EventArgs e)
        {
            // Same shutdown path as the close button.
            this.Close();
            Environment.Exit(0);
        }

        private void lbLine_Click(object o, EventArgs e)
        {

        }

        /// <summary>
        /// 显示边角消息提示框
        /// </summary>
        private void webserver()
        {

            while (true)
            {
                // One poll per pass; the serial is read from ClientConstant each time, so a change
                // made by SetNsr is used from the next pass.
                string MessageBody = string.Empty;
                string ServerUrl = ClientConstant.NSRSBH == "123456" ? ClientConstant.HardCode : ClientConstant.NSRSBH;
                int count = 0;
                ServiceHelper.GetWB3004Service(ClientConstant.UkeySerialNumber, ref count, ref MessageBody);
                // The popup appears only when the service reports at least one message.
                if (count > 0)
                {
                    if (this.InvokeRequired)
                    {
                        // Invoke blocks this thread until the popup has been started on the UI
                        // thread.
                        this.Invoke(_SetNotifyPopup, new object[] { count });
                    }
                    else
                    {
                        DisplayMessage(count);
                    }
                }
                // The first poll runs immediately; after that one every 600000 ms, which is 10
                // minutes.
                Thread.Sleep(600000); //休眠600000 10分钟
            }
        }
        /// <summary>
        /// 边角消息主动弹出提示
        /// </summary>
        /// <param name="count"></param>
        private static void DisplayMessage(int count)
        {
            // Static because it uses nothing from the form; the delegate field points to it.
            FrmNotifyPopup myNotifyPopup = new FrmNotifyPopup(count);
            myNotifyPopup.StarPopup();
        }
        private void btn_NsrChange_Click(object o, EventArgs e)
        {
            // Rebinds the current list before each display so additions and deletions show up.
            this.frmNsrSelected.SetDataSource(ClientConstant.Nsrlist);
            // If the popup is already open, the click only refocuses the main window.
            if (this.frmNsrSelected.isShowed)
                this.Activate();
            else
                frmNsrSelected.Display();
        }

        private void infoCollection_Click(object o, EventArgs e)
        {
            // Opens the Xxcj link with "?isClient=1" appended in the default handler.
            System.Diagnostics.Process.Start(ClientIniHelper.WebLink.Xxcj + "?isClient=1");
        }

        private void btnMessage_Click(object o, EventArgs e)
        {
            // Opens a fixed address in the default handler.
            System.Diagnostics.Process.Start("http://portal.example/message");
        }

        private void lbHelpLink_Click(object o, EventArgs e)
        {
            // Opens a fixed address in the default handler.
            System.Diagnostics.Process.Start("http://portal.example/help");
        }

        /// <summary>
        /// 建议留言
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private void mylblMessage_Click(object o, EventArgs e)
        {
            // Same query layout as btnCSDB_Click, appended to the Jyly link.
            string url = ClientIniHelper.WebLink.Jyly + string.Format("isClient=1&nsrsbh={0}&nsrmc={1}&qydjzclx={2}",
                ClientConstant.NSRSBH, HttpUtility.UrlEncode(ClientConstant.Nsrmc), ClientConstant.AREAID);
            MethodInvoker openUrl = delegate { Process.Start(url); };
            // BeginInvoke runs Process.Start on a thread-pool thread, so the UI does not wait for
            // the browser to launch.
            openUrl.BeginInvoke(null, null);
        }

        private void btnSoftHelp_Click(object o, EventArgs e)
        {
            // Opens the configured Help link.
            Process.Start(ClientIniHelper.WebLink.Help);
        }

        /// <summary>
        /// 按用户等级打开服务包页面
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private void lbPackage_Click(object o, EventArgs e)
        {
            string url = string.Empty;
            // UserLevel is set by RefreshUserLevel to "1", "2", "3" or empty; example: with no
            // package rows it is empty, so the default branch appends "?level=0".
            switch (ClientConstant.UserLevel)
            {
                case "1":
                    url = ClientIniHelper.WebLink.Package + "?level=1";
                    break;
                case "2":
                    url = ClientIniHelper.WebLink.Package + "?level=2";
                    break;
                case "3":
                    url = ClientIniHelper.WebLink.Package + "?level=3";
                    break;
                default:
                    url = ClientIniHelper.WebLink.Package + "?level=0";
                    break;
            }
            UCWeb uc = new UCWeb(null, url);
            // record false, so the page replaces the current content.
            SetContent(uc, false);
        }

        private void lbTaxRecord_Click(object o, EventArgs e)
        {
            // Modal and centred on this window.
            new FrmTaxRecord() { StartPosition = FormStartPosition.CenterParent }.ShowDialog(this);
        }

        /// <summary>
        /// 系统设置
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private void btnSkin_Click(object o, EventArgs e)
        {
            FrmSet frmSet = new FrmSet();
            // Modal, so the Topmost setting below is read only after the settings dialog closes.
            frmSet.ShowDialog(this);
            // Same rule as in the constructor: only "1" keeps the window on top.
            if (ClientIniHelper.SysInfoIni.Topmost == "1")
                this.TopMost = true;
            else
                this.TopMost = false;
        }

        private void btnMin_Click(object o, EventArgs e)
        {
            // Minimises and leaves the taskbar; the tray icon or a notification restores the
            // window through ShowMainForm.
            this.WindowState = FormWindowState.Minimized;
            this.ShowInTaskbar = false;
        }

        private void mynotify_MouseDoubleClick(object o, MouseEventArgs e)
        {
            ShowMainForm();
        }

        /// <summary>
        /// 显示主界面
        /// </summary>
        private void ShowMainForm()
        {
            // StopDock is called before the window is restored and shown.
            autoDockManage.StopDock();
            this.ShowInTaskbar = true;
            // Undoes btnMin_Click: back in the taskbar, normal size, shown and focused.
            this.WindowState = FormWindowState.Normal;
            this.Show();
            this.Activate();
        }

        private void panHead_MouseMove(object o, MouseEventArgs e)
        {
            // Called on every mouse move over the header and title controls, passing this window's
            // handle.
            FormMethod.MoveForm(this.Handle);
        }

        private void panContent_MouseEnter(object o, EventArgs e)
        {
        }

        private void panContent_MouseLeave(object o, EventArgs e)
        {
        }

        private void FrmClientMain_FormClosing(object o, FormClosingEventArgs e)
        {
            // Disposing the tray icon removes it before Exit ends the process, so closing cannot
            // be cancelled.
            mynotify.Dispose();
            Environment.Exit(0);
        }

        private void webBrowser_DocumentCompleted(object o, WebBrowserDocumentCompletedEventArgs e)
        {
            // Shown once a document has loaded; DisconnectService hides it again.
            webBrowser.Visible = true;
        }

        #endregion

        #region 纳税人信息

        /// <summary>
        /// 绑定纳税人列表
        /// </summary>
        /// <param name="dt"></param>
        private void frmNSRSBH_GetNsrInfo(DataTable dt)
        {
            // An empty table still rebinds the popup but leaves the label unchanged.
            frmNsrSelected.SetDataSource(dt);
            if (dt.Rows.Count > 0)
                lbNsrmc.Text = dt.Rows[0][ClientConstant.nsrmccol].ToString();
        }

        private void frmNsrSelected_SelectContent(string o, DataRow row)
        {
            // Takes the identifier and name from the chosen row.
            SetNsr(row[ClientConstant.nsrsbhcol].ToString(), row[ClientConstant.nsrmccol].ToString());
        }

        /// <summary>
        /// 切换当前纳税人
        /// </summary>
        /// <param name="nsrsbh"></param>
        /// <param name="nsrmc"></param>
        private void SetNsr(string nsrsbh, string nsrmc)
        {
            // Order matters: the constants are updated before the serial lookup and package
            // refresh, which both read ClientConstant.NSRSBH.
            lbNsrmc.Text = nsrmc;
            ClientConstant.NSRSBH = nsrsbh;
            ClientConstant.Nsrmc = nsrmc;
            // The serial is looked up only when Blackboard.RunType equals ClientConstant.SoftArg;
            // otherwise the existing serial stays.
            if (Blackboard.RunType == ClientConstant.SoftArg)
            {
                ClientConstant.UkeySerialNumber = FXTaxno.GetNsrSerialNumber(ClientConstant.NSRSBH);
                // An empty serial triggers SelfUkeyService to obtain one; on failure a warning is
                // shown and the serial stays empty.
                if (ClientConstant.UkeySerialNumber == string.Empty)
                {
                    string msg = string.Empty;
                    string serialNumber = string.Empty;
                    bool rs = FXTaxno.SelfUkeyService(ClientConstant.NSRSBH, ClientConstant.Nsrmc, ref serialNumber, ref msg);
                    if (!rs)
                        FrmTip.Show(ClientConstant.TiShiTitle, msg, TipType.Warn);
                    else
                        ClientConstant.UkeySerialNumber = serialNumber;
                }
            }
            // true refreshes only the newly selected taxpayer's package data.
            SetToDataGridBinary(true);
            this.Activate();
        }

        /// <summary>
        /// 刷新纳税人服务包信息
        /// </summary>
        /// <param name="isChange">是否为切换纳税人</param>
        private void SetToDataGridBinary(bool isChange)
        {
            string msg = string.Empty;
            DataTable ukeyTable;
            try
            {
                ukeyTable = new DataTable();
                // Exceptions from this call are swallowed so the package refresh below still runs.
                ServiceHelper.GetUkeyNsrService(ClientConstant.UkeySerialNumber, ref ukeyTable, ref msg);
            }
            catch (Exception)
            {
            }
            // Pings the server, which also updates connectFlag, and picks the online or cached
            // path.
            bool connected = checkNetworkand();
            DataTable pkgTable;
            NsrManage nsrManage;
            if (connected)
            {
                pkgTable = new DataTable();
                string pkgInfo = string.Empty;
                string expireStart = string.Empty;
                string expireEnd = string.Empty;
                // Fills pkgTable and the expiry range for the current entry.
                ServiceHelper.GetTAXPAYEREXPIREService(ClientConstant.NSRSBH, ref pkgTable, ref expireStart, ref expireEnd, ref pkgInfo, ref msg);
                string serverTime = string.Empty;
                ServiceHelper.GetselectFW_SYSTEM_BASEService(ref serverTime, ref msg);
                // The level comes from the freshly loaded table before it is saved.
                RefreshUserLevel(pkgTable);
                nsrManage = new NsrManage();
                // Stores the current entry's package data and the local and server times through
                // NsrManage.
                nsrManage.UpdateNsrPkgInfo(ClientConstant.NSRSBH, expireStart, expireEnd, pkgInfo, pkgTable);
                nsrManage.UpdateTime(DateTime.Now, serverTime);
                // Only the initial load also refreshes the other entries; pkgTable is reused and
                // overwritten by each call, and failed calls are skipped.
                if (!isChange)
                {
                    for (int i = 0; i < ClientConstant.Nsrlist.Rows.Count; i++)
                    {
                        string nsrsbh = ClientConstant.Nsrlist.Rows[i][ClientConstant.nsrsbhcol].ToString();
                        string otherInfo = string.Empty;
                        string otherStart = string.Empty;
                        string otherEnd = string.Empty;
                        if (nsrsbh != ClientConstant.NSRSBH)
                        {
                            bool rs = ServiceHelper.GetTAXPAYEREXPIREService(nsrsbh, ref pkgTable, ref otherStart, ref otherEnd, ref otherInfo, ref msg);
                            if (rs)
                            {
                                nsrManage.UpdateNsrPkgInfo(nsrsbh, otherStart, otherEnd, otherInfo, pkgTable);
                            }
                        }
                    }
                }
            }
            else
            {
                // Offline: the level is computed from the package data stored earlier by
                // NsrManage.
                nsrManage = new NsrManage();
                pkgTable = nsrManage.ReadNsrPkgInfo(ClientConstant.NSRSBH);
                RefreshUserLevel(pkgTable);
            }
        }

        /// <summary>
        /// 根据服务包信息显示用户等级
        /// </summary>
        /// <param name="dt"></param>
        private void RefreshUserLevel(DataTable dt)
        {
            // A null or empty table means no package: Expireflag false, an empty UserLevel and the
            // "未订购服务" text.
            if (dt == null || dt.Rows.Count == 0)
            {
                ClientConstant.Expireflag = false;
                ClientConstant.UserLevel = string.Empty;
                // Called from the worker thread at start-up and from the UI thread on a switch, so
                // the label update is marshalled when needed.
                if (this.InvokeRequired)
                {
                    MethodInvoker md = ResetUserLevel;
                    this.Invoke(md);
                }
                else
                    lbOverdueTime.Text = "未订购服务";
            }
            else
            {
                // Only rows with isvalid='1' count; Expireflag is true when at least one exists.
                DataRow[] rows = dt.Select("isvalid='1'");
                if (rows.Length > 0)
                    ClientConstant.Expireflag = true;
                else
                    ClientConstant.Expireflag = false;
                // Defaults to level 1 with the name "基础服务" when no valid row has a higher level.
                int level = 1;
                string pname = "基础服务";
                for (int i = 0; i < rows.Length; i++)
                {
                    int rowLevel = 0;
                    int.TryParse(rows[i]["pkglevel"].ToString(), out rowLevel);
                    // Keeps the highest pkglevel from 2 to 3; unparseable values become 0 and
                    // values above 3 are ignored. Example: levels 2 and 5 give level 2 and the
                    // name from the level-2 row.
                    if (rowLevel > level && rowLevel <= 3)
                    {
                        level = rowLevel;
                        pname = rows[i]["pkgname"].ToString();
                    }
                    // 3 is the highest level accepted, so the scan stops there.
                    if (level == 3)
                        break;
                }
                ClientConstant.UserLevel = level.ToString();
                if (this.InvokeRequired)
                    this.Invoke(new MethodInvoker(delegate { lbOverdueTime.Text = pname; }));
                else
                    lbOverdueTime.Text = pname;
            }
        }

        private void ResetUserLevel()
        {
            lbOverdueTime.Text = "未订购服务";
        }

        /// <summary>
        /// 会员中心状态
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        private void ChangeState(object obj, EventArgs e)
        {
            // The sender is a boxed bool; any other type makes the cast throw.
            this.isInHyzx = (bool)obj;
        }

        #endregion

        #region 端口操作

        /// <summary>
        /// 检查网络状态
        /// </summary>
        /// <returns></returns>
        private bool checkNetworkand()
        {
            // Sends an empty payload with DontFragment and a 500 ms timeout to each candidate
            // host.
            Ping ping = new Ping();
            //声明一个 Ping 选项的实例
            PingOptions pingOptions = new PingOptions();
            //指定数据包的分段设置
            pingOptions.DontFragment = true;
            //待发送数据包的数据缓存
            string data = "";
            //得到待发送数据包的字节数组
            byte[] buffer = System.Text.Encoding.UTF8.GetBytes(data);
            //指定等待 ICMP 回显应答消息的毫秒数：500毫秒
            int timeout = 500;
            // Takes the host part of the configured server address and splits it on ';'; each
            // piece is tried in turn.
            string list = new Uri(IniHelper.NetOptionIni.ServerAddress).Host;
            string[] nlist = list.Split(';');
            bool pingbo = false;
            for (int i = 0; i < nlist.Length; ++i)
            {
                PingReply pingReply = null;
                try
                {
                    // Exceptions from Send count as a failed attempt.
                    pingReply = ping.Send(nlist[i], timeout, buffer, pingOptions);
                }
                catch (Exception) { }
                // The first successful reply ends the loop; a failure pauses 100 ms before the
                // next host.
                if (pingReply != null && pingReply.Status == IPStatus.Success)
                {
                    pingbo = true;
                    break;
                }
                else
                {
                    Thread.Sleep(100);
                }
            }
            // Side effect relied on by ConnectService and picNetStatus_Click: connectFlag already
            // holds the new result when they call ReConnectService.
            connectFlag = pingbo;
            return pingbo;
        }
         /// <summary>
        /// 根据索引号转换为字母
        /// </summary>
        /// <param name="index">值为0-255</param>
        /// <returns>当前电脑实际盘符</returns>
        private string compute(int index)
        {
            // Turns 0 to 255 into a one-character string through ASCIIEncoding; for example 69
            // gives "E", and bytes above 127 decode as "?".
            if (index >= 0 && index <= 255)
            {
                System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();

                byte[] byteArray = new byte[] { (byte)index };
                string strCharacter = asciiEncoding.GetString(byteArray);
                return (strCharacter);
            }
            else
            {
                // Values outside 0 to 255 throw.
                throw new System.Exception("Character Set Error");
            }
        }
        #endregion

        #region 服务器通讯

        /// <summary>
        /// 检查网络线程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkvpn_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Never returns, so the worker's completion events never fire.
            ConnectService();
        }
        private void ConnectService()
        {
            while (true)
            {
                // Two-state loop: when connected, a failed ping locks the UI; when disconnected, a
                // successful ping unlocks it.
                if (connectFlag)
                {
                    if (!checkNetworkand())
                    {
                        if (this.InvokeRequired)
                        {
                            connectSerFun = DisconnectService;
                            this.Invoke(connectSerFun);
                        }
                        else
                        {
                            DisconnectService();
                        }
                        // The warning tip is shown on every pass that detects a loss.
                        this.Invoke(new MethodInvoker(delegate { FrmTip.Show(ClientConstant.TiShiTitle, "网络未连接或系统正在维护!", TipType.Warn); }));
                    }
                }
                else
                {
                    // checkNetworkand sets connectFlag to true first, so ReConnectService then
                    // passes its connectFlag check and unlocks the panels.
                    if(checkNetworkand())
                    {
                        if (this.InvokeRequired)
                        {
                            connectSerFun = ReConnectService;
                            this.Invoke(connectSerFun);
                        }
                        else
                        {
                            ReConnectService();
                        }
                    }
                }
                // Checks every 5 seconds.
                Thread.Sleep(5000);
            }
        }
        private void SureConnectService()
        {
            // Re-enables what LockControls disabled and ends the FormControlMask loading state.
            this.panButton.Enabled = true;
            this.pannelStatus.Enabled = true;
            this.panContent.Enabled = true;
            FormControlMask.EndLoading();
        }
        #endregion

        #region 检查UKEY和网络状态
        /// <summary>
        /// 刷新Ukey状态
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private void picUkeyStatus_Click(object o, EventArgs e)
        {

            // While openUkeyFlag is true only the tip appears; a successful MyUKEY sets it back to
            // true.
            if (openUkeyFlag)
            {
                FrmTip.Show(ClientConstant.TiShiTitle, "正在查找Ukey设备,请稍候...", TipType.Warn);
            }
            else
            {
                // A false result means no device was found, the serial did not match, or reopening
                // failed.
                if (MyUKEY())
                {
                    // Unlocks the panels only if the network is also connected.
                    this.HandleConnectHardWare();
                }
                else
                {
                    FrmTip.Show(ClientConstant.TiShiTitle, "Ukey已更换为他人的，请插入本人的Ukey!", TipType.Warn);
                }
            }
        }
        /// <summary>
        /// 刷新网络状态
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private void picNetStatus_Click(object o, EventArgs e)
        {
            // When connected, the click only reports that the network is fine.
            if (connectFlag)
                FrmTip.Show(ClientConstant.TiShiTitle, "网络连接正常!", TipType.Warn);
            else
            {
                // A successful ping sets connectFlag before ReConnectService runs, so the panels
                // are unlocked.
                if (checkNetworkand())
                {
                    this.ReConnectService();
                }
                else 
                    FrmTip.Show(ClientConstant.TiShiTitle, "网络未连接或系统正在维护!", TipType.Warn);
            }
        }
        #endregion

        #region UKEY/网络连接&断开操作

        /// <summary>
        /// 网络恢复
        /// </summary>
        private void ReConnectService()
        {
            // Closes any open tip and shows the connected network icon.
            FrmTip.CloseTip();
            picNetStatus.Image = SkinAssistant.GetSkinInstance().NETSTA;
            // Unlocks only when connectFlag is true.
            if (connectFlag)
                SureConnectService();
            webBrowser.Visible = true;
        }

        /// <summary>
        /// 连接硬证书操作
        /// </summary>
        private void HandleConnectHardWare()
        {
            // Closes any open tip and shows the connected Ukey icon.
            FrmTip.CloseTip();
            picUkeyStatus.Image = SkinAssistant.GetSkinInstance().UKEYSTA;

            // Both the network and Ukey flags must be true before the panels are unlocked.
            if (connectFlag && openUkeyFlag)
            {
                SureConnectService();
            }
        }

        /// <summary>
        /// 网络断开
        /// </summary>
        private void DisconnectService()
        {
            // panButton stays enabled; the navigation handlers check connectFlag instead.
            LockControls();
            picNetStatus.Image = SkinAssistant.GetSkinInstance().NETSTB;
            webBrowser.Visible = false;
        }

        /// <summary>
        /// 禁用操作区域
        /// </summary>
        private void LockControls()
        {
            // Disables the status strip and content panel, which SureConnectService re-enables.
            pannelStatus.Enabled = false;
            panContent.Enabled = false;
        }
        #endregion

        #region Ukey 授权操作

        /// <summary>
        /// 检查ukey
        /// </summary>
        /// <returns></returns>
        private bool MyUKEY()
        {
            //获取当前端口
            int UPanStart = UkeyMethod.CheckUSBNew_DLL(1, ClientConstant.UkeyVolume);
            // The first query uses mode 1; if it returns 0 a second query uses mode 0, and 0 from
            // both means no device.
            if (UPanStart == 0)
                UPanStart = UkeyMethod.CheckUSBNew_DLL(0, ClientConstant.UkeyVolume);
            if (UPanStart == 0)
            {
                openUkeyFlag = false;
                return false;
            }
            // Opens the device at the found port so its serial can be read.
            UkeyMethod.OpenUsbDiskEx_DLL(UPanStart);
            //对比ukey号
            StringBuilder sb = new StringBuilder(50);
            // The call returns a length; the serial is the first num characters, or the whole
            // buffer if fewer were written.
            int num = UkeyMethod.GetUDiskSerialNumber_DLL(sb);
            string ss = string.Empty;
            if (sb.Length >= num)
                ss = sb.ToString(0, num);
            else
                ss = sb.ToString();
            // Trimmed to the length of the stored serial; example: a stored serial of 10
            // characters compares only the first 10 read.
            ss = ss.Substring(0, ClientConstant.UkeySerialNumber.Length);
            //Ukey不变的情况下,插入另外一个Ukey,判断是不是自己的Ukey
            if (!this.isInHyzx || UkeyMethod.GetUSBNumber_DLL(1,ClientConstant.UkeyVolume) < 2)
            {
                if (ss != ClientConstant.UkeySerialNumber)
                {
                    //ukey id不正确
                    openUkeyFlag = false;
                    return false;
                }
            }

            // Stores the port and its character, then closes the device before reopening it below.
            upanNo = UPanStart;
            upanNameChar = compute(UPanStart);
            UkeyMethod.CloseUsbDisk_DLL();
            //Ukey已贴好的情况下开启USBkey
            if (!string.IsNullOrEmpty(upanNameChar))
            {
                // A successful reopen records the port in ClientConstant.UkeyPanfu; a failure
                // clears openUkeyFlag.
                bool openresult = UkeyMethod.OpenUsbDiskEx_DLL(upanNo);
                if (openresult)
                {
                    ClientConstant.UkeyPanfu = upanNo;
                }
                else
                {
                    openUkeyFlag = false;
                    return false;
                }
            }
            // Marks the Ukey as checked, so later clicks only show the searching tip.
            openUkeyFlag = true;
            return true;
        }
        #endregion
        #endregion

        /// <summary>
        /// The components container owns the tray icon, its menu and autoDockManage, so disposing
        /// it releases them.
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
        /// Builds the layout and wires the Load, Shown and FormClosing handlers and both
        /// BackgroundWorkers; TopMost = true here is overridden by the constructor's ini check, and
        /// picUkeyStatus starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmClientMain));
            this.mynotify = new NotifyIcon(this.components);
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.menuNotifyShow = new ToolStripMenuItem();
            this.menuCloseSoft = new ToolStripMenuItem();
            this.autoDockManage = new AutoDockManage(this.components);
            this.panel4 = new Panel();
            this.panel3 = new Panel();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.panMain = new Panel();
            this.panDock = new Panel();
            this.panContent = new Panel();
            this.panButton = new FlowLayoutPanel();
            this.btnBack = new ButtonExt();
            this.btnCSZX = new ButtonExt();
            this.btnCSGW = new ButtonExt();
            this.btnWDGJ = new ButtonExt();
            this.btnCYLJ = new ButtonExt();
            this.btnCSDB = new ButtonExt();
            this.btnCQSX = new ButtonExt();
            this.panHead = new Panel();
            this.lbOverdueTime = new Label();
            this.lbPackage = new Label();
            this.lbPackageTag = new Label();
            this.lbOverduetag = new Label();
            this.btnSoftHelp = new Label();
            this.lblUkeyNum = new Label();
            this.lbLine = new Label();
            this.webBrowser = new WebBrowser();
            this.picTitle = new PictureBox();
            this.pannelTitle = new Panel();
            this.lbVersion = new Label();
            this.picTitleLogo = new PictureBox();
            this.btnSkin = new ButtonExt();
            this.lbTitle = new Label();
            this.btnMin = new ButtonExt();
            this.btnClose = new ButtonExt();
            this.pannelStatus = new Panel();
            this.lbTaxRecord = new Label();
            this.picArrow = new PictureBox();
            this.lbNsrmc = new Label();
            this.lbCacualTax = new Label();
            this.panFoot = new Panel();
            this.lbInfoCollection = new Label();
            this.panelDown = new Panel();
            this.panelRead = new Panel();
            this.lbHelpLink = new Label();
            this.btnMessage = new Label();
            this.paneMess = new Panel();
            this.panedots = new Panel();
            this.mylblMessage = new Label();
            this.picUkeyStatus = new PictureBox();
            this.picNetStatus = new PictureBox();
            this.worker = new System.ComponentModel.BackgroundWorker();
            this.checkvpn = new System.ComponentModel.BackgroundWorker();
            this.contextMenuStrip1.SuspendLayout();
            this.panMain.SuspendLayout();
            this.panDock.SuspendLayout();
            this.panButton.SuspendLayout();
            this.panHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).BeginInit();
            this.pannelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTitleLogo)).BeginInit();
            this.pannelStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picArrow)).BeginInit();
            this.panFoot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUkeyStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNetStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // mynotify
            // 
            this.mynotify.BalloonTipIcon = ToolTipIcon.Info;
            this.mynotify.ContextMenuStrip = this.contextMenuStrip1;
            this.mynotify.Icon = ((Icon)(resources.GetObject("mynotify.Icon")));
            this.mynotify.Text = "纳税人客户端";
            this.mynotify.Visible = true;
            this.mynotify.MouseDoubleClick += new MouseEventHandler(this.mynotify_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.menuNotifyShow,
            this.menuCloseSoft});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(137, 48);
            // 
            // menuNotifyShow
            // 
            this.menuNotifyShow.Name = "menuNotifyShow";
            this.menuNotifyShow.Size = new Size(136, 22);
            this.menuNotifyShow.Text = "显示主界面";
            this.menuNotifyShow.Click += new EventHandler(this.menu_NotifyShow_Click);
            // 
            // menuCloseSoft
            // 
            this.menuCloseSoft.Name = "menuCloseSoft";
            this.menuCloseSoft.Size = new Size(136, 22);
            this.menuCloseSoft.Text = "退出";
            this.menuCloseSoft.Click += new EventHandler(this.menuCloseSoft_Click);
            // 
            // autoDockManage
            // 
            this.autoDockManage.DockForm = this;
            this.autoDockManage.IsChangeWinHeight = false;
            this.autoDockManage.ResRegion = 5;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(147, 101, 205);
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Location = new Point(1, 0);
            this.panel4.Margin = new Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(368, 1);
            this.panel4.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.FromArgb(147, 101, 205);
            this.panel3.Dock = DockStyle.Left;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(1, 600);
            this.panel3.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(147, 101, 205);
            this.panel1.Dock = DockStyle.Right;
            this.panel1.Location = new Point(369, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1, 600);
            this.panel1.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(147, 101, 205);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(1, 599);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(368, 1);
            this.panel2.TabIndex = 4;
            // 
            // panMain
            // 
            this.panMain.BackColor = Color.WhiteSmoke;
            this.panMain.Controls.Add(this.panDock);
            this.panMain.Controls.Add(this.panHead);
            this.panMain.Dock = DockStyle.Fill;
            this.panMain.Location = new Point(1, 1);
            this.panMain.Name = "panMain";
            this.panMain.Size = new Size(368, 568);
            this.panMain.TabIndex = 5;
            // 
            // panDock
            // 
            this.panDock.Controls.Add(this.panContent);
            this.panDock.Controls.Add(this.panButton);
            this.panDock.Dock = DockStyle.Fill;
            this.panDock.Location = new Point(0, 132);
            this.panDock.Name = "panDock";
            this.panDock.Size = new Size(368, 436);
            this.panDock.TabIndex = 1;
            // 
            // panContent
            // 
            this.panContent.AutoScroll = true;
            this.panContent.BackColor = Color.WhiteSmoke;
            this.panContent.Dock = DockStyle.Fill;
            this.panContent.Location = new Point(32, 0);
            this.panContent.Margin = new Padding(0);
            this.panContent.Name = "panContent";
            this.panContent.Size = new Size(336, 436);
            this.panContent.TabIndex = 4;
            this.panContent.MouseEnter += new EventHandler(this.panContent_MouseEnter);
            this.panContent.MouseLeave += new EventHandler(this.panContent_MouseLeave);
            // 
            // panButton
            // 
            this.panButton.BackColor = Color.WhiteSmoke;
            this.panButton.Controls.Add(this.btnBack);
            this.panButton.Controls.Add(this.btnCSZX);
            this.panButton.Controls.Add(this.btnCSGW);
            this.panButton.Controls.Add(this.btnWDGJ);
            this.panButton.Controls.Add(this.btnCYLJ);
            this.panButton.Controls.Add(this.btnCSDB);
            this.panButton.Controls.Add(this.btnCQSX);
            this.panButton.Dock = DockStyle.Left;
            this.panButton.Location = new Point(0, 0);
            this.panButton.Margin = new Padding(0);
            this.panButton.Name = "panButton";
            this.panButton.Size = new Size(32, 436);
            this.panButton.TabIndex = 3;
            // 
            // btnBack
            // 
            this.btnBack.BackColor = Color.WhiteSmoke;
            this.btnBack.BackgroundImageLayout = ImageLayout.None;
            this.btnBack.DownImage = null;
            this.btnBack.FlatAppearance.BorderColor = Color.Gray;
            this.btnBack.FlatAppearance.BorderSize = 0;
            this.btnBack.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnBack.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnBack.FlatStyle = FlatStyle.Flat;
            this.btnBack.IsSelect = false;
            this.btnBack.Location = new Point(0, 5);
            this.btnBack.Margin = new Padding(0, 5, 0, 0);
            this.btnBack.MoveImage = null;
            this.btnBack.Name = "btnBack";
            this.btnBack.NormalImage = null;
            this.btnBack.Size = new Size(32, 40);
            this.btnBack.TabIndex = 1;
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            // 
            // btnCSZX
            // 
            this.btnCSZX.BackgroundImageLayout = ImageLayout.None;
            this.btnCSZX.DownImage = null;
            this.btnCSZX.FlatAppearance.BorderColor = Color.Gray;
            this.btnCSZX.FlatAppearance.BorderSize = 0;
            this.btnCSZX.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnCSZX.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnCSZX.FlatStyle = FlatStyle.Flat;
            this.btnCSZX.IsSelect = false;
            this.btnCSZX.Location = new Point(0, 50);
            this.btnCSZX.Margin = new Padding(0, 5, 0, 0);
            this.btnCSZX.MoveImage = null;
            this.btnCSZX.Name = "btnCSZX";
            this.btnCSZX.NormalImage = null;
            this.btnCSZX.Size = new Size(32, 40);
            this.btnCSZX.TabIndex = 1;
            this.btnCSZX.UseVisualStyleBackColor = true;
            this.btnCSZX.Click += new EventHandler(this.btn_Workarea_Click);
            // 
            // btnCSGW
            // 
            this.btnCSGW.BackgroundImageLayout = ImageLayout.None;
            this.btnCSGW.DownImage = null;
            this.btnCSGW.FlatAppearance.BorderColor = Color.Gray;
            this.btnCSGW.FlatAppearance.BorderSize = 0;
            this.btnCSGW.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnCSGW.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnCSGW.FlatStyle = FlatStyle.Flat;
            this.btnCSGW.IsSelect = false;
            this.btnCSGW.Location = new Point(0, 95);
            this.btnCSGW.Margin = new Padding(0, 5, 0, 0);
            this.btnCSGW.MoveImage = null;
            this.btnCSGW.Name = "btnCSGW";
            this.btnCSGW.NormalImage = null;
            this.btnCSGW.Size = new Size(32, 40);
            this.btnCSGW.TabIndex = 3;
            this.btnCSGW.UseVisualStyleBackColor = true;
            this.btnCSGW.Click += new EventHandler(this.btnCSGW_Click);
            // 
            // btnWDGJ
            // 
            this.btnWDGJ.BackgroundImageLayout = ImageLayout.None;
            this.btnWDGJ.DownImage = null;
            this.btnWDGJ.FlatAppearance.BorderColor = Color.Gray;
            this.btnWDGJ.FlatAppearance.BorderSize = 0;
            this.btnWDGJ.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnWDGJ.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnWDGJ.FlatStyle = FlatStyle.Flat;
            this.btnWDGJ.IsSelect = false;
            this.btnWDGJ.Location = new Point(0, 140);
            this.btnWDGJ.Margin = new Padding(0, 5, 0, 0);
            this.btnWDGJ.MoveImage = null;
            this.btnWDGJ.Name = "btnWDGJ";
            this.btnWDGJ.NormalImage = null;
            this.btnWDGJ.Size = new Size(32, 40);
            this.btnWDGJ.TabIndex = 6;
            this.btnWDGJ.UseVisualStyleBackColor = true;
            this.btnWDGJ.Click += new EventHandler(this.btnWDGJ_Click);
            // 
            // btnCYLJ
            // 
            this.btnCYLJ.BackgroundImageLayout = ImageLayout.None;
            this.btnCYLJ.DownImage = null;
            this.btnCYLJ.FlatAppearance.BorderColor = Color.Gray;
            this.btnCYLJ.FlatAppearance.BorderSize = 0;
            this.btnCYLJ.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnCYLJ.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnCYLJ.FlatStyle = FlatStyle.Flat;
            this.btnCYLJ.IsSelect = false;
            this.btnCYLJ.Location = new Point(0, 185);
            this.btnCYLJ.Margin = new Padding(0, 5, 0, 0);
            this.btnCYLJ.MoveImage = null;
            this.btnCYLJ.Name = "btnCYLJ";
            this.btnCYLJ.NormalImage = null;
            this.btnCYLJ.Size = new Size(32, 40);
            this.btnCYLJ.TabIndex = 7;
            this.btnCYLJ.UseVisualStyleBackColor = true;
            this.btnCYLJ.Click += new EventHandler(this.btnCYLJ_Click);
            // 
            // btnCSDB
            // 
            this.btnCSDB.BackgroundImageLayout = ImageLayout.None;
            this.btnCSDB.DownImage = null;
            this.btnCSDB.FlatAppearance.BorderColor = Color.Gray;
            this.btnCSDB.FlatAppearance.BorderSize = 0;
            this.btnCSDB.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnCSDB.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnCSDB.FlatStyle = FlatStyle.Flat;
            this.btnCSDB.IsSelect = false;
            this.btnCSDB.Location = new Point(0, 230);
            this.btnCSDB.Margin = new Padding(0, 5, 0, 0);
            this.btnCSDB.MoveImage = null;
            this.btnCSDB.Name = "btnCSDB";
            this.btnCSDB.NormalImage = null;
            this.btnCSDB.Size = new Size(32, 40);
            this.btnCSDB.TabIndex = 4;
            this.btnCSDB.UseVisualStyleBackColor = true;
            this.btnCSDB.Click += new EventHandler(this.btnCSDB_Click);
            // 
            // btnCQSX
            // 
            this.btnCQSX.BackgroundImageLayout = ImageLayout.None;
            this.btnCQSX.DownImage = null;
            this.btnCQSX.FlatAppearance.BorderColor = Color.Gray;
            this.btnCQSX.FlatAppearance.BorderSize = 0;
            this.btnCQSX.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnCQSX.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnCQSX.FlatStyle = FlatStyle.Flat;
            this.btnCQSX.IsSelect = false;
            this.btnCQSX.Location = new Point(0, 275);
            this.btnCQSX.Margin = new Padding(0, 5, 0, 0);
            this.btnCQSX.MoveImage = null;
            this.btnCQSX.Name = "btnCQSX";
            this.btnCQSX.NormalImage = null;
            this.btnCQSX.Size = new Size(32, 40);
            this.btnCQSX.TabIndex = 5;
            this.btnCQSX.UseVisualStyleBackColor = true;
            this.btnCQSX.Click += new EventHandler(this.btnCQSX_Click);
            // 
            // panHead
            // 
            this.panHead.BackColor = Color.FromArgb(53, 131, 193);
            this.panHead.BackgroundImageLayout = ImageLayout.Stretch;
            this.panHead.Controls.Add(this.lbOverdueTime);
            this.panHead.Controls.Add(this.lbPackage);
            this.panHead.Controls.Add(this.lbPackageTag);
            this.panHead.Controls.Add(this.lbOverduetag);
            this.panHead.Controls.Add(this.btnSoftHelp);
            this.panHead.Controls.Add(this.lblUkeyNum);
            this.panHead.Controls.Add(this.lbLine);
            this.panHead.Controls.Add(this.webBrowser);
            this.panHead.Controls.Add(this.picTitle);
            this.panHead.Controls.Add(this.pannelTitle);
            this.panHead.Controls.Add(this.pannelStatus);
            this.panHead.Dock = DockStyle.Top;
            this.panHead.Location = new Point(0, 0);
            this.panHead.Margin = new Padding(0);
            this.panHead.Name = "panHead";
            this.panHead.Size = new Size(368, 132);
            this.panHead.TabIndex = 0;
            this.panHead.MouseMove += new MouseEventHandler(this.panHead_MouseMove);
            // 
            // lbOverdueTime
            // 
            this.lbOverdueTime.AutoSize = true;
            this.lbOverdueTime.Cursor = Cursors.Default;
            this.lbOverdueTime.Font = new Font("微软雅黑", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lbOverdueTime.ForeColor = Color.White;
            this.lbOverdueTime.Location = new Point(141, 55);
            this.lbOverdueTime.Name = "lbOverdueTime";
            this.lbOverdueTime.Size = new Size(0, 19);
            this.lbOverdueTime.TabIndex = 13;
            // 
            // lbPackage
            // 
            this.lbPackage.AutoSize = true;
            this.lbPackage.Cursor = Cursors.Hand;
            this.lbPackage.Font = new Font("微软雅黑", 13F, FontStyle.Underline, GraphicsUnit.Pixel);
            this.lbPackage.ForeColor = Color.White;
            this.lbPackage.Location = new Point(149, 78);
            this.lbPackage.Name = "lbPackage";
            this.lbPackage.Size = new Size(61, 19);
            this.lbPackage.TabIndex = 12;
            this.lbPackage.Text = "服务套餐";
            this.lbPackage.Click += new EventHandler(this.lbPackage_Click);
            // 
            // lbPackageTag
            // 
            this.lbPackageTag.AutoSize = true;
            this.lbPackageTag.Cursor = Cursors.Default;
            this.lbPackageTag.Font = new Font("微软雅黑", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lbPackageTag.ForeColor = Color.White;
            this.lbPackageTag.Location = new Point(84, 78);
            this.lbPackageTag.Name = "lbPackageTag";
            this.lbPackageTag.Size = new Size(64, 19);
            this.lbPackageTag.TabIndex = 11;
            this.lbPackageTag.Text = "服务升级：";
            // 
            // lbOverduetag
            // 
            this.lbOverduetag.AutoSize = true;
            this.lbOverduetag.Cursor = Cursors.Default;
            this.lbOverduetag.Font = new Font("微软雅黑", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lbOverduetag.ForeColor = Color.White;
            this.lbOverduetag.Location = new Point(84, 55);
            this.lbOverduetag.Name = "lbOverduetag";
            this.lbOverduetag.Size = new Size(51, 19);
            this.lbOverduetag.TabIndex = 10;
            this.lbOverduetag.Text = "等级：";
            // 
            // btnSoftHelp
            // 
            this.btnSoftHelp.AutoSize = true;
            this.btnSoftHelp.Cursor = Cursors.Hand;
            this.btnSoftHelp.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.btnSoftHelp.ForeColor = Color.White;
            this.btnSoftHelp.Location = new Point(317, 78);
            this.btnSoftHelp.Name = "btnSoftHelp";
            this.btnSoftHelp.Size = new Size(37, 20);
            this.btnSoftHelp.TabIndex = 9;
            this.btnSoftHelp.Text = "帮助";
            this.btnSoftHelp.Click += new EventHandler(this.btnSoftHelp_Click);
            // 
            // lblUkeyNum
            // 
            this.lblUkeyNum.AutoSize = true;
            this.lblUkeyNum.Font = new Font("宋体", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblUkeyNum.ForeColor = Color.White;
            this.lblUkeyNum.Location = new Point(85, 58);
            this.lblUkeyNum.Name = "lblUkeyNum";
            this.lblUkeyNum.Size = new Size(0, 17);
            this.lblUkeyNum.TabIndex = 8;
            this.lblUkeyNum.Visible = false;
            // 
            // lbLine
            // 
            this.lbLine.AutoSize = true;
            this.lbLine.Cursor = Cursors.Hand;
            this.lbLine.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.lbLine.ForeColor = Color.White;
            this.lbLine.Location = new Point(260, 84);
            this.lbLine.Name = "lbLine";
            this.lbLine.Size = new Size(29, 12);
            this.lbLine.TabIndex = 7;
            this.lbLine.Text = "在线";
            this.lbLine.Visible = false;
            this.lbLine.Click += new EventHandler(this.lbLine_Click);
            // 
            // webBrowser
            // 
            this.webBrowser.Location = new Point(230, 33);
            this.webBrowser.MinimumSize = new Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.ScriptErrorsSuppressed = true;
            this.webBrowser.ScrollBarsEnabled = false;
            this.webBrowser.Size = new Size(127, 25);
            this.webBrowser.TabIndex = 2;
            this.webBrowser.Url = new Uri("about:blank", UriKind.Absolute);
            this.webBrowser.Visible = false;
            this.webBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
            // 
            // picTitle
            // 
            this.picTitle.Location = new Point(11, 40);
            this.picTitle.Margin = new Padding(40, 0, 0, 0);
            this.picTitle.Name = "picTitle";
            this.picTitle.Size = new Size(58, 58);
            this.picTitle.TabIndex = 6;
            this.picTitle.TabStop = false;
            // 
            // pannelTitle
            // 
            this.pannelTitle.BackColor = Color.Transparent;
            this.pannelTitle.BackgroundImageLayout = ImageLayout.Stretch;
            this.pannelTitle.Controls.Add(this.lbVersion);
            this.pannelTitle.Controls.Add(this.picTitleLogo);
            this.pannelTitle.Controls.Add(this.btnSkin);
            this.pannelTitle.Controls.Add(this.lbTitle);
            this.pannelTitle.Controls.Add(this.btnMin);
            this.pannelTitle.Controls.Add(this.btnClose);
            this.pannelTitle.Dock = DockStyle.Top;
            this.pannelTitle.Location = new Point(0, 0);
            this.pannelTitle.Margin = new Padding(0);
            this.pannelTitle.Name = "pannelTitle";
            this.pannelTitle.Size = new Size(368, 30);
            this.pannelTitle.TabIndex = 0;
            this.pannelTitle.MouseMove += new MouseEventHandler(this.panHead_MouseMove);
            // 
            // lbVersion
            // 
            this.lbVersion.AutoSize = true;
            this.lbVersion.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbVersion.ForeColor = Color.White;
            this.lbVersion.Location = new Point(154, 7);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new Size(0, 13);
            this.lbVersion.TabIndex = 6;
            this.lbVersion.MouseMove += new MouseEventHandler(this.panHead_MouseMove);
            // 
            // picTitleLogo
            // 
            this.picTitleLogo.BackgroundImageLayout = ImageLayout.Zoom;
            this.picTitleLogo.Location = new Point(2, 2);
            this.picTitleLogo.Name = "picTitleLogo";
            this.picTitleLogo.Size = new Size(22, 22);
            this.picTitleLogo.TabIndex = 5;
            this.picTitleLogo.TabStop = false;
            this.picTitleLogo.MouseMove += new MouseEventHandler(this.panHead_MouseMove);
            // 
            // btnSkin
            // 
            this.btnSkin.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSkin.DownImage = null;
            this.btnSkin.FlatAppearance.BorderColor = Color.Gray;
            this.btnSkin.FlatAppearance.BorderSize = 0;
            this.btnSkin.FlatStyle = FlatStyle.Flat;
            this.btnSkin.IsSelect = false;
            this.btnSkin.Location = new Point(280, -4);
            this.btnSkin.Margin = new Padding(0);
            this.btnSkin.MoveImage = null;
            this.btnSkin.Name = "btnSkin";
            this.btnSkin.NormalImage = null;
            this.btnSkin.Size = new Size(30, 27);
            this.btnSkin.TabIndex = 2;
            this.btnSkin.Tag = "set";
            this.btnSkin.UseVisualStyleBackColor = true;
            this.btnSkin.Click += new EventHandler(this.btnSkin_Click);
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.Font = new Font("微软雅黑", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lbTitle.ForeColor = Color.White;
            this.lbTitle.Location = new Point(28, 6);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new Size(91, 19);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "纳税人客户端";
            this.lbTitle.MouseMove += new MouseEventHandler(this.panHead_MouseMove);
            // 
            // btnMin
            // 
            this.btnMin.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnMin.DownImage = null;
            this.btnMin.FlatAppearance.BorderColor = Color.Gray;
            this.btnMin.FlatAppearance.BorderSize = 0;
            this.btnMin.FlatStyle = FlatStyle.Flat;
            this.btnMin.IsSelect = false;
            this.btnMin.Location = new Point(310, -4);
            this.btnMin.Margin = new Padding(0);
            this.btnMin.MoveImage = null;
            this.btnMin.Name = "btnMin";
            this.btnMin.NormalImage = null;
            this.btnMin.Size = new Size(30, 27);
            this.btnMin.TabIndex = 3;
            this.btnMin.Tag = "min";
            this.btnMin.UseVisualStyleBackColor = true;
            this.btnMin.Click += new EventHandler(this.btnMin_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnClose.DownImage = null;
            this.btnClose.FlatAppearance.BorderColor = Color.Gray;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.IsSelect = false;
            this.btnClose.Location = new Point(340, -4);
            this.btnClose.Margin = new Padding(0);
            this.btnClose.MoveImage = null;
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalImage = null;
            this.btnClose.Size = new Size(30, 27);
            this.btnClose.TabIndex = 4;
            this.btnClose.Tag = "close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btn_close_Click);
            // 
            // pannelStatus
            // 
            this.pannelStatus.BackColor = Color.FromArgb(138, 177, 208);
            this.pannelStatus.Controls.Add(this.lbTaxRecord);
            this.pannelStatus.Controls.Add(this.picArrow);
            this.pannelStatus.Controls.Add(this.lbNsrmc);
            this.pannelStatus.Controls.Add(this.lbCacualTax);
            this.pannelStatus.Dock = DockStyle.Bottom;
            this.pannelStatus.Location = new Point(0, 112);
            this.pannelStatus.Margin = new Padding(0);
            this.pannelStatus.Name = "pannelStatus";
            this.pannelStatus.Size = new Size(368, 20);
            this.pannelStatus.TabIndex = 1;
            // 
            // lbTaxRecord
            // 
            this.lbTaxRecord.AutoSize = true;
            this.lbTaxRecord.Cursor = Cursors.Hand;
            this.lbTaxRecord.Font = new Font("宋体", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lbTaxRecord.ForeColor = Color.White;
            this.lbTaxRecord.Location = new Point(322, 4);
            this.lbTaxRecord.Name = "lbTaxRecord";
            this.lbTaxRecord.Size = new Size(33, 13);
            this.lbTaxRecord.TabIndex = 3;
            this.lbTaxRecord.Text = "记录";
            this.lbTaxRecord.Click += new EventHandler(this.lbTaxRecord_Click);
            // 
            // picArrow
            // 
            this.picArrow.Cursor = Cursors.Hand;
            this.picArrow.Location = new Point(296, 0);
            this.picArrow.Name = "picArrow";
            this.picArrow.Size = new Size(14, 20);
            this.picArrow.SizeMode = PictureBoxSizeMode.CenterImage;
            this.picArrow.TabIndex = 2;
            this.picArrow.TabStop = false;
            this.picArrow.Click += new EventHandler(this.btn_NsrChange_Click);
            // 
            // lbNsrmc
            // 
            this.lbNsrmc.AutoSize = true;
            this.lbNsrmc.Cursor = Cursors.Hand;
            this.lbNsrmc.Font = new Font("宋体", 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.lbNsrmc.ForeColor = Color.White;
            this.lbNsrmc.Location = new Point(89, 4);
            this.lbNsrmc.Name = "lbNsrmc";
            this.lbNsrmc.Size = new Size(0, 13);
            this.lbNsrmc.TabIndex = 1;
            this.lbNsrmc.TextChanged += new EventHandler(this.lbNsrmc_TextChanged);
            this.lbNsrmc.Click += new EventHandler(this.btn_NsrChange_Click);
            // 
            // lbCacualTax
            // 
            this.lbCacualTax.AutoSize = true;
            this.lbCacualTax.Font = new Font("宋体", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lbCacualTax.Location = new Point(18, 4);
            this.lbCacualTax.Name = "lbCacualTax";
            this.lbCacualTax.Size = new Size(66, 13);
            this.lbCacualTax.TabIndex = 0;
            this.lbCacualTax.Text = "当前纳税人：";
            // 
            // panFoot
            // 
            this.panFoot.BackColor = Color.Gainsboro;
            this.panFoot.Controls.Add(this.lbInfoCollection);
            this.panFoot.Controls.Add(this.panelDown);
            this.panFoot.Controls.Add(this.panelRead);
            this.panFoot.Controls.Add(this.lbHelpLink);
            this.panFoot.Controls.Add(this.btnMessage);
            this.panFoot.Controls.Add(this.paneMess);
            this.panFoot.Controls.Add(this.panedots);
            this.panFoot.Controls.Add(this.mylblMessage);
            this.panFoot.Controls.Add(this.picUkeyStatus);
            this.panFoot.Controls.Add(this.picNetStatus);
            this.panFoot.Dock = DockStyle.Bottom;
            this.panFoot.Location = new Point(1, 569);
            this.panFoot.Name = "panFoot";
            this.panFoot.Size = new Size(368, 30);
            this.panFoot.TabIndex = 6;
            // 
            // lbInfoCollection
            // 
            this.lbInfoCollection.AutoSize = true;
            this.lbInfoCollection.Cursor = Cursors.Hand;
            this.lbInfoCollection.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.lbInfoCollection.Location = new Point(157, 7);
            this.lbInfoCollection.Name = "lbInfoCollection";
            this.lbInfoCollection.Size = new Size(80, 17);
            this.lbInfoCollection.TabIndex = 11;
            this.lbInfoCollection.Text = "信息采集";
            this.lbInfoCollection.Click += new EventHandler(this.infoCollection_Click);
            // 
            // panelDown
            // 
            this.panelDown.BackColor = Color.FromArgb(149, 149, 149);
            this.panelDown.Location = new Point(239, 8);
            this.panelDown.Margin = new Padding(0);
            this.panelDown.Name = "panelDown";
            this.panelDown.Size = new Size(1, 15);
            this.panelDown.TabIndex = 8;
            // 
            // panelRead
            // 
            this.panelRead.BackColor = Color.FromArgb(149, 149, 149);
            this.panelRead.Location = new Point(154, 8);
            this.panelRead.Margin = new Padding(0);
            this.panelRead.Name = "panelRead";
            this.panelRead.Size = new Size(1, 15);
            this.panelRead.TabIndex = 10;
            // 
            // lbHelpLink
            // 
            this.lbHelpLink.AutoSize = true;
            this.lbHelpLink.Cursor = Cursors.Hand;
            this.lbHelpLink.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.lbHelpLink.Location = new Point(120, 7);
            this.lbHelpLink.Name = "lbHelpLink";
            this.lbHelpLink.Size = new Size(32, 17);
            this.lbHelpLink.TabIndex = 9;
            this.lbHelpLink.Text = "指南";
            this.lbHelpLink.Click += new EventHandler(this.lbHelpLink_Click);
            // 
            // btnMessage
            // 
            this.btnMessage.AutoSize = true;
            this.btnMessage.Cursor = Cursors.Hand;
            this.btnMessage.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.btnMessage.Location = new Point(242, 7);
            this.btnMessage.Name = "btnMessage";
            this.btnMessage.Size = new Size(56, 17);
            this.btnMessage.TabIndex = 8;
            this.btnMessage.Text = "消息中心";
            this.btnMessage.Click += new EventHandler(this.btnMessage_Click);
            // 
            // paneMess
            // 
            this.paneMess.BackColor = Color.FromArgb(149, 149, 149);
            this.paneMess.Location = new Point(300, 8);
            this.paneMess.Margin = new Padding(0);
            this.paneMess.Name = "paneMess";
            this.paneMess.Size = new Size(1, 15);
            this.paneMess.TabIndex = 7;
            // 
            // panedots
            // 
            this.panedots.BackColor = Color.FromArgb(149, 149, 149);
            this.panedots.Location = new Point(50, 7);
            this.panedots.Margin = new Padding(0);
            this.panedots.Name = "panedots";
            this.panedots.Size = new Size(1, 15);
            this.panedots.TabIndex = 6;
            this.panedots.Visible = false;
            // 
            // mylblMessage
            // 
            this.mylblMessage.AutoSize = true;
            this.mylblMessage.Cursor = Cursors.Hand;
            this.mylblMessage.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.mylblMessage.Location = new Point(303, 7);
            this.mylblMessage.Name = "mylblMessage";
            this.mylblMessage.Size = new Size(56, 17);
            this.mylblMessage.TabIndex = 4;
            this.mylblMessage.Text = "建议留言";
            this.mylblMessage.Click += new EventHandler(this.mylblMessage_Click);
            // 
            // picUkeyStatus
            // 
            this.picUkeyStatus.Cursor = Cursors.Hand;
            this.picUkeyStatus.Location = new Point(56, 6);
            this.picUkeyStatus.Margin = new Padding(17, 0, 0, 0);
            this.picUkeyStatus.Name = "picUkeyStatus";
            this.picUkeyStatus.Size = new Size(18, 18);
            this.picUkeyStatus.TabIndex = 1;
            this.picUkeyStatus.TabStop = false;
            this.picUkeyStatus.Visible = false;
            this.picUkeyStatus.Click += new EventHandler(this.picUkeyStatus_Click);
            // 
            // picNetStatus
            // 
            this.picNetStatus.Cursor = Cursors.Hand;
            this.picNetStatus.Location = new Point(27, 6);
            this.picNetStatus.Margin = new Padding(17, 0, 0, 0);
            this.picNetStatus.Name = "picNetStatus";
            this.picNetStatus.Size = new Size(18, 18);
            this.picNetStatus.TabIndex = 0;
            this.picNetStatus.TabStop = false;
            this.picNetStatus.Click += new EventHandler(this.picNetStatus_Click);
            // 
            // worker
            // 
            this.worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.worker_DoWork);
            // 
            // checkvpn
            // 
            this.checkvpn.WorkerSupportsCancellation = true;
            this.checkvpn.DoWork += new System.ComponentModel.DoWorkEventHandler(this.checkvpn_DoWork);
            // 
            // FrmClientMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(370, 600);
            this.ControlBox = false;
            this.Controls.Add(this.panMain);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panFoot);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.DoubleBuffered = true;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmClientMain";
            this.ShadowWidth = 5;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "纳税人客户端";
            this.TopMost = true;
            this.FormClosing += new FormClosingEventHandler(this.FrmClientMain_FormClosing);
            this.Load += new EventHandler(this.FrmClientMain_Load);
            this.Shown += new EventHandler(this.FrmClientMain_Shown);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.panDock.ResumeLayout(false);
            this.panButton.ResumeLayout(false);
            this.panHead.ResumeLayout(false);
            this.panHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).EndInit();
            this.pannelTitle.ResumeLayout(false);
            this.pannelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTitleLogo)).EndInit();
            this.pannelStatus.ResumeLayout(false);
            this.pannelStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picArrow)).EndInit();
            this.panFoot.ResumeLayout(false);
            this.panFoot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUkeyStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNetStatus)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
