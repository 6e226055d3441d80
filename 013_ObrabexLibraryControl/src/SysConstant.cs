using System;

namespace Obrabex.Library.Control
{
    /// <summary>
    /// 系统常量
    /// </summary>
    public class SysConstant
    {
        /// <summary>
        /// 程序所在目录（以分隔符结尾）
        /// </summary>
        public static readonly string DirectoryCurrent = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "/";

        /// <summary>
        /// 图片目录（不以分隔符结尾）
        /// </summary>
        public static readonly string ImgDirectory = DirectoryCurrent + "Img";

        /// <summary>
        /// 程序标题
        /// </summary>
        public static readonly string ProTitle = "纳税人客户端";
    }
}
