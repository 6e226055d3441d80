/*
 * Drives WinForms dialogs inside the test process without the server. FrmSet saves addresses and
 * the autorun flag and runs its connection test against a local TCP listener. FrmNsrSelected
 * reports a chosen row, and FrmDownloaderProcess either finishes or is closed mid-download.
 * FormHelper reaches private controls, fields and handlers by name, and TipCloser gathers the
 * forms' tip messages into Messages so their text can be checked. Settings changed by a test are
 * put back in finally.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using ClientIniHelper;
using IniHelper;
using Microsoft.Win32;
using NSRClientCore;
using NSRClientForm;
using NSRClientGlobal;
using TestSupport;
using Xunit;

namespace Forms.Tests
{
    /// <summary>
    /// 不需要服务器的对话框：设置、纳税人下拉选择、下载进度
    /// </summary>
    public class DialogTests
    {
        [Fact]
        public void SetSavesAddressesAndAutoRun()
        {
            // The shared ini values are captured before any save so finally can restore them.
            string mq = NetOptionIni.MQAddress, server = NetOptionIni.ServerAddress;
            bool autoRun = SysInfoIni.AutoRun;
            try
            {
                using (FrmSet form = new FrmSet())
                using (TipCloser tips = new TipCloser())
                {
                    form.Show();
                    Assert.Equal(new Uri(server).Authority, FormHelper.Get<TextBox>(form, "txtServerAddress").Text);
                    FormHelper.Get<TextBox>(form, "txtMqServer").Text = "127.0.0.1:61699";
                    FormHelper.Get<TextBox>(form, "txtServerAddress").Text = "127.0.0.1:8099";
                    FormHelper.Get<CheckBox>(form, "iisAutoRun").Checked = true;
                    FormHelper.Click(form, "btnSave_Click");

                    Assert.Equal("tcp://127.0.0.1:61699", NetOptionIni.MQAddress);
                    Assert.Equal("http://127.0.0.1:8099", NetOptionIni.ServerAddress);
                    Assert.True(SysInfoIni.AutoRun);
                    // Checking autorun also writes an NSRClient value under the current user's Run
                    // key, and unchecking removes it.
                    Assert.NotNull(RunValue());

                    FormHelper.Get<CheckBox>(form, "iisAutoRun").Checked = false;
                    FormHelper.Click(form, "btnSave_Click");
                    Assert.False(SysInfoIni.AutoRun);
                    Assert.Null(RunValue());
                    // Index 0 is the tip from the first save.
                    Assert.Equal("设置完成，重启后生效", tips.Messages[0]);
                }
            }
            finally
            {
                NetOptionIni.MQAddress = mq;
                NetOptionIni.ServerAddress = server;
                SysInfoIni.AutoRun = autoRun;
            }
        }

        [Fact]
        public void SetServerTestReportsConnectionOnTheFormThread()
        {
            // Port 0 lets the system choose a free port. Start alone lets connections complete
            // into the backlog, so no Accept is needed for the test to succeed.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            using (FrmSet form = new FrmSet())
            using (TipCloser tips = new TipCloser())
            {
                form.Show();
                FormHelper.Get<TextBox>(form, "txtServerAddress").Text = "127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
                FormHelper.Click(form, "btnServerTest_Click");
                // The result arrives on the form thread through its message queue, so messages are
                // pumped for up to 100 × 50 ms, about 5 seconds, or until a tip appears.
                for (int i = 0; i < 100 && tips.Messages.Count == 0; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                // Comparing the whole array also checks that exactly one tip was shown.
                Assert.Equal(new[] { "连接成功" }, tips.Messages.ToArray());
            }
            listener.Stop();
        }

        private static object RunValue()
        {
            // A missing Run key or value both give null, meaning autorun is not registered.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
                return key == null ? null : key.GetValue("NSRClient");
        }

        [Fact]
        public void NsrSelectedRaisesSelectContentWithChosenRow()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(ClientConstant.nsrsbhcol);
            dt.Columns.Add(ClientConstant.nsrmccol);
            dt.Rows.Add("370100000000001", "甲商贸有限公司");
            dt.Rows.Add("370100000000002", "乙科技有限公司");
            using (Label owner = new Label())
            using (FrmNsrSelected form = new FrmNsrSelected())
            {
                string value = null;
                DataRow row = null;
                bool notified = false;
                form.SelectContent += (v, r) => { value = v; row = r; };
                // This sets notified only when SelectContent has already supplied a value, which
                // checks that SelectContent fires first.
                form.NsrSelecteEvent += (o, e) => notified = value != null;
                form.OwnerControl = owner;
                form.SetDataSource(dt);
                form.Display();
                Assert.True(form.isShowed);

                FormHelper.Get<ListBox>(form, "lstNsr").SelectedIndex = 1;
                FormHelper.Click(form, "lstNsr_Click");

                Assert.Equal("370100000000002", value);
                // Same checks that the very DataRow from dt is passed, not a copy.
                Assert.Same(dt.Rows[1], row);
                Assert.True(notified);
                // Choosing a row hides the list, so isShowed turns false.
                Assert.False(form.isShowed);
            }
        }

        [Fact]
        public void DownloaderProcessClosesWithOkWhenDownloadEnds()
        {
            byte[] content = new byte[350 * 1024];
            new Random(7).NextBytes(content);
            string dir = Path.Combine(Path.GetTempPath(), "formstest-" + Guid.NewGuid().ToString("N"));
            HttpListener listener = new HttpListener();
            int port = ServerFixture.FreePort();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            // The listener answers one request with the whole content, whatever path was asked
            // for.
            ThreadPool.QueueUserWorkItem(delegate
            {
                HttpListenerContext ctx = listener.GetContext();
                ctx.Response.ContentLength64 = content.Length;
                ctx.Response.OutputStream.Write(content, 0, content.Length);
                ctx.Response.Close();
            });
            try
            {
                using (Downloader down = new Downloader())
                {
                    down.Init("http://127.0.0.1:" + port + "/pkg.zip", dir);
                    using (FrmDownloaderProcess form = new FrmDownloaderProcess(down))
                    using (System.Windows.Forms.Timer guard = new System.Windows.Forms.Timer { Interval = 20000 })
                    {
                        guard.Tick += delegate { form.Close(); };
                        guard.Start();
                        // OK comes back only when the form ends itself after the download
                        // completes.
                        Assert.Equal(DialogResult.OK, form.ShowDialog());
                    }
                }
                Assert.Equal(content, File.ReadAllBytes(Path.Combine(dir, "pkg.zip")));

                // 下载中关掉对话框：下载线程随之结束，程序不因它崩溃
                ManualResetEvent stalled = new ManualResetEvent(false);
                ThreadPool.QueueUserWorkItem(delegate
                {
                    HttpListenerContext ctx = listener.GetContext();
                    ctx.Response.ContentLength64 = content.Length;
                    ctx.Response.OutputStream.Write(content, 0, 150 * 1024);
                    ctx.Response.OutputStream.Flush();
                    stalled.WaitOne(20000);
                    ctx.Response.Abort();
                });
                Thread thread;
                using (Downloader down = new Downloader())
                {
                    down.Init("http://127.0.0.1:" + port + "/big.zip", dir);
                    using (FrmDownloaderProcess form = new FrmDownloaderProcess(down))
                    using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 })
                    {
                        // Polling every 50 ms and closing only once bytes have arrived makes the
                        // close happen mid-download.
                        closer.Tick += delegate { if (down.CurrentSize > 0) form.Close(); };
                        closer.Start();
                        Assert.Equal(DialogResult.Cancel, form.ShowDialog());
                        // The thread is taken before the form is disposed so it can be joined
                        // afterwards.
                        thread = FormHelper.Get<Thread>(form, "downloadThread");
                    }
                }
                // Releasing the server lets it abort the connection, which ends the download
                // thread's blocked read.
                stalled.Set();
                Assert.True(thread.Join(10000), "下载线程未结束");
                // A cancelled download must leave no file under the final name.
                Assert.False(File.Exists(Path.Combine(dir, "big.zip")));
            }
            finally
            {
                listener.Close();
                if (Directory.Exists(dir))
                    Directory.Delete(dir, true);
            }
        }
    }
}
