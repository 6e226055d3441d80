// 替代品（stand-in）：消息队列客户端库。原程序通过 NetOptionIni.MQAddress（tcp://主机:端口）
// 连接的消息中间件及其客户端库在此不可得；本库按 stubs/MQBroker 的行协议（见 README 的
// “Stand-ins in `stubs/`”一节）向指定队列发送消息、监听队列并把收到的消息交给调用方。
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MQClient
{
    /// <summary>
    /// 收到队列消息
    /// </summary>
    public delegate void MQMessageHandler(string queue, string payload);

    /// <summary>
    /// 与消息代理的一条连接
    /// </summary>
    public class MQConnection : IDisposable
    {
        private readonly TcpClient client;
        private readonly StreamWriter writer;
        private readonly StreamReader reader;
        private readonly object sendLock = new object();
        private volatile bool closed;

        /// <summary>
        /// 收到消息（在接收线程上引发）
        /// </summary>
        public event MQMessageHandler MessageReceived;

        /// <summary>
        /// 连接到消息代理
        /// </summary>
        /// <param name="address">形如"tcp://主机:端口"</param>
        public MQConnection(string address)
        {
            Uri uri = new Uri(address);
            client = new TcpClient(uri.Host, uri.Port);
            NetworkStream stream = client.GetStream();
            UTF8Encoding utf8 = new UTF8Encoding(false);
            writer = new StreamWriter(stream, utf8);
            writer.NewLine = "\n";
            reader = new StreamReader(stream, utf8);
            Thread t = new Thread(ReadLoop);
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>
        /// 向队列发送一条消息（不含换行的文本）
        /// </summary>
        public void Send(string queue, string payload)
        {
            WriteLine("SEND " + queue + " " + payload);
        }

        /// <summary>
        /// 监听队列：队列中已有和以后到达的消息都交给本连接
        /// </summary>
        public void Listen(string queue)
        {
            WriteLine("LISTEN " + queue);
        }

        /// <summary>
        /// 停止监听队列
        /// </summary>
        public void Unlisten(string queue)
        {
            WriteLine("UNLISTEN " + queue);
        }

        private void WriteLine(string line)
        {
            if (line.IndexOf('\n') >= 0 || line.IndexOf('\r') >= 0)
                throw new ArgumentException("消息中不能有换行");
            lock (sendLock)
            {
                writer.WriteLine(line);
                writer.Flush();
            }
        }

        private void ReadLoop()
        {
            try
            {
                string line;
                while (!closed && (line = reader.ReadLine()) != null)
                {
                    string[] parts = line.Split(new char[] { ' ' }, 3);
                    if (parts.Length == 3 && parts[0] == "MSG" && MessageReceived != null)
                        MessageReceived(parts[1], parts[2]);
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
        }

        public void Dispose()
        {
            closed = true;
            client.Close();
        }
    }
}
