// 测试辅助：替代服务器与消息中间件、命令行顾问进程、自动应答各种模式对话框、抽取消息
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CSharpWin_JD.CaptureImage;
using IniHelper;
using NSRClientForm;
using NSRClientGlobal;
using Obrabex.Library.Control;
using Xunit;

namespace Chat.Tests
{
    internal static class Ui
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        public static readonly string Dir = Path.GetDirectoryName(typeof(Ui).Assembly.Location);

        /// <summary>调用窗体自己的事件处理方法</summary>
        public static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>读私有字段</summary>
        public static T Get<T>(object obj, string field)
        {
            return (T)obj.GetType().GetField(field, Any).GetValue(obj);
        }

        /// <summary>调用受保护的方法（如 OnClick、OnMouseDown）</summary>
        public static void Call(object obj, string method, params object[] args)
        {
            obj.GetType().GetMethod(method, Any).Invoke(obj, args);
        }

        /// <summary>处理消息直到条件成立（最多15秒）</summary>
        public static void Pump(Func<bool> done, string what)
        {
            DateTime end = DateTime.Now.AddSeconds(15);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "等待超时：" + what);
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public static Process Start(string exe, string args, string workDir)
        {
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(Dir, exe) + "\" " + args);
            info.UseShellExecute = false;
            info.WorkingDirectory = workDir;
            info.RedirectStandardInput = true;
            info.RedirectStandardOutput = true;
            info.StandardOutputEncoding = Encoding.UTF8;
            return Process.Start(info);
        }

        public static void WaitPort(int port)
        {
            for (int i = 0; i < 150; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
        }
    }

    /// <summary>
    /// 在空闲端口启动替代服务器与消息中间件，NetOption.ini 指向它们；app 设置中的媒体服务器指向本机
    /// </summary>
    public sealed class ChatFixture : IDisposable
    {
        private readonly Process server, broker;
        private readonly string oldServer, oldMq;

        public ChatFixture()
        {
            int sp = Ui.FreePort(), mp = Ui.FreePort();
            server = Ui.Start("TaxServer.exe", sp.ToString(), Ui.Dir);
            broker = Ui.Start("MQBroker.exe", mp.ToString(), Ui.Dir);
            Ui.WaitPort(sp);
            Ui.WaitPort(mp);
            oldServer = NetOptionIni.ServerAddress;
            oldMq = NetOptionIni.MQAddress;
            NetOptionIni.ServerAddress = "http://127.0.0.1:" + sp + "/";
            NetOptionIni.MQAddress = "tcp://127.0.0.1:" + mp;
            // 运行器进程的配置里没有程序的 app 设置：补上媒体服务器（本机）
            NameValueCollection settings = ConfigurationManager.AppSettings;
            FieldInfo ro = typeof(NameObjectCollectionBase).GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .First(f => f.FieldType == typeof(bool) && f.Name.ToLower().Contains("readonly"));
            ro.SetValue(settings, false);
            settings["MediaServerIP"] = "127.0.0.1";
            settings["MediaServerPort"] = "4530";
        }

        public void Dispose()
        {
            NetOptionIni.ServerAddress = oldServer;
            NetOptionIni.MQAddress = oldMq;
            foreach (Process p in new[] { server, broker })
            {
                if (!p.HasExited) p.Kill();
                p.WaitForExit();
            }
        }
    }

    /// <summary>
    /// 命令行顾问（stubs/Adviser）进程：发命令，等输出行
    /// </summary>
    internal sealed class AdviserProcess : IDisposable
    {
        private readonly Process process;
        private readonly List<string> lines = new List<string>();
        public readonly string WorkDir;

        public AdviserProcess(string account)
        {
            WorkDir = Path.Combine(Path.GetTempPath(), "adviser-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(WorkDir);
            process = Ui.Start("Adviser.exe", account + " 123456", WorkDir);
            process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
            process.BeginOutputReadLine();
        }

        public void Send(string line)
        {
            process.StandardInput.WriteLine(line);
            process.StandardInput.Flush();
        }

        /// <summary>处理窗体消息，直到顾问输出以 prefix 开头的一行，返回该行</summary>
        public string WaitLine(string prefix)
        {
            string found = null;
            Ui.Pump(() => { lock (lines) found = lines.FirstOrDefault(l => l.StartsWith(prefix)); return found != null; },
                "顾问输出 " + prefix);
            lock (lines) lines.Remove(found);
            return found;
        }

        public void Dispose()
        {
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
            Directory.Delete(WorkDir, true);
        }
    }

    /// <summary>
    /// 定时应答模式对话框：提示框记下并关闭，是否框答“是”，MessageBox 点 Yes，
    /// 文件对话框填入 FilePath 后确定，截屏窗体拖出 (10,10)-(60,50)
    /// </summary>
    internal sealed class DialogAnswerer : IDisposable
    {
        public readonly List<string> Tips = new List<string>();
        public string FilePath;
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        private bool busy;

        public DialogAnswerer()
        {
            timer.Tick += delegate
            {
                if (busy) return;
                busy = true;
                try
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible).ToList())
                        Answer(f);
                }
                finally { busy = false; }
            };
            timer.Start();
        }

        private void Answer(Form f)
        {
            if (f is FrmTipForYesNo)
                f.DialogResult = DialogResult.Yes;
            else if (f is FrmTip)
            {
                Tips.Add(f.Controls.Find("lblMsg", true)[0].Text);
                f.Close();
            }
            else if (f is CaptureImageTool)
            {
                Ui.Call(f, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                Ui.Call(f, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 60, 50, 0));
                Ui.Call(f, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 60, 50, 0));
            }
            else if (f.GetType().FullName.Contains("MessageBox"))
                All<Button>(f).First(b => b.Text == "Yes").PerformClick();
            else if (f.GetType().FullName.Contains("CommonDialog") && FilePath != null)
            {
                All<ComboBox>(f).First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox)).Text = FilePath;
                FilePath = null;
                All<Button>(f).First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            }
        }

        private static IEnumerable<T> All<T>(Control c)
        {
            foreach (Control x in c.Controls)
            {
                if (x is T) yield return (T)(object)x;
                foreach (T y in All<T>(x)) yield return y;
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
