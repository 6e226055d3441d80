/*
 * Registry settings for the current user, all made through RegistryHelper or Registry.CurrentUser.
 * SetAutoRun adds or removes a value under the per-user Run key, which makes the program start at
 * logon or stops it from doing so. SetClientInfo records the directory of this assembly under
 * Software\NSRClient, and GetLocalPath reads that value back.
 */
using System.IO;
using Microsoft.Win32;
using Obrabex.Library.IO;

namespace CommonMethod
{
    /// <summary>
    /// 注册表设置：开机自动运行、客户端路径
    /// </summary>
    public static class RegistrySet
    {
        #region 变量
        /// <summary>
        /// This is under HKEY_CURRENT_USER, so the setting affects only the logged-on user.
        /// </summary>
        private const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";
        private const string ClientKey = @"Software\NSRClient";
        private const string LocalPathName = "LocalPath";
        #endregion

        #region 方法
        /// <summary>
        /// 设置或取消开机自动运行
        /// </summary>
        /// <param name="name">启动项名称</param>
        /// <param name="exePath">程序文件</param>
        /// <param name="arg">启动参数，可为null</param>
        /// <param name="enable">true设置，false取消</param>
        public static void SetAutoRun(string name, string exePath, string arg, bool enable)
        {
            if (enable)
            {
                // The path is wrapped in quotes so that a path containing spaces stays one token.
                // For example, exePath C:\Program Files\A\a.exe with arg "-min" gives "C:\Program
                // Files\A\a.exe" -min.
                string command = "\"" + exePath + "\"";
                if (!string.IsNullOrEmpty(arg))
                    command += " " + arg;
                RegistryHelper.SetRegistryData(Registry.CurrentUser, RunKey, name, command);
            }
            else
            {
                // The key is opened writable. If the Run key doesn't exist, nothing happens.
                // DeleteValue with false ignores a missing value name instead of throwing.
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RunKey, true))
                {
                    if (key != null)
                        key.DeleteValue(name, false);
                }
            }
        }

        /// <summary>
        /// 把客户端路径写入注册表
        /// </summary>
        public static void SetClientInfo()
        {
            // The stored path is the directory of the assembly that contains RegistrySet, not the
            // path of the running executable file.
            RegistryHelper.SetRegistryData(Registry.CurrentUser, ClientKey, LocalPathName, Path.GetDirectoryName(typeof(RegistrySet).Assembly.Location));
        }

        /// <summary>
        /// 读取注册表中的客户端路径，没有时为空字符串
        /// </summary>
        public static string GetLocalPath()
        {
            return RegistryHelper.GetRegistryData(Registry.CurrentUser, ClientKey, LocalPathName);
        }
        #endregion
    }
}
