// 测试辅助：把页面放进窗体、调用页面自己的事件处理方法、读私有控件、等待、
// 代为应答页面弹出的提示框和对话框、记下切换到的工作区页面、启动替代服务器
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
using System.Xml.Linq;
using IniHelper;
using NSRClientGlobal;
using Obrabex.Library.Control;

namespace UCForm.Tests
{
    internal static class Page
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>把页面放进一个显示出来的窗体（页面用 Invoke 时需要句柄）</summary>
        public static Form Host(Control page)
        {
            Form form = new Form();
            form.Controls.Add(page);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>调用页面的事件处理方法（sender, EventArgs）</summary>
        public static void Click(object page, string handler)
        {
            page.GetType().GetMethod(handler, Any).Invoke(page, new object[] { page, EventArgs.Empty });
        }

        /// <summary>读页面的私有字段</summary>
        public static T Get<T>(object page, string field)
        {
            return (T)page.GetType().GetField(field, Any).GetValue(page);
        }

        /// <summary>处理消息直到条件成立或超时（秒）</summary>
        public static bool Until(Func<bool> done, int seconds = 20)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        /// <summary>页面中（含子控件）全部 Label 的文字</summary>
        public static string Texts(Control c)
        {
            return string.Join("|", c.Controls.Cast<Control>().Select(x => (x is Label ? x.Text : "") + Texts(x)).Where(s => s != ""));
        }
    }

    /// <summary>
    /// 在界面线程上定时应答弹出的窗体（放页面的窗体与加载提示除外）：记下类型与文字，
    /// 是/否提示框按 Answer 回答，有 Act 的类型交给 Act，其余以 OK 关闭
    /// </summary>
    internal sealed class Dialogs : IDisposable
    {
        public readonly List<string> Shown = new List<string>();
        public DialogResult Answer = DialogResult.No;
        public readonly Dictionary<Type, Action<Form>> Act = new Dictionary<Type, Action<Form>>();
        private readonly HashSet<Form> _seen = new HashSet<Form>();
        private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 50 };

        public Dialogs()
        {
            // 之前已打开的窗体（别的测试留下的）不算
            foreach (Form f in Application.OpenForms) _seen.Add(f);
            _timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !_seen.Contains(f) && !(f is FormLoading) && f.GetType() != typeof(Form)).ToList())
                {
                    _seen.Add(f);
                    Shown.Add(f.GetType().Name + ":" + Page.Texts(f));
                    if (Act.ContainsKey(f.GetType())) Act[f.GetType()](f);
                    else if (f is FrmTipForYesNo) f.DialogResult = Answer;
                    else if (f.Modal) f.DialogResult = DialogResult.OK;
                    else f.Close();
                }
            };
            _timer.Start();
        }

        public string All { get { return string.Join("\n", Shown); } }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }

    /// <summary>记下经 MessageProcess.NotifyChangeWorkare 切换到的页面</summary>
    internal sealed class Workarea : IDisposable
    {
        public readonly List<Control> Pages = new List<Control>();

        public Workarea()
        {
            MessageProcess.ChangeWorkareEvent += OnChange;
        }

        private void OnChange(object o, EventArgs e)
        {
            Pages.Add((Control)o);
        }

        public void Dispose()
        {
            MessageProcess.ChangeWorkareEvent -= OnChange;
        }
    }

    /// <summary>
    /// 在空闲端口启动替代服务器（stubs/server）的一份副本，NetOptionIni.ServerAddress 指向它；
    /// 副本的种子数据多 6 个“安全知识”视频，这类视频便有 7 个，超过一页（6 个）
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        private readonly Process _server;
        private readonly string _oldAddress;
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "ucform-server-" + Guid.NewGuid().ToString("N"));
        public readonly string Files;

        public ServerFixture()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(_dir);
            Files = Path.Combine(_dir, "TaxServerFiles");
            File.Copy(Path.Combine(bin, "TaxServer.exe"), Path.Combine(_dir, "TaxServer.exe"));
            XDocument seed = XDocument.Load(Path.Combine(bin, "TaxServerData.xml"));
            for (int i = 4; i <= 9; i++)
                seed.Root.Add(new XElement("video", new XAttribute("S_VIDEOID", "V" + i), new XAttribute("S_VIDEONAME", "安全课程" + i),
                    new XAttribute("I_VIDEOLEVEL", "1"), new XAttribute("VIDEONUM", "0"), new XAttribute("S_VIDEOPICURL", "images/video.png"),
                    new XAttribute("D_UPDATETIME", "2026-01-0" + i), new XAttribute("TYPE", "安全知识")));
            seed.Save(Path.Combine(_dir, "TaxServerData.xml"));

            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(_dir, "TaxServer.exe") + "\" " + port)
            { UseShellExecute = false, WorkingDirectory = _dir };
            start.EnvironmentVariables["MONO_PATH"] = bin;
            _server = Process.Start(start);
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
            Directory.Delete(_dir, true);
        }
    }
}
