// 测试辅助：替代服务器（bin/TaxServer.exe，stubs/server）、调用窗体自己的事件处理方法、自动关闭模式提示框
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IniHelper;

namespace Account.Tests
{
    /// <summary>
    /// 在空闲端口启动替代服务器，NetOptionIni.ServerAddress 指向它
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        private readonly Process _server;
        private readonly string _oldAddress;

        public ServerFixture()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _server = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Dir, "TaxServer.exe") + "\" " + port)
            { UseShellExecute = false, WorkingDirectory = Dir });
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            _oldAddress = NetOptionIni.ServerAddress;
            NetOptionIni.ServerAddress = "http://127.0.0.1:" + port + "/";
        }

        /// <summary>替代服务器发给该手机的最后一个短信验证码（它记在 bin/sms.txt）</summary>
        public static string SmsCode(string phone)
        {
            return File.ReadAllLines(Path.Combine(Dir, "sms.txt")).Last(l => l.StartsWith(phone + "\t")).Split('\t')[1];
        }

        public void Dispose()
        {
            NetOptionIni.ServerAddress = _oldAddress;
            if (!_server.HasExited)
                _server.Kill();
            _server.WaitForExit();
        }
    }

    internal static class UI
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>调用控件的事件处理方法（sender, EventArgs）</summary>
        public static void Click(object control, string handler)
        {
            control.GetType().GetMethod(handler, Any).Invoke(control, new object[] { control, EventArgs.Empty });
        }

        /// <summary>读控件的私有字段</summary>
        public static T Get<T>(object control, string field)
        {
            return (T)control.GetType().GetField(field, Any).GetValue(control);
        }

        /// <summary>处理消息直到条件成立（至多 10 秒）</summary>
        public static bool WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }
    }

    /// <summary>
    /// 在当前线程上定时关闭模式提示框（FrmTip、MessageBox），记下提示文字；可为其他模式窗体指定处理
    /// </summary>
    internal sealed class TipCloser : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 50 };

        public TipCloser(Action<Form> other = null)
        {
            _timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                {
                    if (f is Obrabex.Library.Control.FrmTip)
                        Messages.Add(f.Controls.Find("lblMsg", true)[0].Text);
                    else if (f.GetType().Name == "MessageBoxForm")
                        Messages.Add(UI.Get<string>(f, "msgbox_text"));
                    else if (other != null)
                    {
                        other(f);
                        continue;
                    }
                    f.Close();
                }
            };
            _timer.Start();
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }
}
