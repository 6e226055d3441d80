/*
 * Computes MD5 hashes of strings as hex text. The short overloads fix the encoding to GB2312,
 * choose uppercase or lowercase hex, and delegate to the three-argument GetStringMD5.
 */
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace Obrabex.Library.Common
{
    /// <summary>
    /// [功能]MD5加密
    /// </summary>
    public class MD5String
    {
        /// <summary>
        /// 加密模式为大写
        /// </summary>
        public const string MD5Up = "X2";
        /// <summary>
        /// 加密模式为小写
        /// </summary>
        public const string MD5Lower = "x2";


        public static string GetStringMD5(string str)
        {
            return GetStringMD5(str, MD5Up, Encoding.GetEncoding("GB2312"));
        }
        /// <summary>
        /// 获取字符串的MD5加密字符串（小写）
        /// </summary>
        public static string GetStringMD5Low(string str)
        {
            return GetStringMD5(str, MD5Lower, Encoding.GetEncoding("GB2312"));
        }

        public static string GetStringMD5(string str,string unicodeType,Encoding encoding)
        {
            // The hash depends on the encoding: non-ASCII text hashes differently under GB2312
            // than under UTF-8, so both sides of a comparison must use the same one.
            byte[] fromData = encoding.GetBytes(str);
            MD5 md5 = MD5.Create();
            byte[] toData = md5.ComputeHash(fromData);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < toData.Length; i++)
            {
                // "X2" or "x2" gives two hex digits per byte, 32 characters in all.
                sb.Append(toData[i].ToString(unicodeType));
            }
            return sb.ToString();
        }
    }
}
