// 测试夹具（各测试项目共用）：在空闲端口以付费的测试数据启动替代服务器 bin/TaxServer.exe（stubs/server），并把 NetOptionIni.ServerAddress 指向它；
// 以及启动 bin 下其他替代程序（消息中间件、顾问）所用的端口与进程方法
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using IniHelper;

namespace TestSupport
{
    /// <summary>
    /// 在空闲端口启动替代服务器，NetOptionIni.ServerAddress 指向它
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        /// <summary>程序目录（bin/），替代程序与其数据文件都在这里</summary>
        public static readonly string Dir = Path.GetDirectoryName(typeof(ServerFixture).Assembly.Location);
        /// <summary>
        /// This is the TaxServer.exe process. It is killed if still running and waited for in
        /// Dispose.
        /// </summary>
        private readonly Process _server;
        /// <summary>
        /// The ServerAddress that was set before this fixture changed it; Dispose restores it.
        /// </summary>
        private readonly string _oldAddress;
        /// <summary>
        /// A temporary copy of the server data with this fixture's changes. The server reads it,
        /// and Dispose deletes it.
        /// </summary>
        private readonly string _paidData = Path.GetTempFileName();

        public ServerFixture()
        {
            int port = FreePort();
            WritePaidData(_paidData);
            // The port is the first argument and the quoted data path the second. redirect is
            // false, so the server's output stays on the console.
            _server = StartProgram("TaxServer.exe", port + " \"" + _paidData + "\"", Dir, false);
            WaitForListener(port);
            _oldAddress = NetOptionIni.ServerAddress;
            // ServerAddress is switched only after the port accepts connections.
            NetOptionIni.ServerAddress = "http://127.0.0.1:" + port + "/";
        }

        /// <summary>
        /// 付费的测试数据（只在测试里）：出厂种子没有任何购买；这里第一户的服务包有效到 2099-12-31（其一为 VIP 包），
        /// VIP 已开通、剩 30 天，专家咨询 5 次
        /// </summary>
        private static void WritePaidData(string path)
        {
            XmlDocument seed = new XmlDocument();
            seed.Load(Path.Combine(Dir, "TaxServerData.xml"));
            // Only the taxpayer element whose TAXPAYER_ID attribute matches is changed.
            XmlElement first = (XmlElement)seed.SelectSingleNode("data/taxpayer[@TAXPAYER_ID='91110000000000001X']");
            foreach (XmlElement pkg in first.SelectNodes("pkg"))
            {
                // Every pkg under that taxpayer gets the same expiry and an EXPIRE_FLAG of 0.
                pkg.SetAttribute("PKG_EXPIRE_DATE", "2099-12-31");
                pkg.SetAttribute("EXPIRE_FLAG", "0");
            }
            first.SetAttribute("VIPSTATE", "1");
            first.SetAttribute("VIPTIME", "30");
            first.SetAttribute("ZJCOUNT", "5");
            seed.Save(path);
        }

        /// <summary>替代服务器发给该手机的最后一个短信验证码（它记在 bin/sms.txt）</summary>
        public static string SmsCode(string phone)
        {
            // Each sms.txt line is phone, tab, code. The last line for the phone wins. The tab in
            // the prefix stops a shorter number from matching the start of a longer one.
            return File.ReadAllLines(Path.Combine(Dir, "sms.txt")).Last(l => l.StartsWith(phone + "\t")).Split('\t')[1];
        }

        /// <summary>本机一个空闲的 TCP 端口</summary>
        public static int FreePort()
        {
            // Port 0 makes the system pick a free port. Stop releases it so the caller can hand it
            // to another process.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>用 mono 在 workDir 中启动 bin 下的程序；redirect 时接管它的标准输入与输出（UTF-8）</summary>
        public static Process StartProgram(string exe, string args, string workDir, bool redirect)
        {
            // The program path is quoted, but args are appended as given. Callers quote their own
            // paths, as the constructor does for the data file.
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(Dir, exe) + "\" " + args);
            info.UseShellExecute = false;
            info.WorkingDirectory = workDir;
            if (redirect)
            {
                info.RedirectStandardInput = true;
                info.RedirectStandardOutput = true;
                info.StandardOutputEncoding = Encoding.UTF8;
            }
            return Process.Start(info);
        }

        /// <summary>等到本机该端口接受连接（至多 15 秒）</summary>
        public static void WaitForListener(int port)
        {
            // 150 tries with a 100 ms pause between failures is about 15 seconds. If no try
            // connects, the loop ends without an error.
            for (int i = 0; i < 150; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
        }

        public void Dispose()
        {
            // The address is restored first. The process is awaited before the data file is
            // deleted.
            NetOptionIni.ServerAddress = _oldAddress;
            if (!_server.HasExited)
                _server.Kill();
            _server.WaitForExit();
            File.Delete(_paidData);
        }
    }
}
