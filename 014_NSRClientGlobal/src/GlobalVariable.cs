using System.Collections.Generic;

namespace NSRClientGlobal
{
    /// <summary>
    /// 全局变量
    /// </summary>
    public static class GlobalVariable
    {
        /// <summary>
        /// 正在在线咨询的纳税人识别号
        /// </summary>
        public static List<string> ChatNsrsbh = new List<string>();
        /// <summary>
        /// 专家咨询页面的请求参数
        /// </summary>
        public static string RequestPam = string.Empty;
        /// <summary>
        /// 是否正在使用专家咨询
        /// </summary>
        public static bool UseZJZX = false;
    }
}
