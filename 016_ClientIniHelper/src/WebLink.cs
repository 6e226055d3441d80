/*
 * Read-only URL settings from the [WebLink] section of SysInfo.ini. Each property reads the key
 * that has the same name as the property. Several values are only a prefix: the caller appends a
 * serial number or query parameters to form the full address. There are no setters, so the file is
 * the only source of these links.
 */
namespace ClientIniHelper
{
    /// <summary>
    /// 各页面打开的网址（SysInfo.ini的[WebLink]节）
    /// </summary>
    public static class WebLink
    {
        #region 变量
        /// <summary>
        /// This IniSetting is separate from the one in SysInfoIni but points at the same
        /// SysInfo.ini file, so both classes see the same values.
        /// </summary>
        private static readonly IniSetting _Ini = new IniSetting("SysInfo.ini");
        #endregion

        #region 网址
        /// <summary>
        /// 消息通知页，后接U-Key序列号
        /// </summary>
        public static string Notify
        {
            // The section name "WebLink" is written as a literal in every getter. Renaming the
            // section means editing each property.
            get { return _Ini.Read("WebLink", "Notify"); }
        }

        /// <summary>
        /// 财税地图页，后接查询参数
        /// </summary>
        public static string Csdb
        {
            get { return _Ini.Read("WebLink", "Csdb"); }
        }

        /// <summary>
        /// 查询事项页
        /// </summary>
        public static string Cqsx
        {
            get { return _Ini.Read("WebLink", "Cqsx"); }
        }

        /// <summary>
        /// 经验交流页，后接查询参数
        /// </summary>
        public static string Jyly
        {
            get { return _Ini.Read("WebLink", "Jyly"); }
        }

        /// <summary>
        /// 帮助页
        /// </summary>
        public static string Help
        {
            get { return _Ini.Read("WebLink", "Help"); }
        }

        /// <summary>
        /// 服务套餐页
        /// </summary>
        public static string Package
        {
            get { return _Ini.Read("WebLink", "Package"); }
        }

        /// <summary>
        /// 专家咨询页，后接GlobalVariable.RequestPam
        /// </summary>
        public static string Zxzj
        {
            // The returned value is only the front of the URL; the caller adds
            // GlobalVariable.RequestPam to it.
            get { return _Ini.Read("WebLink", "Zxzj"); }
        }

        /// <summary>
        /// 缴费记录页，后接查询参数
        /// </summary>
        public static string Smfw
        {
            get { return _Ini.Read("WebLink", "Smfw"); }
        }

        /// <summary>
        /// 风险评估页
        /// </summary>
        public static string Fxpg
        {
            get { return _Ini.Read("WebLink", "Fxpg"); }
        }

        /// <summary>
        /// 涉税查验页
        /// </summary>
        public static string Ssch
        {
            get { return _Ini.Read("WebLink", "Ssch"); }
        }

        /// <summary>
        /// 资金对应页
        /// </summary>
        public static string Cszx
        {
            get { return _Ini.Read("WebLink", "Cszx"); }
        }

        /// <summary>
        /// 直播课堂页
        /// </summary>
        public static string Zbkt
        {
            get { return _Ini.Read("WebLink", "Zbkt"); }
        }

        /// <summary>
        /// 学习报名页
        /// </summary>
        public static string Xxbm
        {
            get { return _Ini.Read("WebLink", "Xxbm"); }
        }

        /// <summary>
        /// 上报扫描页
        /// </summary>
        public static string Zsgw
        {
            get { return _Ini.Read("WebLink", "Zsgw"); }
        }

        /// <summary>
        /// 信息采集页，后接查询参数
        /// </summary>
        public static string Xxcj
        {
            get { return _Ini.Read("WebLink", "Xxcj"); }
        }

        /// <summary>
        /// 禅道网站
        /// </summary>
        public static string Chandao
        {
            // Like every other getter here, this returns whatever text the file holds for the key,
            // with no check that it is a valid URL.
            get { return _Ini.Read("WebLink", "Chandao"); }
        }

        /// <summary>
        /// 发票查验平台主机
        /// </summary>
        public static string FpcyHost
        {
            // Host and port are kept as separate keys. Both come back as strings, and any joining
            // or number parsing is left to the caller.
            get { return _Ini.Read("WebLink", "FpcyHost"); }
        }

        /// <summary>
        /// 发票查验平台端口
        /// </summary>
        public static string FpcyPort
        {
            // The port is not parsed here, so a non-numeric value reaches the caller unchanged.
            get { return _Ini.Read("WebLink", "FpcyPort"); }
        }

        /// <summary>
        /// 工商互查网站
        /// </summary>
        public static string Gshc
        {
            get { return _Ini.Read("WebLink", "Gshc"); }
        }
        #endregion
    }
}
