/*
 * Runs the taxpayer side of an online consultation. ApplySession queues with the server through
 * ServiceHelper, gets a send queue and a listen queue, then opens an MQConnection to
 * NetOptionIni.MQAddress and listens. Every outgoing message goes through Send, which joins a type
 * word and fields with '|'. Incoming messages arrive in connection_MessageReceived, which splits
 * them on '|' and raises events by type. The connection and the queue names are shared state: Send
 * fails until ApplySession has set them, and EndSession or an incoming CLOSE clears them through
 * Disconnect.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ControlLibrary.Controls;
using IMFunction;
using IMModule;
using IniHelper;
using MQClient;
using NSRClientGlobal;
using ServerCommunication;

namespace NSRClientIM
{
    /// <summary>
    /// 纳税人端在线咨询通信：申请会话排队（服务器分配收发队列），经消息中间件收发聊天、文件、
    /// 暂离、重连、远程协助请求与结束消息。消息格式：类型|字段…，文字字段为UTF-8的base64
    /// </summary>
    public class NSRIMFunction : BaseIMFunction
    {
        #region 委托与事件
        /// <summary>
        /// 远程协助应答
        /// </summary>
        /// <param name="isOk">对方是否接受</param>
        public delegate void RemoteEvent(bool isOk);

        /// <summary>
        /// 收到聊天消息，sender为ChatBoxContent
        /// </summary>
        public event EventHandler ReviceChatEvent;

        /// <summary>
        /// 收到文件，sender为保存后的文件路径
        /// </summary>
        public event EventHandler ReviceFileEvent;

        /// <summary>
        /// 客服结束会话
        /// </summary>
        public event EventHandler ServiceCloseEvent;

        /// <summary>
        /// 客服接入，会话开始
        /// </summary>
        public event EventHandler Starsession;

        /// <summary>
        /// 客服心跳
        /// </summary>
        public event EventHandler ServiceHeartEvent;

        /// <summary>
        /// 客服应答远程协助请求
        /// </summary>
        public event RemoteEvent ServiceIsReciveRemote;

        /// <summary>
        /// 客服关闭远程协助
        /// </summary>
        public event EventHandler ServiceCloseRemoteEvent;
        #endregion

        #region 变量
        /// <summary>
        /// 客服ID
        /// </summary>
        public string userid { get; set; }

        /// <summary>
        /// 客服名称
        /// </summary>
        public string username { get; set; }

        /// <summary>
        /// 客服账号（显示用）
        /// </summary>
        public string accountid = string.Empty;

        /// <summary>
        /// 是否已申请会话（已排队）
        /// </summary>
        public bool isApply { get; set; }

        /// <summary>
        /// 会话是否已开始（客服已接入）
        /// </summary>
        public bool isStartSession { get; set; }

        /// <summary>
        /// 最近一次出错的信息
        /// </summary>
        public string message = string.Empty;

        /// <summary>
        /// 排队ID（即会话ID）
        /// </summary>
        public string Messageid = string.Empty;

        /// <summary>
        /// Queue names come from the server's queueing reply. An empty sendQueue means no session,
        /// and Send checks for that.
        /// </summary>
        private string sendQueue = string.Empty;
        private string listenQueue = string.Empty;
        /// <summary>
        /// The taxpayer ID is kept from ApplySession for the WB1002 call in EndSession.
        /// </summary>
        private string nsrsbh = string.Empty;
        /// <summary>
        /// ApplySession creates the connection on first use, and later applications reuse it until
        /// Disconnect disposes it and sets it to null.
        /// </summary>
        private MQConnection connection;
        #endregion

        /// <summary>
        /// The constructor starts the agent fields as empty strings, so they are not null before a
        /// START message fills them.
        /// </summary>
        public NSRIMFunction()
        {
            userid = string.Empty;
            username = string.Empty;
        }

        #region 申请与结束会话
        /// <summary>
        /// 申请会话：到服务器排队，取得收发队列并开始监听
        /// </summary>
        /// <param name="nsrsbh">纳税人识别号</param>
        /// <param name="nsrmc">纳税人名称</param>
        /// <param name="cpbh">产品编号</param>
        /// <param name="messageid">返回排队位置</param>
        /// <param name="overtime">返回状态：大于0表示原会话仍在，需要重连</param>
        /// <param name="c">咨询内容</param>
        /// <param name="validforws">专家服务ID，为空时普通排队</param>
        /// <returns>是否成功，失败原因见message</returns>
        public bool ApplySession(string nsrsbh, string nsrmc, int cpbh, ref string messageid, ref string overtime, ChatBoxContent c, string validforws)
        {
            // These locals receive the ref outputs of the WB1001 queueing call.
            string id = string.Empty, state = string.Empty, creatdate = string.Empty, order = string.Empty, count = string.Empty;
            string send = string.Empty, listen = string.Empty, msg = string.Empty;
            string question = c == null ? string.Empty : c.Text;
            bool isSuc;
            // An empty validforws uses the ordinary queue. Otherwise the expert queue is used, and
            // validforws is passed to it.
            if (string.IsNullOrEmpty(validforws))
                isSuc = ServiceHelper.GetWB1001Service(nsrsbh, nsrmc, ClientConstant.UkeySerialNumber, cpbh.ToString(), question, ref send, ref listen, ref id, ref state, ref creatdate, ref order, ref count, ref msg);
            else
                isSuc = ServiceHelper.GetWB1001expertsService(nsrsbh, nsrmc, ClientConstant.UkeySerialNumber, cpbh.ToString(), question, validforws, ref send, ref listen, ref id, ref state, ref creatdate, ref order, ref count, ref msg);
            // If queueing fails, the connection and stored queues are left as they were.
            if (!isSuc)
            {
                message = msg;
                return false;
            }
            try
            {
                // Only the first successful application creates the connection and attaches the
                // receive handler.
                if (connection == null)
                {
                    connection = new MQConnection(NetOptionIni.MQAddress);
                    connection.MessageReceived += new MQMessageHandler(connection_MessageReceived);
                }
                // Listening changes only when the server gives a new queue. On the first call
                // listenQueue is "", so Unlisten is skipped.
                if (listenQueue != listen)
                {
                    if (listenQueue != "")
                        connection.Unlisten(listenQueue);
                    connection.Listen(listen);
                }
            }
            catch (Exception ex)
            {
                message = "连接消息服务失败：" + ex.Message;
                return false;
            }
            // Session fields are stored only after listening succeeded. On a connection error the
            // previous values remain.
            this.nsrsbh = nsrsbh;
            sendQueue = send;
            listenQueue = listen;
            Messageid = id;
            // The queue ID is also published in ClientConstant.SessionId.
            ClientConstant.SessionId = id;
            messageid = order;
            overtime = state;
            isApply = true;
            // The question is sent as the first CHAT only when state isn't "1" and there is text
            // or at least one image. SendReConnect is the separate path that sends content as
            // RECONNECT.
            if (state != "1" && c != null && (c.Text.Trim() != "" || c.ForeignImageDictionary.Count > 0))
                SendChat(c);
            return true;
        }

        /// <summary>
        /// 结束会话：通知客服，到服务器结束排队，停止监听
        /// </summary>
        public void EndSession()
        {
            // The method does nothing unless a session was applied, so a second call sends
            // nothing.
            if (!isApply)
                return;
            // CLOSE and WB1002 must come before Disconnect. Afterwards Send would fail on the
            // cleared queue, and WB1002 would get empty queue names.
            Send("CLOSE");
            string msg = string.Empty;
            // The WB1002 result is ignored. Local state is reset whether or not the server call
            // succeeded.
            ServiceHelper.GetWB1002Service(nsrsbh, ClientConstant.UkeySerialNumber, sendQueue, listenQueue, Messageid, ref msg);
            Disconnect();
            isApply = false;
            isStartSession = false;
        }
        #endregion

        #region 发送
        /// <summary>
        /// 发送聊天内容
        /// </summary>
        public bool SendChat(ChatBoxContent content)
        {
            // Text "hi" with one image at position 2 becomes "CHAT|aGk=|2,<png base64>".
            return Send("CHAT", EncodeContent(content));
        }

        /// <summary>
        /// 原会话仍在时重新发送咨询内容
        /// </summary>
        public void SendReConnect(ChatBoxContent c)
        {
            Send("RECONNECT", EncodeContent(c));
        }

        /// <summary>
        /// 长时间无操作，通知客服暂离
        /// </summary>
        public void SendPause()
        {
            Send("PAUSE");
        }

        /// <summary>
        /// 发送文件
        /// </summary>
        public void SendFile(string path)
        {
            // The whole file is read into memory and sent as base64. Only the file name, without
            // its directory, goes along.
            Send("FILE", B64(Path.GetFileName(path)), Convert.ToBase64String(File.ReadAllBytes(path)));
        }

        /// <summary>
        /// 请求远程协助
        /// </summary>
        public void SendRemoteRequest()
        {
            Send("REMOTE");
        }

        /// <summary>
        /// 关闭远程协助
        /// </summary>
        public void SendCloseRemote()
        {
            Send("REMOTECLOSE");
        }

        /// <summary>
        /// The method returns false, with the reason in message, when there is no session or
        /// sending throws. The events are not involved.
        /// </summary>
        private bool Send(string type, params string[] fields)
        {
            // The check covers both a session that was never applied and one that Disconnect has
            // cleared.
            if (connection == null || sendQueue == "")
            {
                message = "会话尚未申请";
                return false;
            }
            try
            {
                List<string> parts = new List<string>();
                parts.Add(type);
                parts.AddRange(fields);
                // Fields must not contain '|'. Base64 text never does, which is why every caller
                // encodes text before it gets here.
                connection.Send(sendQueue, string.Join("|", parts.ToArray()));
                return true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                return false;
            }
        }
        #endregion

        #region 接收
        void connection_MessageReceived(string queue, string payload)
        {
            // f[0] is the message type. Types not listed below fall through the switch and are
            // ignored.
            string[] f = payload.Split('|');
            switch (f[0])
            {
                // START carries the base64 agent ID, name and account in fields 1 to 3.
                case "START":
                    userid = UnB64(f[1]);
                    username = UnB64(f[2]);
                    accountid = UnB64(f[3]);
                    isStartSession = true;
                    Raise(Starsession, this);
                    break;
                case "CHAT":
                    Raise(ReviceChatEvent, DecodeContent(f));
                    break;
                case "FILE":
                    // Received files go to NSRClientIM in the temp folder. GetFileName drops any
                    // directory part of the sent name, so the file is written in that folder. An
                    // existing file with the same name is overwritten.
                    string dir = Path.Combine(Path.GetTempPath(), "NSRClientIM");
                    Directory.CreateDirectory(dir);
                    string path = Path.Combine(dir, Path.GetFileName(UnB64(f[1])));
                    File.WriteAllBytes(path, Convert.FromBase64String(f[2]));
                    Raise(ReviceFileEvent, path);
                    break;
                case "HEART":
                    Raise(ServiceHeartEvent, this);
                    break;
                case "REMOTEREPLY":
                    // Only "1" counts as acceptance; any other value, or a missing field, reports
                    // false.
                    if (ServiceIsReciveRemote != null)
                        ServiceIsReciveRemote(f.Length > 1 && f[1] == "1");
                    break;
                case "REMOTECLOSE":
                    Raise(ServiceCloseRemoteEvent, this);
                    break;
                case "CLOSE":
                    // The agent's close resets the same state as EndSession but sends no CLOSE
                    // back and makes no WB1002 call.
                    Disconnect();
                    isApply = false;
                    isStartSession = false;
                    Raise(ServiceCloseEvent, this);
                    break;
            }
        }

        /// <summary>
        /// The null check means events with no subscribers are simply skipped.
        /// </summary>
        private static void Raise(EventHandler handler, object sender)
        {
            if (handler != null)
                handler(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Clearing the queues makes later Send calls fail. The next ApplySession builds a new
        /// connection and listens without an Unlisten.
        /// </summary>
        private void Disconnect()
        {
            if (connection != null)
                connection.Dispose();
            connection = null;
            sendQueue = string.Empty;
            listenQueue = string.Empty;
        }
        #endregion

        #region 编码
        private string EncodeContent(ChatBoxContent content)
        {
            // The base conversion runs first, so every image is already PNG base64 when it is
            // joined.
            ChatContent cc = ConvertChatBoxContentToChatContent(content);
            List<string> parts = new List<string>();
            parts.Add(B64(cc.chatstr));
            foreach (KeyValuePair<int, string> item in cc.pic)
                parts.Add(item.Key + "," + item.Value);
            return string.Join("|", parts.ToArray());
        }

        private ChatBoxContent DecodeContent(string[] f)
        {
            ChatContent cc = new ChatContent();
            // f[1] is the text. Fields from f[2] on are images, matching the layout EncodeContent
            // writes after the type word.
            cc.chatstr = UnB64(f[1]);
            for (int i = 2; i < f.Length; i++)
            {
                int comma = f[i].IndexOf(',');
                // For "2,iVBOR...", the comma is at index 1, so the key is 2 and the rest is the
                // image data.
                cc.pic[int.Parse(f[i].Substring(0, comma))] = f[i].Substring(comma + 1);
            }
            return ConvertChatConentToChatBoxContent(cc);
        }

        private static string B64(string text)
        {
            // Null text is encoded as an empty string.
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text ?? string.Empty));
        }

        private static string UnB64(string text)
        {
            // Input that is not valid base64 makes Convert.FromBase64String throw FormatException.
            return Encoding.UTF8.GetString(Convert.FromBase64String(text));
        }
        #endregion
    }
}
