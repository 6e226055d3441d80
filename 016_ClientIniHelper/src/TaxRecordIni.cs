namespace ClientIniHelper
{
    /// <summary>
    /// 纳税人记录
    /// </summary>
    public static class TaxRecordIni
    {
        /// <summary>
        /// 纳税人清单列名（DataTable列名不区分大小写，与ClientConstant.nsrsbhcol、nsrmccol指同一列）
        /// </summary>
        public static class NSRConstants
        {
            /// <summary>
            /// 纳税人识别号列名
            /// </summary>
            public const string NSRSBH = "NSRSBH";
            /// <summary>
            /// 纳税人名称列名
            /// </summary>
            public const string NSRMC = "NSRMC";
        }
    }
}
