// 替代品（stand-in）：税务顾问（坐席）端。原来的坐席程序不在此；这个命令行小程序用替代服务器的
// 坐席服务（登录 WB2001、取等待排队 WB2010、接入 WB2009、结束 WB2005）和消息中间件的队列，
// 让人或测试应答正在排队的纳税人。消息格式见 README 的“Stand-ins in `stubs/`”一节（stubs/MQClient、stubs/MQBroker）。
// 用法：mono bin/Adviser.exe <账号> <密码>   （服务器与中间件地址取自 bin/NetOption.ini）
// 会话中每分钟发一次心跳（HEART）。
// 输入：一行文字=发送聊天；/file 路径；/remote yes|no；/remoteclose；/heart；/close；/quit（输入结束也退出）
// 输出：每行以 LOGIN、WAITING、TAKEN、CHAT、FILE、PAUSE、REMOTE、REMOTECLOSE、CLOSE、SENT、ERROR 开头
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Threading;
using IniHelper;
using MQClient;
using ServerCommunication;

namespace Adviser
{
    public class Program
    {
        private static readonly object gate = new object();
        private static MQConnection connection;
        private static string serviceId, serviceName, queueId, sendQueue, listenQueue;

        public static int Main(string[] args)
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            Console.InputEncoding = new UTF8Encoding(false);
            if (args.Length < 2)
            {
                Console.WriteLine("用法：Adviser.exe <账号> <密码>");
                return 2;
            }
            string msg = string.Empty;
            serviceId = serviceName = string.Empty;
            if (!ServiceHelper.GetWB2001Service(args[0], args[1], "1", ref serviceId, ref serviceName, ref msg))
            {
                Say("ERROR " + msg);
                return 1;
            }
            Say("LOGIN " + serviceId + " " + serviceName);
            Thread input = new Thread(ReadInput);
            input.IsBackground = true;
            input.Start();
            DateTime lastHeart = DateTime.Now;
            while (true)
            {
                if (queueId == null)
                    TakeNext();
                else if (DateTime.Now - lastHeart > TimeSpan.FromMinutes(1))
                    lock (gate)
                        if (queueId != null) Send("HEART");
                if (DateTime.Now - lastHeart > TimeSpan.FromMinutes(1))
                    lastHeart = DateTime.Now;
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// 取最早的等待排队并接入
        /// </summary>
        private static void TakeNext()
        {
            DataTable dt = null;
            string msg = string.Empty;
            if (!ServiceHelper.GetWB2010Service(serviceId, ref dt, ref msg) || dt == null || dt.Rows.Count == 0)
                return;
            DataRow r = dt.Rows[0];
            ServiceHelper.GetWB2009Service(r["ID"].ToString(), 1, ref msg);
            lock (gate)
            {
                queueId = r["ID"].ToString();
                listenQueue = r["LISTENQUEUE"].ToString();
                sendQueue = r["SENDQUEUE"].ToString();
                connection = new MQConnection(NetOptionIni.MQAddress);
                connection.MessageReceived += OnMessage;
                connection.Listen(sendQueue);
                Send("START", B64(serviceId), B64(serviceName), B64(serviceName));
            }
            Say("TAKEN " + queueId + " " + r["TAXPAYER_ID"] + " " + r["QUESTION"]);
        }

        private static void OnMessage(string queue, string payload)
        {
            string[] f = payload.Split('|');
            switch (f[0])
            {
                case "CHAT":
                case "RECONNECT":
                    Say("CHAT " + UnB64(f[1]).Replace('\n', ' ').Replace('\r', ' ') + (f.Length > 2 ? " [" + (f.Length - 2) + " 张图片]" : ""));
                    break;
                case "FILE":
                    string path = Path.GetFullPath(Path.GetFileName(UnB64(f[1])));
                    File.WriteAllBytes(path, Convert.FromBase64String(f[2]));
                    Say("FILE " + path);
                    break;
                case "CLOSE":
                    EndSession(false);
                    Say("CLOSE");
                    break;
                default:
                    Say(f[0]);
                    break;
            }
        }

        private static void ReadInput()
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                try
                {
                    if (line == "/quit")
                        Environment.Exit(0);
                    lock (gate)
                    {
                        if (queueId == null)
                        {
                            Say("ERROR 尚无纳税人接入");
                            continue;
                        }
                        if (line.StartsWith("/file "))
                        {
                            string path = line.Substring(6).Trim();
                            Send("FILE", B64(Path.GetFileName(path)), Convert.ToBase64String(File.ReadAllBytes(path)));
                        }
                        else if (line == "/remote yes" || line == "/remote no")
                            Send("REMOTEREPLY", line.EndsWith("yes") ? "1" : "0");
                        else if (line == "/remoteclose")
                            Send("REMOTECLOSE");
                        else if (line == "/heart")
                            Send("HEART");
                        else if (line == "/close")
                            EndSession(true);
                        else
                            Send("CHAT", B64(line));
                    }
                    Say("SENT " + line);
                }
                catch (Exception ex)
                {
                    Say("ERROR " + ex.Message);
                }
            }
            Environment.Exit(0);
        }

        /// <summary>
        /// 结束当前会话，回到等待
        /// </summary>
        private static void EndSession(bool notify)
        {
            lock (gate)
            {
                if (queueId == null) return;
                if (notify)
                    Send("CLOSE");
                string msg = string.Empty;
                ServiceHelper.GetWB2005Service(queueId, ref msg);
                connection.Dispose();
                connection = null;
                queueId = null;
            }
        }

        private static void Send(string type, params string[] fields)
        {
            connection.Send(listenQueue, type + (fields.Length > 0 ? "|" + string.Join("|", fields) : ""));
        }

        private static void Say(string line)
        {
            lock (Console.Out)
            {
                Console.WriteLine(line);
                Console.Out.Flush();
            }
        }

        private static string B64(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }

        private static string UnB64(string text)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(text));
        }
    }
}
