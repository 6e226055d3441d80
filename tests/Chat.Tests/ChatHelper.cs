// 测试辅助：替代服务器与消息中间件、命令行顾问进程、自动应答各种模式对话框、抽取消息
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CSharpWin_JD.CaptureImage;
using IniHelper;
using NSRClientForm;
using NSRClientGlobal;
using Obrabex.Library.Control;
using TestSupport;

namespace Chat.Tests
{
    /// <summary>
    /// 在空闲端口启动替代服务器与消息中间件，NetOption.ini 指向它们；app 设置中的媒体服务器指向本机
    /// </summary>
    public sealed class ChatFixture : IDisposable
    {
        /// <summary>
        /// Created with this fixture and disposed after the broker has stopped.
        /// </summary>
        private readonly ServerFixture server = new ServerFixture();
        private readonly Process broker;
        private readonly string oldMq;

        /// <summary>
        /// Starts the broker on a free port and waits until it accepts connections before pointing
        /// MQAddress at it, keeping the old address for Dispose. AppSettings is read-only in the
        /// test runner, so the first private bool field whose name contains readonly is cleared
        /// through reflection, which lets the media server keys be written.
        /// </summary>
        public ChatFixture()
        {
            int mp = ServerFixture.FreePort();
            broker = ServerFixture.StartProgram("MQBroker.exe", mp.ToString(), ServerFixture.Dir, true);
            ServerFixture.WaitForListener(mp);
            oldMq = NetOptionIni.MQAddress;
            NetOptionIni.MQAddress = "tcp://127.0.0.1:" + mp;
            // 运行器进程的配置里没有程序的 app 设置：补上媒体服务器（本机）
            NameValueCollection settings = ConfigurationManager.AppSettings;
            FieldInfo ro = typeof(NameObjectCollectionBase).GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .First(f => f.FieldType == typeof(bool) && f.Name.ToLower().Contains("readonly"));
            ro.SetValue(settings, false);
            settings["MediaServerIP"] = "127.0.0.1";
            settings["MediaServerPort"] = "4530";
        }

        /// <summary>
        /// Restores the broker address, kills the broker if it is still running and waits for it to
        /// exit, then shuts down the server.
        /// </summary>
        public void Dispose()
        {
            NetOptionIni.MQAddress = oldMq;
            if (!broker.HasExited) broker.Kill();
            broker.WaitForExit();
            server.Dispose();
        }
    }

    /// <summary>
    /// 命令行顾问（stubs/Adviser）进程：发命令，等输出行
    /// </summary>
    internal sealed class AdviserProcess : IDisposable
    {
        private readonly Process process;
        /// <summary>
        /// Filled by the output event, which runs on another thread, so every access locks it.
        /// </summary>
        private readonly List<string> lines = new List<string>();
        public readonly string WorkDir;

        /// <summary>
        /// Each adviser gets its own temporary work directory and is started with the account and
        /// the password 123456. Output is read line by line once the handler is attached; null data
        /// marks the end of the stream and is skipped.
        /// </summary>
        public AdviserProcess(string account)
        {
            WorkDir = Path.Combine(Path.GetTempPath(), "adviser-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(WorkDir);
            process = ServerFixture.StartProgram("Adviser.exe", account + " 123456", WorkDir, true);
            process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
            process.BeginOutputReadLine();
        }

        public void Send(string line)
        {
            // Flushed at once so the adviser sees the command without waiting for the buffer to
            // fill.
            process.StandardInput.WriteLine(line);
            process.StandardInput.Flush();
        }

        /// <summary>处理窗体消息，直到顾问输出以 prefix 开头的一行，返回该行</summary>
        public string WaitLine(string prefix)
        {
            // Pump keeps window messages flowing while polling, since the chat window must keep
            // handling broker traffic. The matched line is removed, so a second wait on the same
            // prefix returns the next such line, not this one.
            string found = null;
            FormHelper.Pump(() => { lock (lines) found = lines.FirstOrDefault(l => l.StartsWith(prefix)); return found != null; },
                "顾问输出 " + prefix);
            lock (lines) lines.Remove(found);
            return found;
        }

        /// <summary>
        /// Waits for exit before deleting the work directory, so the process no longer holds files
        /// there.
        /// </summary>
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
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, also inside modal dialog loops, which is
        /// what lets it answer dialogs that block the test.
        /// </summary>
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>
        /// Stops a tick from re-entering when answering a dialog pumps messages and the next tick
        /// fires before the previous one is done.
        /// </summary>
        private bool busy;

        public DialogAnswerer()
        {
            timer.Tick += delegate
            {
                if (busy) return;
                busy = true;
                try
                {
                    // Snapshot with ToList because closing a form changes OpenForms during the
                    // loop.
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
                // Drags from (10,10) to (60,50), a selection 50 wide and 40 high.
                FormHelper.Call(f, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                FormHelper.Call(f, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 60, 50, 0));
                FormHelper.Call(f, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 60, 50, 0));
            }
            else if (f.GetType().FullName.Contains("MessageBox"))
                All<Button>(f).First(b => b.Text == "Yes").PerformClick();
            else if (f.GetType().FullName.Contains("CommonDialog") && FilePath != null)
            {
                // The editable plain ComboBox is taken as the file name box. FilePath is then
                // cleared so one path answers only one dialog.
                All<ComboBox>(f).First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox)).Text = FilePath;
                FilePath = null;
                All<Button>(f).First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            }
        }

        /// <summary>
        /// Depth-first walk that yields each control before its descendants.
        /// </summary>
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
