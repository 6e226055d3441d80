// 测试夹具：在空闲端口启动替代服务器 bin/TaxServer.exe（stubs/server），并把 NetOptionIni.ServerAddress 指向它
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using IniHelper;

namespace Server.Tests
{
    public class ServerFixture : IDisposable
    {
        private readonly Process _server;
        private readonly string _oldAddress;
        public readonly string Dir = Path.GetDirectoryName(typeof(ServerFixture).Assembly.Location);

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

        public void Dispose()
        {
            NetOptionIni.ServerAddress = _oldAddress;
            if (!_server.HasExited)
                _server.Kill();
            _server.WaitForExit();
        }
    }
}
