/*
 * Starts the Windows Forms client and decides who it runs for before the main window opens. Main
 * sets up the UI and exception handlers and exits if another copy is running. It stops a matching
 * updater process and moves staged files into the base directory. CheckForUpdates may hand off to
 * the updater and end the process. Main then tries TryLoginWithUkey and falls back to
 * TryLoadTaxpayer, and exits if both fail. Those methods fill static ClientConstant and Blackboard
 * fields, which Main reads later (Blackboard.RunType) before it hands args to FrmClientMain.
 */
namespace Launcher {
    using CommonMethod;
    using MessageCenter;
    using NSRClientCore;
    using NSRClientForm;
    using NSRClientGlobal;
    using ServerCommunication;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml;
    using Obrabex.Library.Common;
    using Obrabex.Library.Control;

    /// <summary>
    /// Holds the startup sequence as static methods, so all state between steps passes through
    /// ClientConstant, Blackboard and ClientIniHelper rather than through instance fields.
    /// </summary>
    internal static class Bootstrap
    {
        private static IntPtr mutexHandle = IntPtr.Zero;

        /// <summary>
        /// STAThread is required because Windows Forms dialogs and Application.Run need a
        /// single-threaded apartment on the startup thread. Each step that can end the program
        /// calls Environment.Exit(0), so later steps only run when every earlier gate passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), STAThread]
        private static void Main(params string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Both handlers are attached before any other work, so an exception thrown by any
            // later startup step reaches them.
            Application.ThreadException += OnThreadException;
            AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
            // Runs before any file or update work, so a second copy exits without touching the
            // update directory that the first copy may be using.
            EnsureSingleInstance(args);
            // Lists every running process with the name resolved from 2912. Only those whose
            // executable path equals the updater path built below are killed.
            Process[] updaters = Process.GetProcessesByName(StringResolver.StringDecoder.eGImEC3vZe(2912));
            for (int i = 0; i < updaters.Length; i++)
            {
                Process updater = updaters[i];
                try
                {
                    try
                    {
                        // Reading MainModule can throw for processes the caller may not inspect or
                        // that have already exited. The empty catch skips such a process and moves
                        // on to the next.
                        if (Path.Combine(SysConstant.DirectoryCurrent, StringResolver.StringDecoder.eGImEC3vZe(426)) == updater.MainModule.FileName)
                        {
                            updater.Kill();
                            updater.Close();
                        }
                    }
                    catch
                    {
                    }
                }
                finally
                {
                    // The finally releases each Process handle even when the path check or Kill
                    // threw.
                    updater.Close();
                }
            }

            // Staging directory under the application base. CheckForUpdates deletes and rebuilds
            // the same path, and here its leftover files are applied on the next start.
            String updateDirectory = AppDomain.CurrentDomain.BaseDirectory + StringResolver.StringDecoder.eGImEC3vZe(360);
            if (Directory.Exists(updateDirectory))
            {
                String[] files = Directory.GetFiles(updateDirectory);
                if (files.Length > 0)
                {
                    for (int i = 0; i < files.Length; i++)
                    {
                        String file = files[i];
                        try
                        {
                            // The target name is the text after the last occurrence of the
                            // separator string from 2934. If staged/x.dll is found, base/x.dll is
                            // overwritten, then the staged copy is deleted. A failure shows a
                            // warning and the loop continues with the next file.
                            File.Copy(file, AppDomain.CurrentDomain.BaseDirectory + file.Substring(file.LastIndexOf(StringResolver.StringDecoder.eGImEC3vZe(2934)) + 1), true);
                            File.Delete(file);
                        }
                        catch (Exception ex)
                        {
                            FrmTip.Show(StringResolver.StringDecoder.eGImEC3vZe(388), StringResolver.StringDecoder.eGImEC3vZe(2940) + ex.Message, ex.StackTrace, TipType.Warning);
                        }
                    }
                    // The directory is removed only when every file was moved. Any file that
                    // failed keeps it for another try at the next start. An empty directory is
                    // left in place because of the files.Length > 0 guard.
                    if (Directory.GetFiles(updateDirectory).Length == 0)
                        Directory.Delete(updateDirectory, true);
                }
            }

            // Must run before login: if an update is accepted or forced, the process exits here
            // and no login is attempted.
            CheckForUpdates();
            bool loaded = false;
            // The USB key login is tried first. TryLoadTaxpayer runs only when it returns false,
            // and either success leaves the chosen identity in ClientConstant.
            loaded = TryLoginWithUkey();
            if (!loaded)
            {
                loaded = TryLoadTaxpayer();
            }
            if (!loaded)
            {
                // Reached only when both paths returned false. The tip is shown, then the process
                // ends with exit code 0.
                FrmTip.Show(StringResolver.StringDecoder.eGImEC3vZe(388), StringResolver.StringDecoder.eGImEC3vZe(2970), TipType.Error);
                Environment.Exit(0);
            }

            // Proxy settings come from the ini file. Int32.Parse throws if ProxyPort is empty or
            // not numeric. The stored password is passed through DESDecrypt.DecryptDES before it
            // is used.
            bool isProxy = ClientIniHelper.SysInfoIni.IsProxy;
            if (isProxy)
            {
                // Assigning WebRequest.DefaultWebProxy sets the proxy for every later WebRequest
                // in the process that does not set its own.
                WebRequest.DefaultWebProxy = new WebProxy(ClientIniHelper.SysInfoIni.ProxyUrl, Int32.Parse(ClientIniHelper.SysInfoIni.ProxyPort))
                {
                    Credentials = new NetworkCredential(ClientIniHelper.SysInfoIni.ProxyUserName, DESDecrypt.DecryptDES(ClientIniHelper.SysInfoIni.ProxyPassword), ClientIniHelper.SysInfoIni.ProxyDomain)
                };
            }

            // On a first run FrmNative is shown modally, and the using block disposes it once it
            // closes, before the rest of startup continues.
            bool isFirst = ClientIniHelper.SysInfoIni.IsFirst;
            if (isFirst)
            {
                FrmNative frmNative;
                using (frmNative = new FrmNative(true))
                {
                    frmNative.ShowDialog();
                }
            }

            if (ClientIniHelper.SysInfoIni.AutoRun)
            {
                // Registers the main executable, built from SysConstant.DirectoryCurrent plus
                // ClientConstant.MainFileName, for autorun when the ini AutoRun flag is set.
                RegistrySet.SetAutoRun(StringResolver.StringDecoder.eGImEC3vZe(3004), SysConstant.DirectoryCurrent + ClientConstant.MainFileName, StringResolver.StringDecoder.eGImEC3vZe(3030), true);
            }

            // RunType equals UkeyArg only after TryLoginWithUkey succeeded. In that case the USB
            // disk it opened with OpenUsbDiskEx_DLL is closed before the main form starts.
            if (Blackboard.RunType == ClientConstant.UkeyArg)
            {
                CommonMethod.UkeyMethod.CloseUsbDisk_DLL();
            }

            // Application.Run blocks until the main form closes, so Main returns only then.
            NSRClientMainPro.FrmClientMain mainForm = new NSRClientMainPro.FrmClientMain(args);
            Application.Run(mainForm);
        }

