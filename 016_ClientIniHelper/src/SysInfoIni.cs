/*
 * Static accessors for two sections of SysInfo.ini through one shared IniSetting. [SysInfo] holds
 * the run settings and can be read and written. [Proxy] holds the proxy settings and can only be
 * read, so those values change only when the file is edited.
 */
namespace ClientIniHelper
{
    /// <summary>
    /// 系统设置（SysInfo.ini）：取值时读文件，赋值时写文件
    /// </summary>
    public static class SysInfoIni
    {
        #region 变量
        /// <summary>
        /// One IniSetting bound to SysInfo.ini is used by every property here. WebLink opens its
        /// own instance on the same file.
        /// </summary>
        private static readonly IniSetting _Ini = new IniSetting("SysInfo.ini");
        /// <summary>
        /// These are the section names passed to Read and Write. Renaming one moves every property
        /// that uses it to a different section.
        /// </summary>
        private const string SysInfo = "SysInfo";
        private const string Proxy = "Proxy";
        #endregion

        #region 系统设置
        /// <summary>
        /// 是否第一次运行
        /// </summary>
        public static bool IsFirst
        {
            // Boolean keys go through ReadBool and WriteBool, so the text format of the stored
            // value is decided by IniSetting, not here.
            get { return _Ini.ReadBool(SysInfo, "IsFirst"); }
            set { _Ini.WriteBool(SysInfo, "IsFirst", value); }
        }

        /// <summary>
        /// 是否开机自动运行
        /// </summary>
        public static bool AutoRun
        {
            get { return _Ini.ReadBool(SysInfo, "AutoRun"); }
            set { _Ini.WriteBool(SysInfo, "AutoRun", value); }
        }

        /// <summary>
        /// 窗口是否置顶："1"置顶，"0"不置顶
        /// </summary>
        public static string Topmost
        {
            // Topmost is stored and returned as raw text rather than as a bool. Callers compare it
            // with "1" or "0" themselves, and any other text reaches them unchanged.
            get { return _Ini.Read(SysInfo, "Topmost"); }
            set { _Ini.Write(SysInfo, "Topmost", value); }
        }

        /// <summary>
        /// 申报软件安装目录
        /// </summary>
        public static string TaxSoftPath
        {
            get { return _Ini.Read(SysInfo, "TaxSoftPath"); }
            set { _Ini.Write(SysInfo, "TaxSoftPath", value); }
        }

        /// <summary>
        /// 引导页选择的运行方式："auto"或"install"
        /// </summary>
        public static string RunType
        {
            get { return _Ini.Read(SysInfo, "RunType"); }
            set { _Ini.Write(SysInfo, "RunType", value); }
        }
        #endregion

        #region 代理设置
        /// <summary>
        /// 是否使用代理
        /// </summary>
        public static bool IsProxy
        {
            // The proxy properties have no setters; only the file supplies these values.
            get { return _Ini.ReadBool(Proxy, "IsProxy"); }
        }

        /// <summary>
        /// 代理地址
        /// </summary>
        public static string ProxyUrl
        {
            get { return _Ini.Read(Proxy, "ProxyUrl"); }
        }

        /// <summary>
        /// 代理端口
        /// </summary>
        public static string ProxyPort
        {
            get { return _Ini.Read(Proxy, "ProxyPort"); }
        }

        /// <summary>
        /// 代理用户名
        /// </summary>
        public static string ProxyUserName
        {
            get { return _Ini.Read(Proxy, "ProxyUserName"); }
        }

        /// <summary>
        /// 代理密码（DES加密后的文本，由调用方解密）
        /// </summary>
        public static string ProxyPassword
        {
            // The returned text is still encrypted. Whoever uses it as a password must decrypt it
            // first.
            get { return _Ini.Read(Proxy, "ProxyPassword"); }
        }

        /// <summary>
        /// 代理域
        /// </summary>
        public static string ProxyDomain
        {
            get { return _Ini.Read(Proxy, "ProxyDomain"); }
        }
        #endregion
    }
}
