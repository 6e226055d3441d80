namespace Obrabex.Library.Control
{
    /// <summary>
    /// 提示框常量
    /// </summary>
    public class TipConstant
    {
        /// <summary>
        /// 提示框标题
        /// </summary>
        public static readonly string TipTitle = "提示";
    }
}
