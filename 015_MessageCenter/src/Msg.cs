namespace MessageCenter
{
    /// <summary>
    /// 提示信息
    /// </summary>
    public static class Msg
    {
        /// <summary>
        /// 授权过期提示
        /// </summary>
        public static readonly string NoAuthExpire = "授权已经过期，请重新授权！";
    }
}
