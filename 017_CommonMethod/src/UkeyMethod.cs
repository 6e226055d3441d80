using System.Text;
using UkeyDevice;

namespace CommonMethod
{
    /// <summary>
    /// U-Key操作，调用U-Key设备接口
    /// </summary>
    public static class UkeyMethod
    {
        /// <summary>
        /// 查找U-Key
        /// </summary>
        /// <param name="mode">查找方式</param>
        /// <param name="volume">U-Key卷标</param>
        /// <returns>U-Key所在盘符的ASCII码，没有时为0</returns>
        public static int CheckUSBNew_DLL(int mode, string volume)
        {
            return UsbKey.CheckUSBNew(mode, volume);
        }

        /// <summary>
        /// 打开U-Key
        /// </summary>
        /// <param name="drive">盘符的ASCII码</param>
        public static bool OpenUsbDiskEx_DLL(int drive)
        {
            return UsbKey.OpenUsbDiskEx(drive);
        }

        /// <summary>
        /// 读取已打开U-Key的序列号
        /// </summary>
        /// <returns>序列号长度，失败为0</returns>
        public static int GetUDiskSerialNumber_DLL(StringBuilder serial)
        {
            return UsbKey.GetUDiskSerialNumber(serial);
        }

        /// <summary>
        /// 插入的U-Key个数
        /// </summary>
        public static int GetUSBNumber_DLL(int mode, string volume)
        {
            return UsbKey.GetUSBNumber(mode, volume);
        }

        /// <summary>
        /// 关闭U-Key
        /// </summary>
        public static void CloseUsbDisk_DLL()
        {
            UsbKey.CloseUsbDisk();
        }
    }
}