        /// <summary>
        /// Binds the Win32 CreateMutex function. SetLastError lets Marshal.GetLastWin32Error read
        /// the failure code after a call.
        /// </summary>
        [DllImport("kernel32.Dll", EntryPoint = "CreateMutex", SetLastError = true)]
        private static extern IntPtr CreateMutex(SecurityAttributes attributes, bool initialOwner, String name);

        /// <summary>
        /// Compares the local version with the server's list and, if updates exist, starts the
        /// updater with the package list and ends this process. XmlResolver is null, so the config
        /// file's DTDs or external entities are not fetched. If the file is missing, Load throws.
        /// If no element matches, the [0] lookup yields null and reading InnerText throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CheckForUpdates()
        {
            String version;
            XmlDocument config = new XmlDocument();
            config.XmlResolver = null;
            config.Load(SysConstant.DirectoryCurrent + StringResolver.StringDecoder.eGImEC3vZe(290));
            version = config.GetElementsByTagName(StringResolver.StringDecoder.eGImEC3vZe(322))[0].InnerText;
            String currentVersion = version;
            String newVersion = "";
            String message = "";
            List<UpdateInfo> updates = null;
            // The service fills updates and message by ref. The update branch runs only when it
            // returns true and the list is non-empty. Otherwise the method returns and startup
            // continues.
            if (ServiceHelper.GetUpdateService(StringResolver.StringDecoder.eGImEC3vZe(338), currentVersion, ref updates, ref message))
            {
                if (updates != null && updates.Count > 0)
                {
                    // Clears any earlier staging directory so that only files from this update are
                    // applied on the next start.
                    String updateDirectory = AppDomain.CurrentDomain.BaseDirectory + StringResolver.StringDecoder.eGImEC3vZe(360);
                    if (Directory.Exists(updateDirectory))
                    {
                        Directory.Delete(updateDirectory, true);
                    }
                    // The version passed to the updater is taken from the first entry in the
                    // returned list.
                    newVersion = updates[0].Version;
                    String packagePaths = "";
                    String packageNames = "";
                    bool force = false;
                    foreach (UpdateInfo update in updates)
                    {
                        // Each package adds its path plus name, and its name alone, followed by
                        // the separator from 376. Trim('&') later strips '&' characters from both
                        // ends of each joined list.
                        packagePaths = packagePaths + update.Pkgpath + update.Pkgname + StringResolver.StringDecoder.eGImEC3vZe(376);
                        packageNames = packageNames + update.Pkgname + StringResolver.StringDecoder.eGImEC3vZe(376);
                        // A single entry whose Force field equals the string from 382 makes the
                        // whole update mandatory.
                        if (update.Force == StringResolver.StringDecoder.eGImEC3vZe(382))
                        {
                            force = true;
                        }
                    }

                    // Because of short-circuit evaluation, the yes/no dialog is shown only when no
                    // entry forces the update. Answering No skips the update and startup
                    // continues.
                    if (force || FrmTipForYesNo.Show(StringResolver.StringDecoder.eGImEC3vZe(388), StringResolver.StringDecoder.eGImEC3vZe(396), TipType.Error) == DialogResult.Yes)
                    {
                        Process updater = new Process();
                        String updaterPath = SysConstant.DirectoryCurrent + StringResolver.StringDecoder.eGImEC3vZe(426);
                        // The arguments are the current directory joined to the main file name,
                        // then the version, package names and package paths, each separated by the
                        // string from 456.
                        String arguments = String.Concat(new String[]
                        {
                            SysConstant.DirectoryCurrent,
                            ClientConstant.MainFileName,
                            StringResolver.StringDecoder.eGImEC3vZe(456),
                            newVersion,
                            StringResolver.StringDecoder.eGImEC3vZe(456),
                            packageNames.Trim('&'),
                            StringResolver.StringDecoder.eGImEC3vZe(456),
                            packagePaths.Trim('&')
                        });
                        updater.StartInfo = new ProcessStartInfo(updaterPath, arguments);
                        updater.Start();
                        // The process exits right after starting the updater, so the updater can
                        // replace the running program's files.
                        Environment.Exit(0);
                    }
                }
            }
        }

