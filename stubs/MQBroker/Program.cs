// 替代品（stand-in）：消息中间件（NetOptionIni.MQAddress 所指的代理）。在 127.0.0.1 上保存具名队列，
// 把放进队列的消息交给监听该队列的连接；无人监听时消息留在队列里，直到有人监听。
// 行协议（UTF-8，每行以 \n 结束）：
//   客户端→代理  LISTEN <队列> | UNLISTEN <队列> | SEND <队列> <内容>
//   代理→客户端  MSG <队列> <内容>
// 同一队列有多个监听者时轮流交付，每条消息只交给一个监听者。
// 用法：mono MQBroker.exe [端口]（默认 61616）
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MQBroker
{
    public class Program
    {
        private static readonly object gate = new object();
        private static readonly Dictionary<string, Queue<string>> queues = new Dictionary<string, Queue<string>>();
        private static readonly Dictionary<string, List<Connection>> listeners = new Dictionary<string, List<Connection>>();

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 61616;
            TcpListener server = new TcpListener(IPAddress.Loopback, port);
            server.Start();
            Console.WriteLine("MQBroker listening on 127.0.0.1:" + port);
            while (true)
            {
                Connection c = new Connection(server.AcceptTcpClient());
                Thread t = new Thread(c.Run);
                t.IsBackground = true;
                t.Start();
            }
        }

        private static void Put(string queue, string payload)
        {
            lock (gate)
            {
                List<Connection> list;
                if (listeners.TryGetValue(queue, out list) && list.Count > 0)
                {
                    Connection c = list[0];
                    list.RemoveAt(0);
                    list.Add(c);
                    c.Deliver(queue, payload);
                    return;
                }
                Queue<string> q;
                if (!queues.TryGetValue(queue, out q))
                    queues[queue] = q = new Queue<string>();
                q.Enqueue(payload);
            }
        }

        private static void Listen(Connection c, string queue)
        {
            lock (gate)
            {
                List<Connection> list;
                if (!listeners.TryGetValue(queue, out list))
                    listeners[queue] = list = new List<Connection>();
                if (!list.Contains(c))
                    list.Add(c);
                Queue<string> q;
                if (queues.TryGetValue(queue, out q))
                {
                    while (q.Count > 0)
                        c.Deliver(queue, q.Dequeue());
                    queues.Remove(queue);
                }
            }
        }

        private static void Unlisten(Connection c, string queue)
        {
            lock (gate)
            {
                List<Connection> list;
                if (listeners.TryGetValue(queue, out list))
                    list.Remove(c);
            }
        }

        private static void Drop(Connection c)
        {
            lock (gate)
            {
                foreach (List<Connection> list in listeners.Values)
                    list.Remove(c);
            }
        }

        private class Connection
        {
            private readonly TcpClient client;
            private readonly StreamWriter writer;

            public Connection(TcpClient client)
            {
                this.client = client;
                writer = new StreamWriter(client.GetStream(), new UTF8Encoding(false));
                writer.NewLine = "\n";
            }

            public void Deliver(string queue, string payload)
            {
                try
                {
                    writer.WriteLine("MSG " + queue + " " + payload);
                    writer.Flush();
                }
                catch (IOException) { }
                catch (ObjectDisposedException) { }
            }

            public void Run()
            {
                try
                {
                    StreamReader reader = new StreamReader(client.GetStream(), new UTF8Encoding(false));
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        string[] parts = line.Split(new char[] { ' ' }, 3);
                        if (parts[0] == "SEND" && parts.Length == 3)
                            Put(parts[1], parts[2]);
                        else if (parts[0] == "LISTEN" && parts.Length == 2)
                            Listen(this, parts[1]);
                        else if (parts[0] == "UNLISTEN" && parts.Length == 2)
                            Unlisten(this, parts[1]);
                    }
                }
                catch (IOException) { }
                finally
                {
                    Drop(this);
                    client.Close();
                }
            }
        }
    }
}
