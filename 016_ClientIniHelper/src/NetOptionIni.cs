/*
 * Static accessors for the [NetOption] section of NetOption.ini, sharing one IniSetting: each
 * getter reads a key through it and each setter writes the key back. PicUrl has only a getter, so
 * it can be changed only by editing the file.
 */
using ClientIniHelper;

namespace IniHelper
{
    /// <summary>
    /// 网络设置（NetOption.ini）：取值时读文件，赋值时写文件
    /// </summary>
    public static class NetOptionIni
    {
        #region 变量
        /// <summary>
        /// One IniSetting bound to NetOption.ini is shared by all three properties.
        /// </summary>
        private static readonly IniSetting _Ini = new IniSetting("NetOption.ini");
        private const string NetOption = "NetOption";
        #endregion

        #region 网络设置
        /// <summary>
        /// 服务器地址，形如"http://主机:端口"
        /// </summary>
        public static string ServerAddress
        {
            get { return _Ini.Read(NetOption, "ServerAddress"); }
            set { _Ini.Write(NetOption, "ServerAddress", value); }
        }

        /// <summary>
        /// 消息队列地址，形如"tcp://主机:端口"
        /// </summary>
        public static string MQAddress
        {
            get { return _Ini.Read(NetOption, "MQAddress"); }
            set { _Ini.Write(NetOption, "MQAddress", value); }
        }

        /// <summary>
        /// 图片地址，去掉末尾6个字符为图片目录，其后接图片名
        /// </summary>
        public static string PicUrl
        {
            // The text before the last six characters is the picture directory. For example, a
            // 30-character value gives a 24-character directory, and a picture name is appended to
            // it.
            get { return _Ini.Read(NetOption, "PicUrl"); }
        }
        #endregion
    }
}
