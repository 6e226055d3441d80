/*
 * Runs the customer side of a chat session. The constructors wire events from one NSRIMFunction
 * instance to handlers that switch to the UI thread with Invoke and write into chatBSession. Shown
 * settles which taxpayer is chatting, registers the tax number in GlobalVariable.ChatNsrsbh, and
 * starts getvip_Work on a pooled thread to load the session timeout, service hours and
 * qualification state. Sending goes through btnsend_Click, which either sends over an applied
 * session or calls ApplySession to queue for an agent; WriteInChatLog then stores the exchange,
 * holding rows back until the service assigns a userid. A panel named "remotepanel" in rightPanel
 * is the shared marker for remote assistance, and FormClosing ends the session and unregisters the
 * tax number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Obrabex.Library.Control.DataGridView;
using Obrabex.Library.Control;

using ControlLibrary.Controls;
using ESBasic.Helpers;
using CSharpWin_JD.CaptureImage;
using NSRClientIM;
using NSRClientGlobal;

using System.Configuration;
using System.Drawing.Imaging;
using ServerCommunication;
using NorviNix;
using SessionCall;
using TCAssDal;
using MessageCenter;

namespace NSRClientForm
{
    public partial class ClientChatWin : Form
    {
        #region 申明变量

        /// <summary>
        /// The only channel to the chat service. Its userid, username, isApply and isStartSession
        /// flags are read all over this class, and NewClientPara clears them.
        /// </summary>
        NSRIMFunction clientFunctions;//通信实例

        /// <summary>
        /// Kept as fields so handlers raised on other threads can pass the same target methods to
        /// Invoke.
        /// </summary>
        ReviceFileDelegate filedelegate;//接收委托
        ReviceChatDelegate chatdelegate;

        VoidChatDelegate opendelegate;
        /// <summary>
        /// closedelegate is created in getvip_Work, not in the constructor, unlike opendelegate.
        /// </summary>
        VoidChatDelegate closedelegate;


        /// <summary>
        /// Built in getvip_Work from the service's timeout value. ResetSessionTimer restarts it,
        /// and when it runs out timer_TimerEnded sends a pause. starttime and endtime hold
        /// "hour:minute" strings filled by GetWB5002Service and parsed by ServerTime.
        /// </summary>
        SessionTimer timer;
        string starttime = string.Empty;
        string endtime = string.Empty;

        /// <summary>
        /// Prompt texts keyed by name, loaded in ClientChatWin_Load. This class reads the keys
        /// SessionNoMessageTitle, WelcomeMessage, OffWorkMessage and EndSessionMessage, and falls
        /// back to built-in text where a key is checked and absent.
        /// </summary>
        Dictionary<string, string> mqMsgs;

        /// <summary>
        /// Created once in SetSkin and then shown or hidden through Visible, never rebuilt.
        /// </summary>
        EmotionForm emotion;

        /// <summary>
        /// Also created once in SetSkin; picSat_Click refreshes its serviceid and nsrsbh before
        /// each showing.
        /// </summary>
        RateForm rate;

        /// <summary>
        /// Its dal member writes the chat rows and picture rows in WriteInChatLog.
        /// </summary>
        MessageLogManage manage;

        /// <summary>
        /// A watchdog on heartbeats. Each ServiceHeartEvent restarts it, so a tick only comes after
        /// 600000 ms (10 minutes) without a heartbeat and appends a busy notice.
        /// </summary>
        Timer updatetimer;

        /// <summary>
        /// Polls the queue position every 60000 ms once ApplySession starts it.
        /// </summary>
        Timer replytimer;

        /// <summary>
        /// Filled by ref in ApplySession and read as a whole number of waiting seconds;
        /// replytimer_Tick replaces it with the latest value returned by the service.
        /// </summary>
        string messageid = string.Empty;

        /// <summary>
        /// Filled by ref in ApplySession. A positive number makes ApplySession send a reconnect
        /// request instead of showing a wait estimate.
        /// </summary>
        string overtime = "";

        //纳税人识别号
        string nsrsbh = string.Empty;

        //纳税人名称
        string nsrmc = string.Empty;

        //买家客服标识
        public int cpbh;

        //买家客服
        public string cpmc;

        //主动咨询中的左侧导航
        UCZjList WylRoute1;

        /// <summary>
        /// Hold texts and Base64 images logged while clientFunctions.userid is still empty.
        /// WriteInChatLog writes them out with the first row logged after a userid arrives.
        /// chatpiclist is keyed by image id, so a repeated id makes Add throw inside
        /// WriteInChatLog's try.
        /// </summary>
        List<string> chatmessagelist;
        Dictionary<int, string> chatpiclist;

        //进入会话类型，1指主动咨询进来，其他为正常进入
        int INTOSESSIONTYPE = 0;

        /// <summary>
        /// Assigned by InitializeMultimediaManager, which Shown queues, and disposed in
        /// FrmClientChat_FormClosing.
        /// </summary>
        private OMCS.Passive.IMultimediaManager MultimediaManager;

        /// <summary>
        /// Replaced by a new instance on each ShowRemoteShowWeb call;
        /// clientFunctions_ServiceIsReciveRemote calls its ReceiveShow when the agent accepts.
        /// </summary>
        UCRemoteRequest UCRemote;


        //是否更新服务号
        public bool isUpdateServiceNum = false;

        #endregion

        /// <summary>
        /// Chains to the parameterless constructor, so all wiring and skinning are done before this
        /// body runs. Only arg 1 changes anything: the form switches to a mode where the user first
        /// picks a service from a grid, and other values leave the default chat layout.
        /// </summary>
        public ClientChatWin(int arg)
            : this()
        { 
            if (arg == 1)
            {
                //绑定客服类型 
                btnremote.Visible = false;

                // Loaded from the Skin folder under the application base directory; a missing file
                // throws out of the constructor.
                picMiniLogo.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "/Skin/huihua_ksfdh.png");

                // This removes chatBSession from the view; OpenSessionChatText clears the grid and
                // puts chatBSession back once a session opens.
                chatpanel.Controls.Clear();

                WylRoute1 = new UCZjList();

                WylRoute1.Dock = DockStyle.Fill;

                chatpanel.Controls.Add(WylRoute1);

                // A click on a grid cell runs WylRoute1_cellclick, which applies for a session
                // with the chosen service.
                WylRoute1.cellclick += new UCZjList.CellClick(WylRoute1_cellclick);

                // Sending stays off until OpenSessionChatText enables it after a session with a
                // chosen service opens.
                btnsend.Enabled = false;

                // Read later by Shown, which skips the taxpayer picker and sets
                // GlobalVariable.UseZJZX, and by FormClosing, which resets that flag.
                INTOSESSIONTYPE = arg;


                // The default picture in webpanel is swapped for a browser page.
                webpanel.Controls.Clear();

                WebBrowser w = new WebBrowser();

                w.Dock = DockStyle.Fill;

                w.ScrollBarsEnabled = false;

                // The address is plain concatenation of the configured base link and
                // GlobalVariable.RequestPam; the Uri constructor throws if the result is not a
                // valid absolute address.
                Uri uri = new Uri(ClientIniHelper.WebLink.Zxzj+ GlobalVariable.RequestPam);

                w.Url = uri;

                webpanel.Controls.Add(w);
            }
        }

        #region 构造
        /// <summary>
        /// InitializeComponent must run first: event wiring, SetSkin and the Visible change below
        /// all touch designer controls that would still be null.
        /// </summary>
        public ClientChatWin()
        {
            InitializeComponent();

            //处理桌面接收消息
            this.filedelegate = new ReviceFileDelegate(this.ReviceFile);

            //处理桌面接收消息
            this.chatdelegate = new ReviceChatDelegate(this.ReviceChatText);

            //处理会话开启
            this.opendelegate = new VoidChatDelegate(this.OpenSessionChatText);

            // One instance per window; each window gets its own connection state and events.
            clientFunctions = new NSRClientIM.NSRIMFunction();

            // The service events below are handled on whatever thread raises them, so every
            // handler checks InvokeRequired before touching controls.
            this.clientFunctions.ReviceChatEvent += new EventHandler(clientFunctions_ReviceChatEvent);

            this.clientFunctions.ReviceFileEvent += new EventHandler(clientFunctions_ReviceFileEvent);

            clientFunctions.ServiceCloseEvent += new EventHandler(clientFunctions_ServiceCloseEvent);

            clientFunctions.Starsession += new EventHandler(clientFunctions_Starsession);

            clientFunctions.ServiceHeartEvent += new EventHandler(clientFunctions_ServiceHeartEvent);

            // RemoteEvent carries a bool: true when the agent accepts a remote request, false when
            // it refuses.
            clientFunctions.ServiceIsReciveRemote += new NSRClientIM.NSRIMFunction.RemoteEvent(clientFunctions_ServiceIsReciveRemote);

            clientFunctions.ServiceCloseRemoteEvent += new EventHandler(clientFunctions_ServiceCloseRemoteEvent);

            updatetimer = new Timer();

            // 600000 ms is 10 minutes of heartbeat silence before the busy notice.
            updatetimer.Interval = 600000;

            updatetimer.Tick+=new EventHandler(updatetimer_Tick);


            replytimer = new Timer();

            // 60000 ms: the queue position is checked once a minute.
            replytimer.Interval = 60000;      

            replytimer.Tick += new EventHandler(replytimer_Tick);

            // Also builds the emotion and rate popups. nsrsbh and nsrmc are still empty at this
            // point, which is why picSat_Click sets rate.nsrsbh again later.
            this.SetSkin();

            // Gives WriteInChatLog the data access object used for chat and picture rows.
            manage = new MessageLogManage();

            chatmessagelist = new List<string>();

            chatpiclist = new Dictionary<int, string>();

            this.Activate();

            btnremote.Visible = true;
        }

        /// <summary>
        /// The event may come from a non-UI thread. The work is handed to a new thread that calls
        /// back through Invoke; this try only covers creating and starting that thread, not errors
        /// inside it.
        /// </summary>
        void clientFunctions_ServiceCloseRemoteEvent(object sender, EventArgs e)
        {
            try
            {
                System.Threading.Thread closetd = new System.Threading.Thread(ShowCloseRemote);

                closetd.Start();
            }
            catch (Exception msg)
            {
                FrmTip.Show("温馨提示", "此警告对话框的显示发生了错误:" + msg.Message, TipType.Warning);
            }
        }

        /// <summary>
        /// 关闭远程
        /// </summary>
        private void ShowCloseRemote()
        {
            // Called from a background thread, so the Invoke branch is the one taken here and
            // ClosePanle does the removal on the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(ClosePanle));
            }
            else
            {
                foreach (Control c in rightPanel.Controls)
                {
                    if (c is Panel && c.Name == "remotepanel")
                    {
                        rightPanel.Controls.Remove(c);
                
                    }
                }
            }           
        }


        /// <summary>
        /// Handles a refused remote request: shows a red notice and removes the remote panel, doing
        /// the work through ShowHaveRemote on the UI thread.
        /// </summary>
        void ShowRemote() {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(ShowHaveRemote));
            }
            else
            {
                chatBSession.AppendRichText("客户端查看界面异常", this.Font, Color.Red);
                foreach (Control c in rightPanel.Controls)
                {
                    if (c is Panel && c.Name == "remotepanel")
                    {
                        rightPanel.Controls.Remove(c);
                    }
                }
            }
        
        }

        /// <summary>
        /// isOk false means the request was refused and the panel is torn down. isOk true starts
        /// UCRemote.ReceiveShow on a new thread. UCRemote is set only by ShowRemoteShowWeb; if it
        /// is still null, building the delegate throws and the catch shows the warning tip.
        /// </summary>
        void clientFunctions_ServiceIsReciveRemote(bool isOk)
        {
            try
            {
                if (!isOk)
                {
                    System.Threading.Thread remotetd = new System.Threading.Thread(ShowRemote);

                    remotetd.Start();
                }
                else
                {
                    System.Threading.Thread showRemote = new System.Threading.Thread(UCRemote.ReceiveShow);

                    showRemote.Start();

                }
            }
            catch (Exception msg)
            {

                FrmTip.Show("温馨提示", "此警告对话框的显示发生了错误:"+msg.Message, TipType.Warning);
            }
        }

        /// <summary>
        /// 主动咨询中选择服务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void WylRoute1_cellclick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The sender is the grid inside UCZjList; a different sender type gives null here
                // and the next line throws into the catch.
                DataGridViewEx grid = sender as DataGridViewEx;

                // The clicked cell holds the service name. A header click (RowIndex -1) or a null
                // cell value throws and ends in the catch below.
                string service = grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();

                if (service != "")
                {
                    // Puts the service name into the tip text. Once the first click has replaced
                    // the "{0}" placeholder, later clicks leave the text as it is.
                    WylRoute1.lbTip.Text = WylRoute1.lbTip.Text.Replace("{0}", service);

                    WylRoute1.lbTip.Visible = true;

                    // The column to the right of the clicked one is read as validforws. A
                    // non-empty value makes OpenSessionChatText restore the chat view, and it is
                    // passed on to ApplySession.
                    validforws = grid.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value.ToString();

                    ChatBoxContent content = new ChatBoxContent();

                    // An empty message is enough to apply for a session with the chosen service;
                    // ApplySession also writes the queue notices.
                    content.Text = "";

                    ApplySession(content);

                    string msg = "";

                    // The tax number is read back from its label with line breaks removed. On
                    // failure the method returns before isUpdateServiceNum is set, so the flag
                    // stays false even though the session was already applied for.
                    if (!ServerCommunication.ServiceHelper.GetupdateNsrServiceCountService(labnsrsbh.Text.Trim().Replace(Environment.NewLine, ""), ref msg))
                    {
                        FrmTip.Show("温馨提示", "更新服务次数失败：" + msg, TipType.Information);

                        return;
                    }

                    isUpdateServiceNum = true;
                }
            }
            catch (Exception ex)
            {
                FrmTip.Show("温馨提示", "选择服务出错：" + ex.Message, TipType.Warning);
            }
        }


        void updatetimer_Tick(object sender, EventArgs e)
        {
            // Runs only after 10 minutes without a heartbeat, because each heartbeat restarts the
            // timer.
            if (chatBSession != null)
                chatBSession.AppendRichText(clientFunctions.username + "正忙请勿打扰", chatBSession.Font, Color.Red);
        }

        void clientFunctions_ServiceHeartEvent(object sender, EventArgs e)
        {
            // Stop then Start restarts the countdown from the full interval; Start alone would not
            // reset a timer that is already running.
            updatetimer.Stop();
            updatetimer.Start();
        }

        /// <summary>
        /// 加载窗体时获取提示消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClientChatWin_Load(object sender, EventArgs e)
        {
            string msg = string.Empty;

            // A fresh dictionary is passed by ref; the null checks below cover the service setting
            // it to null.
            mqMsgs = new Dictionary<string, string>();

            ServerCommunication.ServiceHelper.GetWB5001Service(ref mqMsgs, ref msg);

            if (validforws != "")
            {
                if (mqMsgs != null && mqMsgs.ContainsKey("SessionNoMessageTitle"))
                    chatBSession.AppendRichText(Environment.NewLine + mqMsgs["SessionNoMessageTitle"] + Environment.NewLine, chatBSession.Font, MessageCenter.Blackboard.Tipcolor);
            }

            // The welcome text is shown whenever the service provides it.
            if (mqMsgs != null && mqMsgs.ContainsKey("WelcomeMessage"))
                chatBSession.AppendRichText(Environment.NewLine + mqMsgs["WelcomeMessage"] + Environment.NewLine, chatBSession.Font, MessageCenter.Blackboard.Tipcolor);
        }
        #endregion

        #region 重绘边框
        /// <summary>
        /// Because FormBorderStyle is None, the form has no caption to drag or resize by; this
        /// override fills that role.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // 0x84 is the Windows hit-test message (WM_NCHITTEST); the default handler runs
                // first so its answer can be changed.
                case 0x84:
                    base.WndProc(ref m);
                    // A result of 1 (client area) becomes 2 (caption), so dragging any exposed
                    // part of the form surface moves the window. Child controls get their own hit
                    // tests, so this only affects areas where the form itself shows.
                    if ((int)m.Result == 1) m.Result = (IntPtr)2;
                    return;
            }
            base.WndProc(ref m);
        }
        #endregion

        #region 初始化皮肤及获取皮肤的信息

        /// <summary>
        /// 设置皮肤
        /// </summary>
        private void SetSkin()
        {
            //设置按钮背景
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(fontBtn);
            // Each toolbar button gets the same special style from the shared skin instance.
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(faceBtn);
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(picBtn);
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(fileBtn);
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnsceenshoots);
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(picSat);
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnmessagelog);
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnremote);

            //button背景
            this.maxbtn_pictureBox.Image = SkinAssistant.GetSkinInstance().SX_A;
            // The A images are the resting state; the mouse handlers below swap in B and C files
            // from the Skin folder.
            this.minbtn_pictureBox.Image = SkinAssistant.GetSkinInstance().FD_A;
            this.closebtn_pictureBox.Image = SkinAssistant.GetSkinInstance().X_A;
            this.pichead.Image = SkinAssistant.GetSkinInstance().LOGO1;
            this.picMiniLogo.Image = SkinAssistant.GetSkinInstance().CSZXKF;

            //头部标签背景
            this.headpanel.BackgroundImage = SkinAssistant.GetSkinInstance().DT;

            //关闭按钮
            this.ServerClosebtn.NormalImage = SkinAssistant.GetSkinInstance().CHATCLOSE_A;
            // ButtonExt switches between the Normal, Move and Down images as the mouse hovers and
            // presses.
            this.ServerClosebtn.MoveImage = SkinAssistant.GetSkinInstance().CHATCLOSE_B;
            this.ServerClosebtn.DownImage = SkinAssistant.GetSkinInstance().CHATCLOSE_C;

            //发送按钮
            this.btnsend.NormalImage = SkinAssistant.GetSkinInstance().CHATSEND_A;
            this.btnsend.MoveImage = SkinAssistant.GetSkinInstance().CHATSEND_B;
            this.btnsend.DownImage = SkinAssistant.GetSkinInstance().CHATSEND_C;

            //panel的颜色设置                   
            this.chatBSession.BackColor = Color.FromArgb(231, 238, 248);

            this.chatwri.BackColor = Color.FromArgb(231, 238, 248);

            this.toolPanel.BackColor = Color.FromArgb(231, 238, 248);

            this.sendFlowPanel.BackColor = Color.FromArgb(231, 238, 248);

            this.chatpicPictureBox.Image = SkinAssistant.GetSkinInstance().T_3;

            this.chatpicPictureBox1.Image = SkinAssistant.GetSkinInstance().T_2;

            this.chatpicPictureBox2.Image = SkinAssistant.GetSkinInstance().T_1;

            // OutBtn is styled last, next to the qualification labels it sits with in rightPanel.
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(OutBtn);
            //告诉你设置不可写
            this.chatBSession.ReadOnly = true;

            //表情窗体
            EmotionManager emotionManager = new EmotionManager();

            // Built hidden. EmotionClicked inserts the chosen face into chatwri, and losing focus
            // hides the popup.
            emotion = new EmotionForm();

            emotion.Load += new EventHandler(emotion_Load);

            emotion.Initialize(emotionManager.EmotionList);

            emotion.EmotionClicked += new ESBasic.CbGeneric<int, Image>(emotionToFormAddButton_Click);

            emotion.Visible = false;

            emotion.LostFocus += new EventHandler(emotion_LostFocus);

            //满意度评价窗体
            rate = new RateForm(nsrsbh, nsrmc);

            // Load and Deactivate place the popup above the input area and hide it when it loses
            // activation.
            rate.Load += new EventHandler(rate_Load);

            rate.Deactivate += new EventHandler(rate_Deactivate);

            rate.Visible = false;
        }

        #endregion

        #region 事件处理

        /// <summary>
        /// Empty means a normal session. WylRoute1_cellclick sets it to the value beside the chosen
        /// service in proactive mode, and that changes how OpenSessionChatText lays out the window.
        /// </summary>
        string validforws = "";
        /// <summary>
        /// Runs on a pooled thread started from Shown, so the blocking service calls below do not
        /// freeze the window. It must finish before ResetSessionTimer can restart the timer,
        /// because the SessionTimer is created here.
        /// </summary>
        void getvip_Work()
        {
            string skey = string.Empty;

            // Stays 5 if GetWB5000Service does not assign a value.
            int overTime=5;//默认为5分钟

            ServerCommunication.ServiceHelper.GetWB5000Service(ref overTime, ref skey);


            // Fills starttime and endtime for ServerTime; until this returns they are empty and
            // ServerTime yields false.
            ServerCommunication.ServiceHelper.GetWB5002Service(ref starttime,ref endtime, ref skey);

            // Created here, so clientFunctions_ServiceCloseEvent relies on this method having run.
            closedelegate = new VoidChatDelegate(this.ClientClose);

            timer = new SessionTimer(overTime);
            
            string msg = string.Empty;

            string state = string.Empty;

            string sign = string.Empty;

            // Asks for the qualification state of the current taxpayer; only the state output
            // decides the label below.
            ServerCommunication.ServiceHelper.GetVipCodetService(ClientConstant.AREAID, nsrsbh, nsrmc, ConstParamNameArr.TheQualificationType,
            ref msg, ref state, ref sign, ref skey);

            // On the pooled thread InvokeRequired is true, so the first branch is the usual path;
            // the else branch repeats the same work for a direct call on the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate()
                {
                    timer.TimerEnded += new EventHandler(timer_TimerEnded);

                    int status = 0;

                    // Only a string that parses to a positive integer picks the first text; an
                    // empty, non-numeric, zero or negative state picks the second.
                    if (int.TryParse(state, out status) && status > 0)
                    {
                        labvalidfor.Text = "7766";
                    }
                    else
                    {
                        labvalidfor.Text = "9999";
                    }
                }));
            }
            else
            {
                timer.TimerEnded += new EventHandler(timer_TimerEnded);

                int status = 0;

                if (int.TryParse(state, out status) && status > 0)
                {
                    labvalidfor.Text = "7766";
                }
                else
                {
                    labvalidfor.Text = "9999";
                }
            }

        }

        /// <summary>
        /// 显示窗体的时候获取服务号
        /// </summary>
        void ClientChatWin_Shown(object sender, EventArgs e)
        {
            try
            {
                // InitializeMultimediaManager is queued on the UI thread instead of run here. The
                // try only guards the queuing; errors raised later while it runs are not caught
                // here.
                this.BeginInvoke(new MethodInvoker(InitializeMultimediaManager));
            }
            catch (Exception msg)
            {
                FrmTip.Show("温馨提示", "此警告对话框的显示发生了错误:" + msg.Message, TipType.Warning);
            }          

            // Cleared so the identity comes only from the picker or from ClientConstant below.
            nsrsbh = string.Empty;

            nsrmc = string.Empty;


            // The picker appears only when there is more than one taxpayer row, the window was not
            // opened in proactive mode, and RunType differs from ClientConstant.SoftArg. This
            // branch does not add the tax number to GlobalVariable.ChatNsrsbh.
            if (NSRClientGlobal.ClientConstant.Nsrlist.Rows.Count > 1 && INTOSESSIONTYPE != 1 && MessageCenter.Blackboard.RunType != ClientConstant.SoftArg)
            {

                FrmZxInfo f = new FrmZxInfo();

                // Cancel closes the window. Close runs FrmClientChat_FormClosing, which ends the
                // session and unregisters whatever tax number the label shows.
                if (f.ShowDialog(this) == DialogResult.Cancel)
                {
                    this.Close();

                    return;
                }                
                else
                {
                    nsrsbh = f.nsrsbh;
                    nsrmc = f.nsrmc;
                }
            }
            else
            {
                // Refuses a second chat window for the same ClientConstant.NSRSBH. The value added
                // here is removed in FormClosing through labnsrsbh.Text, which is set just below.
                if (GlobalVariable.ChatNsrsbh.Contains(ClientConstant.NSRSBH))
                {
                    FrmTip.Show("温馨提示", "您涉及的主体已经有通信会话的客户端，不能新建客户端", TipType.Information);
                    this.Close();

                    return;
                }
                else
                {
                    GlobalVariable.ChatNsrsbh.Add(ClientConstant.NSRSBH);

                    nsrsbh = ClientConstant.NSRSBH;

                    nsrmc = ClientConstant.Nsrmc;

                    // Proactive mode sets a global flag that FormClosing resets when this window
                    // closes.
                    if(INTOSESSIONTYPE==1)
                        GlobalVariable.UseZJZX = true;
                }
            }

            labnsrsbh.Text = nsrsbh;

            // Names longer than 12 characters are split for the narrow side panel: a break goes in
            // before index 11, so a 15-character name shows 11 characters, a line break, then 4.
            // Code that reads labnsrmc back strips Environment.NewLine.
            if (nsrmc != null && nsrmc.Length > 12)
            {
                string st = nsrmc;

                labnsrmc.Text = st.Insert(11, Environment.NewLine);
            }
            else
                labnsrmc.Text = nsrmc;

            

            labcpmc.Text = cpmc;

            // MethodInvoker.BeginInvoke runs getvip_Work on a thread-pool thread and returns at
            // once; no callback or EndInvoke is used.
            MethodInvoker method = new MethodInvoker(getvip_Work);

            method.BeginInvoke(null, null);


         }


        void FrmClientChat_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The user is asked only when a session is open; answering No cancels the close and
            // leaves everything running.
            if (clientFunctions.isStartSession)
            {
                if (FrmTipForYesNo.Show("温馨提示", "关闭会话窗体会挂断当前会话，您确定要关闭客户端么？", TipType.Information) == DialogResult.No)
                {
                    e.Cancel = true;

                    return;
                }
            }

            // Runs on every close that is not cancelled, whether or not a session was started.
            this.clientFunctions.EndSession();

            // Removes the tax number that Shown added, read back from the label.
            NSRClientGlobal.GlobalVariable.ChatNsrsbh.Remove(labnsrsbh.Text);

            if (INTOSESSIONTYPE == 1)
                GlobalVariable.UseZJZX = false;

            // Releases the multimedia manager that Shown queued for setup.
            this.MultimediaManager.Dispose();
        }


        void clientFunctions_Starsession(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                // Runs OpenSessionChatText on the UI thread through the delegate made in the
                // constructor.
                this.Invoke(opendelegate);
            }
            else
            {
                OpenSessionChatText();
            }
        }


        void OpenSessionChatText()
        {
            // A normal session only announces the agent. In proactive mode the grid is replaced by
            // chatBSession again and sending is enabled.
            if (validforws == "")
                chatBSession.AppendRichText(Environment.NewLine + clientFunctions.accountid + "已经上线,很高兴为您服务！", chatBSession.Font, MessageCenter.Blackboard.Tipcolor);
            else
            {
                chatpanel.Controls.Clear();

                chatwri.Dock = DockStyle.Fill;

                chatpanel.Controls.Add(chatBSession);

                chatBSession.AppendRichText(Environment.NewLine + clientFunctions.accountid + "已为您建立会话，很高兴为您服务！", chatBSession.Font, MessageCenter.Blackboard.Tipcolor);

                btnsend.Enabled = true; 
            }

            // The qualification labels and OutBtn are hidden once an agent is connected.
            starttimelable.Visible = false;

            labvalidfor.Visible = false;

            OutBtn.Visible=false;

            // Starts the heartbeat watchdog; later heartbeats keep restarting it.
            updatetimer.Start();

            // Starts the idle countdown. It only acts if clientFunctions.isStartSession is already
            // true at this point.
            ResetSessionTimer();
        }
       
        void clientFunctions_ReviceFileEvent(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                // The event's sender carries the received file's path; a sender that is not a
                // string is passed on as null.
                this.Invoke(filedelegate, sender as string);
            }
            else
            {
                ReviceFile(sender as string);
            }
        }

        private void ReviceFile(string outputfile)
        {
            // The prompt shows the file name without folder or extension.
            if (MessageBox.Show("已接收到文件:" + Path.GetFileNameWithoutExtension(outputfile) + "\r是否保存到本地?", "温馨提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                SaveFileDialog file = new SaveFileDialog();
                file.FileName = Path.GetFileNameWithoutExtension(outputfile);
                // The dialog starts with the bare name and a filter for the same extension; for
                // "report.pdf" the name is "report" and the filter pattern is "*.pdf".
                file.Filter = "请选择" + Path.GetExtension(outputfile) + "格式文件|*" + Path.GetExtension(outputfile);
                if (file.ShowDialog() == DialogResult.OK)
                {
                    if (string.IsNullOrEmpty(file.FileName))
                    {
                        return;
                    }
                    else
                    {
                        // Overwrites an existing target. An exception here is not caught in this
                        // method and reaches the caller of Invoke.
                        File.Copy(outputfile, file.FileName, true);
                        chatBSession.AppendRichText(file.FileName + "已接收!", chatBSession.Font, Color.Red);

                        chatBSession.AppendText(Environment.NewLine);
                    }                   
                }
            }
        }

        void clientFunctions_ReviceChatEvent(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                // The event's sender carries the ChatBoxContent that was received.
                this.Invoke(chatdelegate, sender);
            }
            else
            {
                ReviceChatText(sender);
            }
        }
        
        private void ReviceChatText(object e)
        {
            // Shows a header with the agent's accountid and the local time before the content.
            chatBSession.AppendRichText(clientFunctions.accountid + " " + DateTime.Now.ToString("HH:mm:ss") + " 给您发来信息了", chatBSession.Font, MessageCenter.Blackboard.Revicemsgcolor);

            chatBSession.AppendChatBoxContent(e as ChatBoxContent);

            chatBSession.AppendText(Environment.NewLine);

            chatBSession.ScrollToCaret();

            // The agent's accountid is stored as the sender name of the log row.
            WriteInChatLog(clientFunctions.accountid, e as ChatBoxContent);

        }
        /// <summary>
        /// 写入聊天记录
        /// </summary>
        /// <param name="sendname"></param>
        /// <param name="content"></param>
        private void WriteInChatLog(string sendname, ChatBoxContent content)
        {
            // Each image in the content is turned into PNG Base64 keyed by its image id. Then
            // there are two cases: with a userid, any held-back message is written before the
            // current one; without one, the text and images are held in chatmessagelist and
            // chatpiclist. Any exception ends in a warning tip rather than reaching the caller.
            try
            {
                string base64 = "";
                Dictionary<int, string> picdic = new Dictionary<int, string>();
                var keys = content.ForeignImageDictionary.Keys;
                Dictionary<UInt32, Image> imagelist = content.ForeignImageDictionary;
                foreach (UInt32 key in keys)
                {
                    // Copies the image into a new Bitmap before saving it as PNG into memory.
                    Bitmap p = new Bitmap(imagelist[key]);
                    MemoryStream memStream = new System.IO.MemoryStream();
                    p.Save(memStream, ImageFormat.Png);
                    memStream.Flush();
                    Byte[] ImageContent = memStream.GetBuffer();
                    base64 = Convert.ToBase64String(ImageContent);
                    picdic.Add((int)key, base64);
                }
                if (!string.IsNullOrEmpty(clientFunctions.userid) && clientFunctions.userid != "")
                {
                    string id;
                    // Flushes the held-back text as its own row. Only its first entry is written,
                    // then the list is cleared. btnsend_Click refuses another send while userid is
                    // empty and this list has entries, which limits what piles up here from
                    // outgoing messages.
                    if (chatmessagelist.Count >0)
                    {
                        // Row ids are the local time to the millisecond, giving a 17-digit string.
                        id = System.DateTime.Now.ToString("yyyyMMddHHmmssfff");

                        manage.dal.InsertChatLog(id, NSRClientGlobal.ClientConstant.SessionId, labnsrsbh.Text.Trim(), labnsrmc.Text.Trim().Replace(Environment.NewLine, ""), clientFunctions.userid, clientFunctions.username, DateTime.Now.ToString("yyyyMMddHHmmssfff"), chatmessagelist[0], sendname);
                        chatmessagelist.Clear();

                        // Picture ids add a running counter to the timestamp, so pictures written
                        // in the same millisecond still get distinct ids; each picture row points
                        // to its message through id.
                        int i=1;
                        foreach (KeyValuePair<int, string> item in chatpiclist)
	                    {
                            manage.dal.InserChatPic(System.DateTime.Now.ToString("yyyyMMddHHmmssfff")+(i++).ToString(), NSRClientGlobal.ClientConstant.SessionId, item.Key.ToString(), item.Value, id);
                        }
                        chatpiclist.Clear();
                    }
                    // A new timestamp id for the current message; its pictures below refer to it.
                    id = System.DateTime.Now.ToString("yyyyMMddHHmmssfff");
                    manage.dal.InsertChatLog(id, NSRClientGlobal.ClientConstant.SessionId, labnsrsbh.Text.Trim(), labnsrmc.Text.Trim().Replace(Environment.NewLine, ""), clientFunctions.userid, clientFunctions.username, DateTime.Now.ToString("yyyyMMddHHmmssfff"), content.Text, sendname);

                    int n = 1;
                    foreach (KeyValuePair<int, string> item in picdic)
                    {
                        manage.dal.InserChatPic(System.DateTime.Now.ToString("yyyyMMddHHmmssfff")  +(n++).ToString(), NSRClientGlobal.ClientConstant.SessionId, item.Key.ToString(), item.Value, id);
                    }
                }
                else {
                    // No agent id yet, so the text is held back until a later call has one.
                    chatmessagelist.Add(content.Text);
                    foreach (KeyValuePair<int, string> item in picdic)
                    {
                        // Held back under the same image ids; a repeated id throws and is caught
                        // below.
                        chatpiclist.Add(item.Key, item.Value);
                    }
                }
                
            }
            catch (Exception ex)
            {
                FrmTip.Show("温馨提示", "写入聊天记录:" + ex.Message, ex.StackTrace, TipType.Warning);
            }
        }
        /// <summary>
        /// 发送信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnsend_Click(object sender, EventArgs e)
        {
            try
            {
                // Text counts as empty once line breaks and NUL characters are removed and it is
                // trimmed; with no images either, nothing is sent or logged, and the box is only
                // normalized.
                if (chatwri.Text.Replace(Environment.NewLine, "").Replace("\0", "").Trim() == "" && this.chatwri.GetContent().ForeignImageDictionary.Count == 0)
                {
                    chatwri.Text = chatwri.Text.Replace(Environment.NewLine, "").Replace("\0", "").Trim();
                    chatwri.SelectionStart = 0;
                    if (chatwri.Text.Length > 0)
                        chatwri.Text.Remove(0);
                    return;
                }

                // Any real send restarts the idle countdown.
                ResetSessionTimer();

                string msgid = string.Empty;
                // isApply means a session was already applied for, so messages go straight through
                // SendChat; otherwise the message is shown locally and used to apply.
                if (clientFunctions.isApply)//客户端可用
                {
                    // While no agent is assigned and an earlier message is still held back,
                    // another send is refused with a busy notice.
                    if ((string.IsNullOrEmpty(clientFunctions.userid) || clientFunctions.userid == "") && chatmessagelist.Count > 0)
                    {
                        chatBSession.AppendRichText("客户系统繁忙，请稍后重新咨询。", chatBSession.Font, Color.Red);
                        return;
                    }
                    ChatBoxContent content = chatwri.GetContent();
                    if (clientFunctions.SendChat(content))//发送消息成功，
                    {
                        // Successful sends echo the taxpayer name, the time and the content into
                        // the history.
                        chatBSession.AppendRichText(nsrmc + "  " + DateTime.Now.ToString("HH:mm:ss") + " 给您发来信息了", chatBSession.Font, MessageCenter.Blackboard.Sendmsgcolor);

                        chatBSession.AppendChatBoxContent(content);

                    }
                    else//发送消息失败
                    { 
                        chatBSession.AppendRichText("发送消息失败",chatwri.Font,Color.Red);
                    }

                    chatBSession.AppendText(Environment.NewLine);

                    chatwri.Focus();

                }
                else
                {
                    // Before a session exists, the first message goes with the application so the
                    // agent receives it.
                    ChatBoxContent content = chatwri.GetContent();

                    chatBSession.AppendRichText(nsrmc + "  " + DateTime.Now.ToString("HH:mm:ss") + " 给您发来信息了", chatBSession.Font, MessageCenter.Blackboard.Sendmsgcolor);

                    chatBSession.AppendChatBoxContent(content);

                    ApplySession(content);
                }

                // Logging reads the input again before it is cleared, with the shown taxpayer name
                // as sender. It runs in both branches, including when SendChat failed.
                WriteInChatLog(labnsrmc.Text.Trim().Replace(Environment.NewLine, ""), chatwri.GetContent());

                chatwri.Clear();

                chatwri.SelectionStart = 0;
                if (chatwri.Text.Length > 0)
                    chatwri.Text.Remove(0);
                chatBSession.ScrollToCaret();

            }
            catch (Exception ex)
            {
                FrmTip.Show("温馨提示", "此警告对话框的显示发生了错误:" + ex.Message, TipType.Warning);
            }
        }

        void ApplySession(ChatBoxContent c)
        {
            // Sends the identity, cpbh, the message and validforws. messageid and overtime come
            // back by ref and choose which notice follows.
            if (clientFunctions.ApplySession(nsrsbh, nsrmc, cpbh, ref messageid, ref overtime, c,validforws))
            {
                chatBSession.AppendRichText("正在连接您的客服……期间，您的仍可留言告诉我们要帮您做什么。", chatBSession.Font, MessageCenter.Blackboard.Tipcolor);

                #region 服务时间判断
                // Outside the configured hours an extra off-work notice is added, from mqMsgs when
                // the key exists.
                bool isserver = ServerTime();

                if (isserver == false)
                {
                    //非服务时间

                    if (mqMsgs.ContainsKey("OffWorkMessage"))
                        chatBSession.AppendRichText(Environment.NewLine + mqMsgs["OffWorkMessage"] + Environment.NewLine, chatBSession.Font, MessageCenter.Blackboard.Tipcolor);
                    else
                        chatBSession.AppendRichText("非服务时间，您可通过留言方式我们，我们会尽快给您回复！ " + Environment.NewLine, chatBSession.Font, MessageCenter.Blackboard.Tipcolor);
                }
                #endregion 

                #region 提示重复连接倒计时

                // A positive overtime asks for a reconnect. A non-empty value that is not a number
                // makes Convert.ToInt32 throw to the caller's catch.
                if (overtime != "" && Convert.ToInt32(overtime) > 0)
                {
                    clientFunctions.SendReConnect(c);
                    chatBSession.AppendRichText("当前接入量较大，你仍可继续等待人工应答，亦可以选择留言的方式告诉您要咨询的问题，阿星会尽快给您回复的。", chatBSession.Font, MessageCenter.Blackboard.Tipcolor);

                }
                else
                {
                    int t = 0;

                    // A value that does not parse leaves t at 0, so no estimate is shown and
                    // polling does not start.
                    int.TryParse(messageid, out t);

                    // The estimate is one less than the returned number: messageid "31" shows 30
                    // seconds. replytimer then rechecks once a minute.
                    if (t > 1)
                    {
                        chatBSession.AppendRichText("已为您接通等待人工应答，预计等候时间：" + (t - 1) + "秒，暂时无人接听的话，也可选择留言的方式告诉我们要帮您做什么的哈!", chatBSession.Font, MessageCenter.Blackboard.Tipcolor);
                        chatBSession.AppendRichText("稍阿星将继续为您排队……", chatBSession.Font, MessageCenter.Blackboard.Tipcolor);
                        this.replytimer.Start();
                    }                   
                }
                #endregion 

               
                
               }
               else
                   chatBSession.AppendRichText("错误提示：" + clientFunctions.message + Environment.NewLine, chatBSession.Font,MessageCenter.Blackboard.Tipcolor);
        
        }

        /// <summary>
        /// 排队时定时判断排队情况
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void replytimer_Tick(object sender, EventArgs e)
        {
            string msgid = "";
            int newmessageid = 0;
            string str = string.Empty;
            // Asks for the current position using clientFunctions.Messageid; the waiting time
            // comes back in str.
            ServerCommunication.ServiceHelper.GetWB1005Service(clientFunctions.Messageid, ref str, ref msgid);
            int.TryParse(str, out 
            newmessageid);
            // Only a positive waiting time adds a new estimate line to the history.
            if (newmessageid > 0)
            {
                chatBSession.AppendRichText("已为您接通等待人工应答，预计等候时间：" + str + "秒，暂时无人接听的话，也可选择留言的方式告诉我们要帮您做什么的哈!", chatBSession.Font, MessageCenter.Blackboard.Tipcolor);
                chatBSession.Text.Replace(messageid + "秒", str + "秒");
            }
            // Saved even when zero or not a number, so the next tick starts from this value.
            messageid = str;
        }

        /// <summary>
        /// 倒计时未动作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void timer_TimerEnded(object sender, EventArgs e)
        {
            // The idle countdown ran out without user activity; the service is told the session is
            // paused.
            clientFunctions.SendPause();
        }

        private void toolPanel_Paint(object sender, PaintEventArgs e)
        {
            // Only the top edge gets a 1-pixel light gray line; the other three edges have width 0
            // and style None.
            ControlPaint.DrawBorder(e.Graphics, toolPanel.ClientRectangle, Color.LightSeaGreen, 0, ButtonBorderStyle.None, Color.LightGray, 1, ButtonBorderStyle.Solid, Color.LightSeaGreen, 0, ButtonBorderStyle.None, Color.LightSeaGreen, 0, ButtonBorderStyle.None);
        }

        //最大小化关闭按钮事件
        #region 最大小化关闭
        private void maxbtn_pictureBox_Click(object sender, EventArgs e)
        {
            // Clicking this box minimizes the window; its MouseDown handler does the same.
            this.WindowState = FormWindowState.Minimized;
        }

        private void maxbtn_pictureBox_MouseEnter(object sender, EventArgs e)
        {
            // The skin images are read from the Skin folder on every mouse event: A for resting, B
            // for hover, C for pressed.
            maxbtn_pictureBox.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "/Skin/ICON_SX_B.png");
        }

        private void maxbtn_pictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            maxbtn_pictureBox.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "/Skin/ICON_SX_C.png");

            this.WindowState = FormWindowState.Minimized;
        }

        private void maxbtn_pictureBox_MouseLeave(object sender, EventArgs e)
        {
            maxbtn_pictureBox.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "/Skin/ICON_SX_A.png");
        }

        private void minbtn_pictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            minbtn_pictureBox.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "/Skin/ICON_FD_C.png");


            // Toggles between Maximized and Normal; from any other state it goes to Normal.
            if (this.WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else
                this.WindowState = FormWindowState.Normal;


        }

        private void minbtn_pictureBox_MouseEnter(object sender, EventArgs e)
        {
            minbtn_pictureBox.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "/Skin/ICON_FD_B.png");
        }

        private void minbtn_pictureBox_MouseLeave(object sender, EventArgs e)
        {
            minbtn_pictureBox.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "/Skin/ICON_FD_A.png");
        }

        private void closebtn_pictureBox_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void closebtn_pictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing the mouse already closes the form, so the close confirmation in FormClosing
            // shows on MouseDown.
            closebtn_pictureBox.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "/Skin/ICON_X_C.png");

            this.Close();

        }

        private void closebtn_pictureBox_MouseEnter(object sender, EventArgs e)
        {
            closebtn_pictureBox.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "/Skin/ICON_X_B.png");
        }

        private void closebtn_pictureBox_MouseLeave(object sender, EventArgs e)
        {
            closebtn_pictureBox.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "/Skin/ICON_X_A.png");
        }
        #endregion

        private void ServerClosebtn_Click(object sender, EventArgs e)
        {
            // Goes through the same FormClosing confirmation as the title-bar button.
            this.Close();
        }

        private void chatwri_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter sends; a plain Enter is left to the input box.
            if (e.Control && e.KeyCode == Keys.Return)
            {
                btnsend_Click(sender, e);
            }
        }
        #endregion

        /// <summary>
        /// 重置会话倒计时
        /// </summary>
        private void ResetSessionTimer()
        {
            // Only an open session has a countdown to restart; otherwise nothing happens.
            if (clientFunctions.isStartSession)
            {
                // End then start makes the full timeout count again from now.
                timer.EndTimer();

                timer.StarTimer();
            }
        }


        void clientFunctions_ServiceCloseEvent(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                // Uses the delegate created in getvip_Work.
                this.Invoke(this.closedelegate);
            }
            else
            {
                ClientClose();
            }
        }

        private void ClientClose()
        {
            // Shows the service's end-session text if it has one, otherwise a built-in notice,
            // then resets the connection flags.
            if (mqMsgs != null && mqMsgs.ContainsKey("EndSessionMessage"))

                chatBSession.AppendRichText(clientFunctions.username + mqMsgs["EndSessionMessage"] + Environment.NewLine, chatBSession.Font, MessageCenter.Blackboard.Tipcolor);
            else
                chatBSession.AppendRichText(clientFunctions.username + "已经下线，如需咨询请重新开启会话。" + Environment.NewLine, chatBSession.Font, MessageCenter.Blackboard.Tipcolor);

            NewClientPara();
        }


        private void NewClientPara()
        {
            // With userid empty, WriteInChatLog holds rows back again and the remote button
            // refuses requests. With isApply false, the next send applies for a new session.
            clientFunctions.userid = String.Empty;

            clientFunctions.username = String.Empty;

            clientFunctions.isApply = false;

            clientFunctions.isStartSession = false;
        }
 

        #region 开启时间段判断

        /// <summary>
        /// Compares the current hour and minute with starttime and endtime, which hold
        /// "hour:minute" text. The start is inclusive and the end exclusive: with "8:30" and
        /// "17:00", 8:30 and 16:59 are inside, while 8:29 and 17:00 are not. Empty or badly
        /// formatted times throw and fall to the catch, which returns false.
        /// </summary>
        private bool ServerTime()
        {
            try
            {
                DateTime nowdatetime = DateTime.Now;

                int h = nowdatetime.Hour;

                int m = nowdatetime.Minute;
                if (h > int.Parse(starttime.Split(':')[0]) || h == int.Parse(starttime.Split(':')[0])
                    && m >= int.Parse(starttime.Split(':')[1]))
                {
                    if (h < int.Parse(endtime.Split(':')[0]) || h == int.Parse(endtime.Split(':')[0])
                        && m < int.Parse(endtime.Split(':')[1]))
                    {
                        return true;
                    }
                    else
                        return false;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        #endregion


        #region 窗口移动
        private void panel2_MouseMove(object sender, MouseEventArgs e)
        {
            // Every mouse move over the header passes the window handle to FormMethod.MoveForm.
            Obrabex.Library.Control.FormMethod.MoveForm(this.Handle);
        }
        #endregion


        #region 选择字体

        private void fontBtn_Click(object sender, EventArgs e)
        {
            // The dialog opens with the input box's current font.
            FontDialog fontDia = new FontDialog();
            fontDia.Font = this.chatwri.Font;
            if (fontDia.ShowDialog() == DialogResult.OK)
            {
                // Only the input box font changes; the history box keeps its own.
                this.chatwri.Font = new Font(fontDia.Font, fontDia.Font.Style);
            }
        }
        #endregion

        #region 打开图片

        private void faceBtn_Click(object sender, EventArgs e)
        {
            // Opening the faces popup counts as activity and restarts the countdown.
            ResetSessionTimer();
            // Centres the popup horizontally on a point 30 px right of the window's left edge and
            // places its bottom at the top of the input panel. With Left 100 and a popup width of
            // 200, X = 100 + 30 - 100 = 30. With the designer layout, the input panel starts 84 +
            // 320 = 404 px below the window top.
            Point point = new Point(this.Left + 30 - emotion.Width / 2, this.Top + this.inputPanel.Top + this.mainPanel.Top - emotion.Height);

            // Keeps the popup from starting further left than 10 px on screen.
            if (point.X < 10)
            {
                point = new Point(10, point.Y);
            }

            emotion.Location = point;

            // The same button opens and closes the popup.
            emotion.Visible = !emotion.Visible;
        }
        private void emotionToFormAddButton_Click(int index, Image img)
        {
            chatwri.InsertImage(img); //表情添加到rtb
            emotion.Visible = false; //表情窗体隐藏
        } 
        
        void emotion_LostFocus(object sender, EventArgs e)
        {
            emotion.Visible = false;
        }
        
        void emotion_Load(object sender, EventArgs e)
        {
            // Same position as faceBtn_Click but without the 10 px clamp.
            emotion.Location = new Point(this.Left + 30 - emotion.Width / 2, this.Top + this.inputPanel.Top + this.mainPanel.Top - emotion.Height);
        }
        #endregion

        #region  注销按钮

        private void OutBtn_Click(object sender, EventArgs e)
        {
            // Ends the session, clears the connection flags, then notifies the global message
            // process.
            clientFunctions.EndSession();
            
            NewClientPara();

            NSRClientGlobal.MessageProcess.NotifyChatToVip();
        }
        #endregion


        #region 打开本地图片
        void InserPic_Click(object sender, EventArgs e)
        {
            // Choosing a picture counts as activity and restarts the countdown.
            ResetSessionTimer();
            OpenFileDialog f = new OpenFileDialog();
            f.Filter = "图片|*.jpg;*.jpeg;*.png;*.gif";
            f.Title = "图片选择";
            f.Multiselect = false;
            if (f.ShowDialog() == DialogResult.OK)
            {
                string filename = f.FileName;
                // The picture goes in at the caret; Image.FromFile keeps the file open while the
                // image exists.
                chatwri.InsertImage(Image.FromFile(filename), chatwri.SelectionStart);
            }
        }
        #endregion

        #region 打开本地文件
        void InserF_Click(object sender, EventArgs e)
        {
            ResetSessionTimer();
            OpenFileDialog f = new OpenFileDialog();
            f.Filter = "*.pdf;*.docx;*.txt|*.pdf;*.docx;*.txt";
            f.Title = "文件选择";
            f.Multiselect = false;
            if (f.ShowDialog() == DialogResult.OK)
            {
                string filename = f.FileName;

                // The file goes straight to the service; only the folder-free name is shown in the
                // notice.
                clientFunctions.SendFile(filename);
                chatBSession.AppendRichText(f.SafeFileName + "已发送！", chatBSession.Font, Color.Red);

                chatBSession.AppendText(Environment.NewLine);
            }
        }
        #endregion

        #region 截屏工具
        void InserImgTool_Click(object sender, EventArgs e)
        {
            ResetSessionTimer();
            // Only an OK result inserts the captured image into the input box.
            CaptureImageTool f = new CaptureImageTool();
            if (f.ShowDialog() == DialogResult.OK)
            {
                Image imgNew = f.Image;
                this.chatwri.InsertImage(imgNew);
            }
        }
        #endregion


        #region  显示满意度评价

        private void picSat_Click(object sender, EventArgs e)
        {
            // Refreshed on each click because the popup was built before the identity and agent
            // were known.
            rate.serviceid = clientFunctions.userid;
            rate.nsrsbh = nsrsbh;
            // The popup's left edge follows the button's Left inside its toolbar, and its bottom
            // sits at the top of the input panel.
            rate.Location = new Point(this.Left + picSat.Left, this.Top + this.inputPanel.Top + this.mainPanel.Top - rate.Height);
            rate.Visible = !rate.Visible;
        }

        void rate_Load(object sender, EventArgs e)
        {
            rate.Location = new Point(this.Left + picSat.Left, this.Top + this.inputPanel.Top + this.mainPanel.Top - rate.Height);
        }

        void rate_Deactivate(object sender, EventArgs e)
        {
            // Any loss of activation hides the rating popup.
            rate.Visible = false;
        }
        #endregion

        /// <summary>
        /// 打开会话记录窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnmessagelog_Click(object sender, EventArgs e)
        {
            // Opens a separate history window for the tax number shown in the label.
            ClientMessageLog log = new ClientMessageLog(labnsrsbh.Text.Trim());
            log.Show();
        }
        private void picMiniLogo_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 远程发起请求
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnremoteshow_Click(object sender, EventArgs e)
        {
            try
            {
                // A request needs an assigned agent; without a userid only a tip is shown.
                if (!string.IsNullOrEmpty(clientFunctions.userid) && clientFunctions.userid != "")
                {
                // The request is sent first, then the local panel is built to wait for the agent's
                // answer.
                clientFunctions.SendRemoteRequest();

                ShowRemoteShowWeb();
                }
                else
                {
                    FrmTip.Show("温馨提示", "会话尚未打开，请稍后再试", TipType.Information);
                    return;
                }
            }
            catch (Exception msg)
            {
                FrmTip.Show("温馨提示", "失败:原因" + msg.Message, TipType.Warning);
            }        
        }


        private void ShowRemoteShowWeb()
        {
            // The name "remotepanel" is what the close and refusal handlers search rightPanel for.
            // Each call adds another panel and replaces UCRemote.
            Panel p=new Panel();
            p.Name = "remotepanel";
            rightPanel.Controls.Add(p);
            p.Dock = DockStyle.Fill;
            // Docked to fill and brought to the front, it covers the taxpayer details in the right
            // panel.
            p.BringToFront();
            UCRemote=new UCRemoteRequest();
            UCRemote.CloseRemoteEvent += new EventHandler(UCRemote_CloseRemoteEvent);
            p.Controls.Add(UCRemote);
            UCRemote.Dock = DockStyle.Fill;
        }

        void UCRemote_CloseRemoteEvent(object sender, EventArgs e)
        {
            // A close started locally removes the panel and tells the service that remote
            // assistance ended.
            foreach (Control c in rightPanel.Controls)
            {
                if (c is Panel && c.Name=="remotepanel")
                {
                    rightPanel.Controls.Remove(c);

                    clientFunctions.SendCloseRemote();
                }
            }
        }


        /// <summary>
        /// The UI-thread part of ShowCloseRemote, called through Invoke when the agent ends remote
        /// assistance.
        /// </summary>
        private void ClosePanle()
        {
            foreach (Control c in rightPanel.Controls)
            {
                if (c is Panel && c.Name == "remotepanel")
                {
                    rightPanel.Controls.Remove(c);

                }
            }
        }

        /// <summary>
        /// The UI-thread part of ShowRemote, called through Invoke when a remote request is
        /// refused.
        /// </summary>
        private void ShowHaveRemote()
        {
            chatBSession.AppendRichText("客户端查看界面异常", this.Font, Color.Red);

            foreach (Control c in rightPanel.Controls)
            {
                if (c is Panel && c.Name == "remotepanel")
                {
                    rightPanel.Controls.Remove(c);

                }
            }
        }


        #region MultimediaManager initialization

        private void InitializeMultimediaManager()
        {
            // A process-wide instance; each window configures it again and disposes it on close.
            this.MultimediaManager = OMCS.Passive.MultimediaManagerFactory.GetSingleton();

            // Device index 0 is used for both camera and microphone.
            this.MultimediaManager.CameraDeviceIndex = 0;
            this.MultimediaManager.MicrophoneDeviceIndex = 0;
            this.MultimediaManager.DesktopEncodeQuality = 0;

            // Media traffic uses the UDP forwarding channel mode.
            this.MultimediaManager.ChannelMode = OMCS.Passive.ChannelMode.UDP_Forward;

            // User ids may be up to 20 characters, and the local tax number is used as the id just
            // below.
            OMCS.GlobalUtil.SetMaxLengthOfUserID(20);
            // The server address and port come from the app settings; int.Parse throws if the port
            // is missing or not a number.
            this.MultimediaManager.Initialize(NSRClientGlobal.ClientConstant.NSRSBH, "", ConfigurationManager.AppSettings["MediaServerIP"], int.Parse(ConfigurationManager.AppSettings["MediaServerPort"]));
        }


        #endregion

    }
}
