/*
 * Reads and writes one INI file next to the assembly through IniHandle. A section and an item name
 * address each value. ReadBool and WriteBool store switches as "1" and "0" on top of the plain
 * string Read and Write.
 */
using System.IO;
using Obrabex.Library.IO;

namespace ClientIniHelper
{
    /// <summary>
    /// 程序目录下的一个INI配置文件，读写都经过IniHandle
    /// </summary>
    internal class IniSetting
    {
        #region 变量
        private readonly string _FilePath;
        #endregion

        #region 构造函数
        /// <param name="fileName">程序目录（与各程序集同在一处）下的文件名</param>
        public IniSetting(string fileName)
        {
            // The path comes from the assembly's location, not the current directory, so it stays
            // the same whatever the working directory is.
            _FilePath = Path.Combine(Path.GetDirectoryName(typeof(IniSetting).Assembly.Location), fileName);
        }
        #endregion

        #region 读写
        /// <summary>
        /// 读取一项，不存在时为空字符串
        /// </summary>
        public string Read(string section, string item)
        {
            return IniHandle.ReadIniItemValue(section, item, _FilePath);
        }

        /// <summary>
        /// 写入一项
        /// </summary>
        public void Write(string section, string item, string value)
        {
            IniHandle.WriteIniItemValue(section, item, value, _FilePath);
        }

        /// <summary>
        /// 读取开关项："1"为真
        /// </summary>
        public bool ReadBool(string section, string item)
        {
            // Only the exact text "1" is true. A missing item, "0", "true" or " 1" are all false.
            return Read(section, item) == "1";
        }

        /// <summary>
        /// 写入开关项
        /// </summary>
        public void WriteBool(string section, string item, bool value)
        {
            // Writes "0" rather than removing the item, so ReadBool returns the value that was
            // written.
            Write(section, item, value ? "1" : "0");
        }
        #endregion
    }
}
