using System.Text.RegularExpressions;

namespace EBSCommon
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public class EBSCommonMethod
    {
        /// <summary>
        /// 验证手机号（中国大陆 11 位手机号）
        /// </summary>
        /// <param name="phone">手机号</param>
        /// <param name="message">不符合时的提示</param>
        /// <returns>true=符合 false=不符合</returns>
        public static bool CheckCellphoneNum(string phone, ref string message)
        {
            if (Regex.IsMatch(phone ?? string.Empty, @"^1[3-9][0-9]{9}$"))
                return true;
            message = "请输入正确的手机号";
            return false;
        }
    }
}
