/*
 * Drives the online consultation window end to end. Messages pass through the substitute server
 * and the broker started by ChatFixture, while an AdviserProcess plays the adviser and prints
 * lines such as TAKEN, CHAT, FILE, REMOTE and CLOSE that tests wait for. StartSession opens the
 * window, queues a question and waits until the adviser has joined, and most tests begin with it.
 * A DialogAnswerer per test answers the modal dialogs the window raises, and Relay captures one
 * outgoing request to inspect its decrypted body.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using ControlLibrary.Controls;
using IniHelper;
using NSRClientForm;
using NSRClientGlobal;
using NSRClientIM;
using Obrabex.Library.Common;
using Obrabex.Library.Control.DataGridView;
using Obrabex.Net.NetBase;
using ServerCommunication;
using SessionCall;
using TCAssDal.SQLiteDal;
using TestSupport;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Chat.Tests
{
    /// <summary>
    /// 在线咨询窗口：经替代服务器排队、经消息中间件与命令行顾问会话
    /// </summary>
    public class ChatTests : IClassFixture<ChatFixture>, IDisposable
    {
        // 替代服务器种子数据中的纳税人（专家咨询 5 次）与顾问
        private const string Taxpayer = "91110000000000001X";
        /// <summary>
        /// One per test instance, so recorded tips and pending file paths never carry over; Dispose
        /// stops its timer.
        /// </summary>
        private readonly DialogAnswerer dialogs = new DialogAnswerer();
        private ClientChatWin win;

        /// <summary>
        /// Puts the seeded taxpayer into ClientConstant and empties the taxpayer list and the chat
        /// taxpayer set before each test.
        /// </summary>
        public ChatTests(ChatFixture fixture)
        {
            ClientConstant.NSRSBH = Taxpayer;
            ClientConstant.Nsrmc = "示例科技有限公司";
            ClientConstant.Nsrlist = new DataTable();
            GlobalVariable.ChatNsrsbh.Clear();
        }

        /// <summary>
        /// Closes the window if a test left it open, so its session does not linger into the next
        /// test.
        /// </summary>
        public void Dispose()
        {
            if (win != null && !win.IsDisposed)
                win.Close();
            dialogs.Dispose();
        }

        /// <summary>
        /// cpbh is set before Show. Startup counts as done once the session timer field exists and
        /// the validity label has text; DoEvents then flushes any messages left from startup.
        /// </summary>
        private ClientChatWin Open(ClientChatWin w)
        {
            win = w;
            win.cpbh = 1;
            win.Show();
            FormHelper.Pump(() => FormHelper.Get<SessionTimer>(win, "timer") != null && FormHelper.Get<Label>(win, "labvalidfor").Text != "", "窗口启动");
            Application.DoEvents();
            return win;
        }

        /// <summary>
        /// Output is the transcript box and Input the box being typed into.
        /// </summary>
        private ChatBox Output { get { return FormHelper.Get<ChatBox>(win, "chatBSession"); } }
        private ChatBox Input { get { return FormHelper.Get<ChatBox>(win, "chatwri"); } }
        private NSRIMFunction Im { get { return FormHelper.Get<NSRIMFunction>(win, "clientFunctions"); } }

        private void Send(string text)
        {
            Input.Text = text;
            FormHelper.Click(win, "btnsend_Click");
        }

        /// <summary>开窗、提问排队、顾问接入</summary>
        private AdviserProcess StartSession(string question)
        {
            // The adviser is started after the window opens. The question must reach the adviser
            // (TAKEN), the window must show the adviser's greeting, and the question must arrive
            // as a CHAT line. If any wait fails, the adviser is disposed before rethrowing so no
            // process or work directory is left behind.
            Open(new ClientChatWin());
            AdviserProcess adviser = new AdviserProcess("adviser1");
            try
            {
                Send(question);
                adviser.WaitLine("TAKEN");
                FormHelper.Pump(() => Output.Text.Contains("李顾问已经上线"), "顾问上线");
                Assert.StartsWith("CHAT " + question, adviser.WaitLine("CHAT"));
                return adviser;
            }
            catch
            {
                adviser.Dispose();
                throw;
            }
        }

        /// <summary>action 期间请求经本机一个转发监听送到替代服务器，返回它转过的请求报文（解密后）</summary>
        private static string Relay(Action action)
        {
            // Swaps ServerAddress for a local listener only while action runs and restores it in
            // finally. BeginGetContext is called once, so only the first request is captured and
            // forwarded to the real server, with its response copied back. The body has the form
            // SEND_XML=value, and the value is URL-decoded and DES-decrypted with the same bytes
            // as key and IV. The action must make at least one request, or body stays null.
            string server = NetOptionIni.ServerAddress, relay = "http://127.0.0.1:" + ServerFixture.FreePort() + "/", body = null;
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(relay);
            listener.Start();
            listener.BeginGetContext(ar =>
            {
                HttpListenerContext c = listener.EndGetContext(ar);
                body = new StreamReader(c.Request.InputStream).ReadToEnd();
                HttpRequest.DoPost(server, Encoding.UTF8.GetBytes(body)).CopyTo(c.Response.OutputStream);
                c.Response.Close();
            }, null);
            NetOptionIni.ServerAddress = relay;
            try { action(); }
            finally { NetOptionIni.ServerAddress = server; listener.Close(); }
            byte[] key = Encoding.UTF8.GetBytes("CHANGEME");
            return DESDecrypt.DecryptDESUTF8(WebUtility.UrlDecode(body.Substring("SEND_XML=".Length)), key, key);
        }

        /// <summary>
        /// A random GUID followed by name, so name acts as suffix and extension.
        /// </summary>
        private static string TempFile(string name)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + name);
        }

        /// <summary>
        /// Two other taxpayers are queued first through WB1001, so the window must report a
        /// 2-second wait and start its reply timer. After both are removed through WB1002, a manual
        /// tick must report 1 second. The finally block removes them again so a failed assertion
        /// does not leave them queued for later tests.
        /// </summary>
        [Fact]
        public void QueueShowsPositionAndPollsIt()
        {
            string s = "", l = "", id1 = "", id2 = "", st = "", cd = "", qo = "", qc = "", m = "";
            ServiceHelper.GetWB1001Service("TEST00000000001", "甲", "", "1", "先到", ref s, ref l, ref id1, ref st, ref cd, ref qo, ref qc, ref m);
            ServiceHelper.GetWB1001Service("TEST00000000002", "乙", "", "1", "后到", ref s, ref l, ref id2, ref st, ref cd, ref qo, ref qc, ref m);
            try
            {
                Open(new ClientChatWin());
                Send("请问发票怎么开");
                Assert.Contains("预计等候时间：2秒", Output.Text);
                Assert.True(FormHelper.Get<Timer>(win, "replytimer").Enabled);

                ServiceHelper.GetWB1002Service("", "", "", "", id1, ref m);
                ServiceHelper.GetWB1002Service("", "", "", "", id2, ref m);
                FormHelper.Click(win, "replytimer_Tick");
                Assert.Contains("预计等候时间：1秒", Output.Text);
            }
            finally
            {
                ServiceHelper.GetWB1002Service("", "", "", "", id1, ref m);
                ServiceHelper.GetWB1002Service("", "", "", "", id2, ref m);
            }
        }

        /// <summary>
        /// Checks text in both directions. The local chat log must then hold all three messages in
        /// order, with the adviser's name on the reply row, and closing the window must make the
        /// adviser print CLOSE.
        /// </summary>
        [Fact]
        public void TextGoesToAdviserAndReplyIsShownAndLogged()
        {
            using (AdviserProcess adviser = StartSession("请问发票怎么开"))
            {
                adviser.Send("hello taxpayer");
                FormHelper.Pump(() => Output.Text.Contains("hello taxpayer"), "顾问回复");
                Send("谢谢");
                Assert.Equal("CHAT 谢谢", adviser.WaitLine("CHAT"));

                DataTable log = new ChatLogDal().SearchChatLog(ClientConstant.SessionId, Taxpayer, "", "", "", "", "", "");
                Assert.Equal(new[] { "请问发票怎么开", "hello taxpayer", "谢谢" }, log.Rows.Cast<DataRow>().Select(r => r["content"].ToString()));
                Assert.Equal("李顾问", log.Rows[1]["st_name"]);

                win.Close();
                adviser.WaitLine("CLOSE");
            }
        }

        [Fact]
        public void PictureAndFileAreSent()
        {
            string png = TempFile(".png"), txt = TempFile(".txt");
            new Bitmap(8, 6).Save(png, ImageFormat.Png);
            File.WriteAllText(txt, "申报表附件");
            using (AdviserProcess adviser = StartSession("问题"))
            {
                // Set before the click so DialogAnswerer fills the file dialog this click opens.
                dialogs.FilePath = png;
                FormHelper.Click(win, "InserPic_Click");
                Assert.Equal(new Size(8, 6), Input.GetContent().ForeignImageDictionary.Values.Single().Size);
                FormHelper.Click(win, "btnsend_Click");
                // The adviser reports a message holding one image as an image count.
                Assert.EndsWith("[1 张图片]", adviser.WaitLine("CHAT"));

                dialogs.FilePath = txt;
                FormHelper.Click(win, "InserF_Click");
                // Substring(5) drops the "FILE " prefix, leaving the path where the adviser stored
                // the received file.
                string saved = adviser.WaitLine("FILE").Substring(5);
                Assert.Equal("申报表附件", File.ReadAllText(saved));
            }
        }

        /// <summary>
        /// /file makes the adviser push its own file. DialogAnswerer answers the save dialog with
        /// target, and the transcript must report that path as received.
        /// </summary>
        [Fact]
        public void ReceivedFileIsSavedWhereChosen()
        {
            string target = TempFile("-saved.txt");
            using (AdviserProcess adviser = StartSession("问题"))
            {
                File.WriteAllText(Path.Combine(adviser.WorkDir, "guide.txt"), "填报说明");
                dialogs.FilePath = target;
                adviser.Send("/file " + Path.Combine(adviser.WorkDir, "guide.txt"));
                FormHelper.Pump(() => Output.Text.Contains("已接收"), "文件接收");
                Assert.Equal("填报说明", File.ReadAllText(target));
                Assert.Contains(target + "已接收!", Output.Text);
            }
        }

        /// <summary>
        /// Clicking a face must hide the emotion picker and insert that same Image instance. The
        /// screenshot click opens the capture tool, which DialogAnswerer drags from (10,10) to
        /// (60,50), so the second inserted image is 50 by 40.
        /// </summary>
        [Fact]
        public void EmotionAndScreenshotAreInsertedIntoInput()
        {
            Open(new ClientChatWin());
            FormHelper.Click(win, "faceBtn_Click");
            EmotionForm emotion = FormHelper.Get<EmotionForm>(win, "emotion");
            Assert.True(emotion.Visible);
            PictureBox face = emotion.Controls[0].Controls.OfType<PictureBox>().First();
            FormHelper.Call(face, "OnClick", EventArgs.Empty);
            Assert.False(emotion.Visible);
            Assert.Same(face.Image, Input.GetContent().ForeignImageDictionary.Values.Single());

            FormHelper.Click(win, "InserImgTool_Click");
            Image shot = Input.GetContent().ForeignImageDictionary.Values.Last();
            Assert.Equal(2, Input.GetContent().ForeignImageDictionary.Count);
            Assert.Equal(new Size(50, 40), shot.Size);
        }

        /// <summary>
        /// The window asks for remote help and the adviser accepts with /remote yes, which the
        /// state label must show. /remoteclose must then remove the remote panel from the right
        /// panel.
        /// </summary>
        [Fact]
        public void RemoteAssistanceRequestIsAnsweredAndClosed()
        {
            using (AdviserProcess adviser = StartSession("问题"))
            {
                FormHelper.Click(win, "btnremoteshow_Click");
                adviser.WaitLine("REMOTE");
                Panel rightPanel = FormHelper.Get<Panel>(win, "rightPanel");
                Label state = (Label)rightPanel.Controls.Find("lblState", true).Single();
                adviser.Send("/remote yes");
                FormHelper.Pump(() => state.Text.Contains("客服已接受"), "接受远程协助");
                adviser.Send("/remoteclose");
                FormHelper.Pump(() => rightPanel.Controls.Find("remotepanel", false).Length == 0, "关闭远程协助");
            }
        }

        /// <summary>
        /// Submitting the rating is wrapped in Relay so the request itself can be checked for the
        /// taxpayer's id as creator.
        /// </summary>
        [Fact]
        public void RatingIsSentForTheSession()
        {
            using (AdviserProcess adviser = StartSession("问题"))
            {
                FormHelper.Click(win, "picSat_Click");
                RateForm rate = FormHelper.Get<RateForm>(win, "rate");
                Assert.True(rate.Visible);
                string sent = Relay(((Button)rate.Controls.Find("btnSubmit", true)[0]).PerformClick);
                Assert.Equal("评价成功，感谢您的评价！", rate.Controls.Find("lblResult", true)[0].Text);
                Assert.Contains("<CREATE_ID>" + Taxpayer + "</CREATE_ID>", sent);
            }
        }

        /// <summary>
        /// After the adviser ends the session, the apply and session flags must both be false. A
        /// second adviser process then picks up a new question in the same window, and logging off
        /// must send CLOSE and clear the apply flag.
        /// </summary>
        [Fact]
        public void AdviserEndsSessionAndTaxpayerLogsOff()
        {
            using (AdviserProcess adviser = StartSession("问题"))
            {
                adviser.Send("/close");
                FormHelper.Pump(() => Output.Text.Contains("李顾问本次咨询已结束"), "顾问结束会话");
                Assert.False(Im.isApply || Im.isStartSession);
            }
            using (AdviserProcess adviser = new AdviserProcess("adviser1"))
            {
                Send("再问一个");
                adviser.WaitLine("TAKEN");
                FormHelper.Pump(() => Im.isStartSession, "再次接入");
                FormHelper.Click(win, "OutBtn_Click");
                adviser.WaitLine("CLOSE");
                Assert.False(Im.isApply);
            }
        }

        /// <summary>
        /// Seeds a log entry dated 20 days ago under another adviser. The default period must list
        /// only today's session, and a keyword search must keep only matching lines until the
        /// service row is clicked again. The period at index 2 must include the old entry, listed
        /// before today's.
        /// </summary>
        [Fact]
        public void HistoryShowsLoggedChatByPeriodAndKeyword()
        {
            ChatLogDal dal = new ChatLogDal();
            string day = DateTime.Now.AddDays(-20).ToString("yyyyMMdd");
            dal.InsertChatLog("H" + day, "S1", Taxpayer, "", "9", "赵顾问", day + "100000000", "二十天前的问题", "示例科技有限公司");
            using (AdviserProcess adviser = StartSession("今天的发票问题"))
            {
                adviser.Send("ok invoice");
                FormHelper.Pump(() => Output.Text.Contains("ok invoice"), "顾问回复");
                FormHelper.Click(win, "btnmessagelog_Click");
            }
            // The history window outlives the chat session, so it is found through OpenForms and
            // closed in finally.
            ClientMessageLog log = Application.OpenForms.OfType<ClientMessageLog>().Single();
            try
            {
                MessageLog ml = log.messageLog;
                DataGridViewEx services = FormHelper.Get<DataGridViewEx>(ml, "dgHisSvr");
                ChatBox chat = FormHelper.Get<ChatBox>(ml, "txtChat");
                Assert.Equal(new[] { "李顾问" }, services.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["TITLE"].Value));
                Assert.Contains("今天的发票问题", chat.Lines);
                Assert.Contains("ok invoice", chat.Lines);

                FormHelper.Get<TextBox>(ml, "txtKey").Text = "invoice";
                FormHelper.Click(ml, "searchButton_Click");
                Assert.Contains("ok invoice", chat.Text);
                Assert.DoesNotContain("今天的发票问题", chat.Text);
                FormHelper.Click(ml, "dgHisSvr_Click");
                Assert.Contains("今天的发票问题", chat.Lines);

                FormHelper.Get<ComboBox>(ml, "cb_date").SelectedIndex = 2;
                Assert.Equal(new[] { "赵顾问", "李顾问" }, services.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["TITLE"].Value));
            }
            finally
            {
                log.Close();
            }
        }

        /// <summary>
        /// Opening with 1 shows the expert list. Clicking the chosen expert's row must queue for
        /// that expert and use one consultation, e.g. a count of 5 before becomes 4 after, as the
        /// service reports it.
        /// </summary>
        [Fact]
        public void ExpertChoiceQueuesForThatExpertAndUsesOneConsultation()
        {
            string before = "", after = "", m = "";
            ServiceHelper.GetselectUserZjCountService(Taxpayer, ref before, ref m);
            Open(new ClientChatWin(1));
            UCZjList list = FormHelper.Get<UCZjList>(win, "WylRoute1");
            DataGridViewEx grid = (DataGridViewEx)list.Controls.Find("dgZj", true)[0];
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == "王专家").Index;
            FormHelper.Call(grid, "OnCellClick", new DataGridViewCellEventArgs(0, row));

            Assert.True(win.isUpdateServiceNum);
            Assert.True(Im.isApply);
            ServiceHelper.GetselectUserZjCountService(Taxpayer, ref after, ref m);
            Assert.Equal(int.Parse(before) - 1, int.Parse(after));
            Assert.Contains("王专家", list.lbTip.Text);
        }
    }
}
