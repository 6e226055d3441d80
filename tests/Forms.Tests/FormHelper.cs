// 测试辅助：调用窗体自己的私有事件处理方法、读私有控件、自动关闭模式提示框、启动替代服务器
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
using Obrabex.Library.Control;

namespace Forms.Tests
{
    internal static class FormHelper
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>调用窗体的事件处理方法（sender, EventArgs）</summary>
        public static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>读窗体的私有字段（控件）</summary>
        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, Any).GetValue(form);
        }
    }

    /// <summary>
    /// 在当前线程上定时关闭弹出的提示框（FrmTip 模式显示），记下提示文字
    /// </summary>
    internal sealed class TipCloser : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 50 };

        public TipCloser()
        {
            _timer.Tick += delegate
            {
                foreach (FrmTip tip in Application.OpenForms.OfType<FrmTip>().Where(f => f.Visible).ToList())
                {
                    Messages.Add(tip.Controls.Find("lblMsg", true)[0].Text);
                    tip.Close();
                }
            };
            _timer.Start();
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }

    /// <summary>
    /// 在空闲端口启动替代服务器 bin/TaxServer.exe（stubs/server），NetOptionIni.ServerAddress 指向它
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        private readonly Process _server;
        private readonly string _oldAddress;

        public ServerFixture()
        {
            int port = new TcpListenerProbe().Stop();
            string dir = Path.GetDirectoryName(typeof(ServerFixture).Assembly.Location);
            _server = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "TaxServer.exe") + "\" " + port)
            { UseShellExecute = false, WorkingDirectory = dir });
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            _oldAddress = NetOptionIni.ServerAddress;
            NetOptionIni.ServerAddress = "http://127.0.0.1:" + port + "/";
        }

        public void Dispose()
        {
            NetOptionIni.ServerAddress = _oldAddress;
            if (!_server.HasExited)
                _server.Kill();
            _server.WaitForExit();
        }
    }

    /// <summary>在空闲端口上监听的TCP端口</summary>
    internal sealed class TcpListenerProbe
    {
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        public readonly int Port;

        public TcpListenerProbe()
        {
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
        }

        public int Stop()
        {
            _listener.Stop();
            return Port;
        }
    }
}
