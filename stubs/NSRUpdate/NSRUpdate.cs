// 替代品（stand-in）：厂商的升级程序 NSRUpdate.exe（不在此），按调用方（设置窗口 FrmSet.BeginUpdater、
// 启动时的 Bootstrap.CheckForUpdates）给的参数写成：
// mono bin/NSRUpdate.exe <主程序路径> <新版本> <包名1&包名2…> <包路径1&包路径2…>
// 逐个下载更新包（相对路径按旁边 NetOption.ini 的 ServerAddress 补全），zip 包就地解压到程序目录，
// 其他文件直接放进程序目录，然后重新启动主程序。
using System;
using System.Diagnostics;
using System.IO;
using Ionic.Zip;
using NSRClientCore;

namespace NSRUpdate
{
    public class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.WriteLine("用法：NSRUpdate.exe <主程序路径> <新版本> <包名&…> <包路径&…>");
                return 1;
            }
            string mainFile = args[0];
            string programDir = Path.GetDirectoryName(Path.GetFullPath(mainFile));
            string downloadDir = Path.Combine(Path.GetTempPath(), "NSRUpdate");
            Console.WriteLine("升级到版本 " + args[1]);
            foreach (string pkgPath in args[3].Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string file;
                using (Downloader downloader = new Downloader())
                {
                    downloader.Init(pkgPath, downloadDir);
                    while (!downloader.IsFinished)
                        downloader.Download();
                    file = Path.Combine(downloadDir, Path.GetFileName(pkgPath));
                }
                if (Path.GetExtension(file).Equals(".zip", StringComparison.OrdinalIgnoreCase))
                {
                    using (ZipFile zip = ZipFile.Read(file))
                        zip.ExtractAll(programDir, ExtractExistingFileAction.OverwriteSilently);
                }
                else
                    File.Copy(file, Path.Combine(programDir, Path.GetFileName(file)), true);
                File.Delete(file);
                Console.WriteLine("已更新：" + pkgPath);
            }
            Process.Start(mainFile);
            return 0;
        }
    }
}
