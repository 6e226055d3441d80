/*
 * Checks a string against one anchored email pattern: word characters, hyphens or dots before @,
 * then hyphenated domain labels, and a final label of at least two letters.
 */
using System.Text.RegularExpressions;

namespace Obrabex.Library.Common
{
    /// <summary>
    /// [功能]正则表达式验证
    /// </summary>
    public class ValidationRegex
    {
        /// <summary>
        /// 电子邮件格式：用户名@域名.后缀
        /// </summary>
        private const string EmailPattern = @"^[\w\-\.]+@[\w\-]+(\.[\w\-]+)*\.[A-Za-z]{2,}$";

        /// <summary>
        /// 验证电子邮件格式
        /// </summary>
        /// <param name="email">电子邮件地址</param>
        /// <returns>格式正确返回true，否则返回false</returns>
        public static bool ValidateEmail(string email)
        {
            // Regex.IsMatch throws on null, so null and empty strings are rejected first.
            if (string.IsNullOrEmpty(email)) return false;
            return Regex.IsMatch(email, EmailPattern);
        }
    }
}
