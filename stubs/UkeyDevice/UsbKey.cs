/*
 * Stand-in for the vendor's U-key (USB disk key) DLL that CommonMethod.UkeyMethod wraps. The
 * device cannot be had here: no key is plugged in unless the environment variable
 * NSRCLIENT_UKEY_SERIAL names one or more key serials (separated by ';'). Each named key then
 * sits on its own drive, 'K' for the first, 'L' for the next, and reports its serial once opened.
 */
using System;
using System.Text;

namespace UkeyDevice
{
    /// <summary>
    /// U-Key设备接口的替身
    /// </summary>
    public static class UsbKey
    {
        /// <summary>
        /// 列出插入的U-Key序列号的环境变量
        /// </summary>
        public const string SerialSetting = "NSRCLIENT_UKEY_SERIAL";

        private const int FirstDrive = 'K';
        private static int _OpenedDrive = 0;

        private static string[] Serials()
        {
            string setting = Environment.GetEnvironmentVariable(SerialSetting);
            if (string.IsNullOrEmpty(setting))
                return new string[0];
            return setting.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// 查找U-Key，返回第一个U-Key所在盘符的ASCII码，没有时为0
        /// </summary>
        public static int CheckUSBNew(int mode, string volume)
        {
            return Serials().Length > 0 ? FirstDrive : 0;
        }

        /// <summary>
        /// 插入的U-Key个数
        /// </summary>
        public static int GetUSBNumber(int mode, string volume)
        {
            return Serials().Length;
        }

        /// <summary>
        /// 打开盘符上的U-Key
        /// </summary>
        public static bool OpenUsbDiskEx(int drive)
        {
            if (drive < FirstDrive || drive >= FirstDrive + Serials().Length)
                return false;
            _OpenedDrive = drive;
            return true;
        }

        /// <summary>
        /// 读出已打开U-Key的序列号，返回其长度，未打开时为0
        /// </summary>
        public static int GetUDiskSerialNumber(StringBuilder serial)
        {
            string[] serials = Serials();
            int index = _OpenedDrive - FirstDrive;
            if (_OpenedDrive == 0 || index >= serials.Length)
                return 0;
            serial.Append(serials[index]);
            return serials[index].Length;
        }

        /// <summary>
        /// 关闭U-Key
        /// </summary>
        public static void CloseUsbDisk()
        {
            _OpenedDrive = 0;
        }
    }
}