        /// <summary>
        /// Walks all processes and exits if any other process has the same name as this one. A
        /// match is by name only, so any executable with that name counts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void EnsureSingleInstance(String[] args)
        {
            Process[] processes = Process.GetProcesses();
            String currentName = Process.GetCurrentProcess().ProcessName;
            int currentId = Process.GetCurrentProcess().Id;
            for (int i = 0; i < processes.Length; i++)
            {
                String name = null;
                try
                {
                    // ProcessName can throw for a process that exited during the scan. The name
                    // then stays null and never matches.
                    name = processes[i].ProcessName;
                }
                catch
                {
                }
                if (name == currentName && processes[i].Id != currentId)
                {
                    FrmTip.Show(StringResolver.StringDecoder.eGImEC3vZe(388), StringResolver.StringDecoder.eGImEC3vZe(3048), TipType.Error);
                    Environment.Exit(0);
                }
            }
        }

        /// <summary>
        /// Returns true only after a key is found, its serial read, the server returns rows for
        /// that serial and ClientConstant is filled from the first matching row. A false result
        /// sends Main on to TryLoadTaxpayer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool TryLoginWithUkey()
        {
            int panfu = UkeyMethod.CheckUSBNew_DLL(1, ClientConstant.UkeyVolume);
            // A result of 0 means no matching key. This returns false silently, so users without a
            // key reach the fallback without a message.
            if (panfu == 0)
            {
                return false;
            }
            else
            {
                ClientConstant.UkeyPanfu = panfu;
                // The value stored in success here is overwritten by the service call below before
                // it is read.
                bool success = UkeyMethod.OpenUsbDiskEx_DLL(ClientConstant.UkeyPanfu);
                // The buffer holds up to 30 characters, and the native call reports how many it
                // wrote.
                StringBuilder serial = new StringBuilder(30);
                int length = UkeyMethod.GetUDiskSerialNumber_DLL(serial);
                if (length == 0)
                {
                    FrmTip.Show(StringResolver.StringDecoder.eGImEC3vZe(388), StringResolver.StringDecoder.eGImEC3vZe(3082), TipType.Error);
                    return false;
                }
                else
                {
                    // Uses the reported length when the buffer holds at least that many
                    // characters, and otherwise the whole buffer. With length 12 and a
                    // 16-character buffer, the first 12 characters become the serial.
                    if (serial.Length >= length)
                    {
                        ClientConstant.UkeySerialNumber = serial.ToString(0, length);
                    }
                    else
                    {
                        ClientConstant.UkeySerialNumber = serial.ToString();
                    }
                    DataTable taxpayers = null;
                    String message = String.Empty;
                    // The loading window is shown only for the service call and closed before any
                    // result dialog appears.
                    FormLoading.StartLoading(StringResolver.StringDecoder.eGImEC3vZe(3110));
                    success = ServiceHelper.GetUkeyNsrService(ClientConstant.UkeySerialNumber, ref taxpayers, ref message);
                    FormLoading.EndLoading();
                    if (!success && message == StringResolver.StringDecoder.eGImEC3vZe(3134))
                    {
                        FrmTip.Show(StringResolver.StringDecoder.eGImEC3vZe(388), StringResolver.StringDecoder.eGImEC3vZe(3158), message, TipType.Error);
                        return false;
                    }
                    else
                    {
                        // For any other failure the user may open FrmUkeyBand to bind the key.
                        // After that dialog the process exits, so binding always needs a restart.
                        // Answering No returns false.
                        if (!success)
                        {
                            FrmTip.Show(StringResolver.StringDecoder.eGImEC3vZe(388), StringResolver.StringDecoder.eGImEC3vZe(3194), message, TipType.Error);
                            if (FrmTipForYesNo.Show(StringResolver.StringDecoder.eGImEC3vZe(388), StringResolver.StringDecoder.eGImEC3vZe(3244), TipType.Error) == DialogResult.Yes)
                            {
                                FrmUkeyBand frmUkeyBand = new FrmUkeyBand(ClientConstant.UkeySerialNumber);
                                frmUkeyBand.ShowDialog();
                                Environment.Exit(0);
                            }
                            else
                            {
                                return false;
                            }
                        }

                        if (taxpayers == null || taxpayers.Rows.Count == 0)
                        {
                            FrmTip.Show(StringResolver.StringDecoder.eGImEC3vZe(388), StringResolver.StringDecoder.eGImEC3vZe(3272), TipType.Error);
                            return false;
                        }
                        else
                        {
                            // Keeps only the rows whose filter column matches this key's serial.
                            // The serial is appended directly to the filter prefix.
                            DataRow[] rows = taxpayers.Select(StringResolver.StringDecoder.eGImEC3vZe(3302) + ClientConstant.UkeySerialNumber);
                            if (rows.Length == 0)
                            {
                                FrmTip.Show(StringResolver.StringDecoder.eGImEC3vZe(388), StringResolver.StringDecoder.eGImEC3vZe(3272), TipType.Error);
                                return false;
                            }
                            else
                            {
                                // When the first matching row's column equals
                                // ClientConstant.ChildKey, the user must confirm the unbind call
                                // to go on. Its outcome is not checked, and declining returns
                                // false.
                                if (rows[0][StringResolver.StringDecoder.eGImEC3vZe(3320)].ToString() == ClientConstant.ChildKey)
                                {
                                    if (FrmTipForYesNo.Show(StringResolver.StringDecoder.eGImEC3vZe(388), StringResolver.StringDecoder.eGImEC3vZe(3350), TipType.Error) == DialogResult.Yes)
                                    {
                                        ServiceHelper.GetUkeyUnBindService(ClientConstant.UkeySerialNumber, ref message);
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                // Marks the run as key-based (read again in Main) and publishes
                                // the full table plus the identity from the first matching row.
                                Blackboard.RunType = ClientConstant.UkeyArg;
                                ClientConstant.Nsrlist = taxpayers;
                                ClientConstant.NSRSBH = rows[0][StringResolver.StringDecoder.eGImEC3vZe(492)].ToString();
                                ClientConstant.Nsrmc = rows[0][StringResolver.StringDecoder.eGImEC3vZe(508)].ToString();
                                return true;
                            }
                        }
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void OnUnhandledException(Object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is typed as object, so the as cast yields null when something other
            // than an Exception was thrown.
            Exception exception = e.ExceptionObject as Exception;
        }

        /// <summary>
        /// Because a ThreadException handler is attached, Windows Forms sends UI-thread exceptions
        /// here instead of showing its default dialog. This handler does nothing with them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void OnThreadException(Object sender, ThreadExceptionEventArgs e)
        {
        }

        /// <summary>
        /// Builds the taxpayer table from every installation path ScanTaxSoft finds. The most
        /// recently accessed one is loaded first, and rows from the others whose key column is not
        /// already present are merged in. It returns false only when no path is found, then fills
        /// ClientConstant like the other login paths.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool TryLoadFromTaxSoftware()
        {
            FormLoading.StartLoading(StringResolver.StringDecoder.eGImEC3vZe(3408));
            List<String> paths = ScanTaxSoft.GetAllObrabexPath();
            FormLoading.EndLoading();
            if (paths == null || paths.Count == 0)
            {
                return false;
            }
            else
            {
                DataTable taxpayers = new DataTable();
                // With several paths, the one whose file (path plus suffix 658) has the latest
                // LastAccessTime wins. For paths A, B, C with access times 1, 3, 2, B is loaded
                // and A and C are merged afterwards.
                if (paths.Count > 1)
                {
                    FileInfo latest = null;
                    for (int i = 0; i < paths.Count; i++)
                    {
                        if (latest == null)
                        {
                            latest = new FileInfo(paths[i] + StringResolver.StringDecoder.eGImEC3vZe(658));
                        }
                        else
                        {
                            FileInfo candidate = new FileInfo(paths[i] + StringResolver.StringDecoder.eGImEC3vZe(658));
                            if (candidate.LastAccessTime > latest.LastAccessTime)
                            {
                                latest = candidate;
                            }
                        }
                    }
                    // Remove succeeds only when a list entry equals the full path string exactly.
                    // If none does, that path stays and its rows are merged below, where already
                    // present keys are skipped.
                    paths.Remove(Path.GetFullPath(latest.FullName));
                    taxpayers = ScanTaxSoft.GetTaxNoBySoftPath(latest.FullName);
                }
                else
                {
                    // With a single path, the path itself is passed rather than the path plus
                    // suffix used in the multi-path branch.
                    taxpayers = ScanTaxSoft.GetTaxNoBySoftPath(paths[0]);
                    paths.RemoveAt(0);
                }
                taxpayers.Columns.Add(StringResolver.StringDecoder.eGImEC3vZe(3430));
                for (int i = 0; i < paths.Count; i++)
                {
                    DataTable found = ScanTaxSoft.GetTaxNoBySoftPath(paths[i]);
                    for (int row = 0; row < found.Rows.Count; row++)
                    {
                        // Imports a row only when no existing row has the same value in the key
                        // column, so a taxpayer found in several installations appears once.
                        if (taxpayers.Select(StringResolver.StringDecoder.eGImEC3vZe(3446) + found.Rows[row][StringResolver.StringDecoder.eGImEC3vZe(680)] + StringResolver.StringDecoder.eGImEC3vZe(486)).Length == 0)
                        {
                            taxpayers.ImportRow(found.Rows[row]);
                        }
                    }
                }
                Blackboard.RunType = ClientConstant.SoftArg;
                ClientConstant.NsrSerialNumber = FXTaxno.ReadNsrSerialNumberFromFile();
                ClientConstant.Nsrlist = taxpayers;
                // Identity comes from row 0, so a table with no rows throws here.
                ClientConstant.NSRSBH = taxpayers.Rows[0][StringResolver.StringDecoder.eGImEC3vZe(492)].ToString();
                ClientConstant.Nsrmc = taxpayers.Rows[0][StringResolver.StringDecoder.eGImEC3vZe(508)].ToString();
                ClientConstant.UkeySerialNumber = FXTaxno.GetNsrSerialNumber(ClientConstant.NSRSBH);
                // An empty serial triggers SelfUkeyService. A failure only shows the error, and
                // the method still returns true.
                if (ClientConstant.UkeySerialNumber == String.Empty)
                {
                    String error = String.Empty;
                    String serialNumber = String.Empty;
                    bool success = FXTaxno.SelfUkeyService(ClientConstant.NSRSBH, ClientConstant.Nsrmc, ref serialNumber, ref error);
                    if (!success)
                    {
                        FrmTip.Show(StringResolver.StringDecoder.eGImEC3vZe(388), error, TipType.Error);
                    }
                    else
                    {
                        ClientConstant.UkeySerialNumber = serialNumber;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Loads taxpayer records through NsrManage. If that fails, it opens FrmTaxRecord so the
        /// user can record one. Both success paths read row 0 of ClientConstant.Nsrlist, so a true
        /// result needs that table to hold at least one row. Returning false makes Main exit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool TryLoadTaxpayer()
        {
            NsrManage nsrManage = new NSRClientCore.NsrManage();
            if (nsrManage.LoadingNsr())
            {
                Blackboard.RunType = ClientConstant.SoftArg;
                ClientConstant.NsrSerialNumber = FXTaxno.ReadNsrSerialNumberFromFile();
                ClientConstant.NSRSBH = ClientConstant.Nsrlist.Rows[0][StringResolver.StringDecoder.eGImEC3vZe(492)].ToString();
                ClientConstant.Nsrmc = ClientConstant.Nsrlist.Rows[0][StringResolver.StringDecoder.eGImEC3vZe(508)].ToString();
                // On this path an empty serial is kept as is, and SelfUkeyService is not called.
                ClientConstant.UkeySerialNumber = FXTaxno.GetNsrSerialNumber(ClientConstant.NSRSBH);
                return true;
            }
            else
            {
                FrmTip.Show(StringResolver.StringDecoder.eGImEC3vZe(388), StringResolver.StringDecoder.eGImEC3vZe(3466), TipType.Error);
                FrmTaxRecord frmTaxRecord = new FrmTaxRecord();
                // Only OK continues. Any other dialog result returns false and Main ends the
                // process.
                if (frmTaxRecord.ShowDialog() == DialogResult.OK)
                {
                    ClientConstant.NsrSerialNumber = FXTaxno.ReadNsrSerialNumberFromFile();
                    String error = String.Empty;
                    String serialNumber = String.Empty;
                    ClientConstant.NSRSBH = ClientConstant.Nsrlist.Rows[0][StringResolver.StringDecoder.eGImEC3vZe(492)].ToString();
                    ClientConstant.Nsrmc = ClientConstant.Nsrlist.Rows[0][StringResolver.StringDecoder.eGImEC3vZe(508)].ToString();
                    // A failed SelfUkeyService only shows its error. The method still returns
                    // true, with UkeySerialNumber left as it was.
                    bool success = FXTaxno.SelfUkeyService(ClientConstant.NSRSBH, ClientConstant.Nsrmc, ref serialNumber, ref error);
                    if (!success)
                    {
                        FrmTip.Show(StringResolver.StringDecoder.eGImEC3vZe(388), error, TipType.Error);
                    }
                    else
                    {
                        ClientConstant.UkeySerialNumber = serialNumber;
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Sequential layout keeps the three ints in declaration order, so the object marshals to
        /// CreateMutex as a block of three consecutive 32-bit fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class SecurityAttributes
        {
            public int Length;
            public int Descriptor;
            public int InheritHandle;
        }
    }
}
