namespace NSRClientGlobal
{
    /// <summary>
    /// 服务调用的固定参数
    /// </summary>
    public static class ConstParamNameArr
    {
        /// <summary>
        /// VIP资格类型（UCVIP调用同一服务时传入的也是该值）
        /// </summary>
        public static readonly string TheQualificationType = "FWGX0012";
    }
}
