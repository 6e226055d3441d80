using System.Drawing;

namespace MessageCenter
{
    /// <summary>
    /// 黑板：运行中共享的状态
    /// </summary>
    public static class Blackboard
    {
        #region 运行状态
        /// <summary>
        /// 运行方式，取值为ClientConstant.SoftArg或ClientConstant.UkeyArg
        /// </summary>
        public static string RunType = string.Empty;
        /// <summary>
        /// 请求来源编号（写入服务请求的transfer_info）
        /// </summary>
        public static string Sourceid = "NSRCLIENT";
        /// <summary>
        /// 请求来源名称
        /// </summary>
        public static string Sourcename = "纳税人客户端";
        #endregion

        #region 在线咨询颜色
        /// <summary>
        /// 系统提示文字颜色
        /// </summary>
        public static Color Tipcolor = Color.Gray;
        /// <summary>
        /// 本方发送消息的标题颜色
        /// </summary>
        public static Color Sendmsgcolor = Color.SeaGreen;
        /// <summary>
        /// 收到消息的标题颜色
        /// </summary>
        public static Color Revicemsgcolor = Color.Blue;
        #endregion
    }
}
