/*
 * Hashes files with MD5 or SHA-1 and renders the hash as hex text. GetFileMD5 calls HashFile,
 * which opens the file read-only and passes the stream to HashData to pick and run the algorithm.
 * HashFile then formats the bytes with ByteArrayToHexString using the given byte format, lowercase
 * by default.
 */
using System;
using System.Security.Cryptography;
using System.IO;

namespace Obrabex.Library.Common
{
    /// <summary>
    /// [功能]获取文件MD5加密
    /// </summary>
    public class MD5File
    {
        /// <summary>
        /// 加密模式MD5大写
        /// </summary>
        public const string MD5Up = "X2";
        /// <summary>
        /// 加密模式MD5小写
        /// </summary>
        public const string MD5Lower = "x2";
        /// <summary>
        /// 获取文件的MD5的加密字符串（小写格式）
        /// </summary>
        public static string GetFileMD5(string fileName)
        {
            return HashFile(fileName, "md5", MD5Lower);
        }

        public static string GetFileMD5(string fileName, string unicodeString)
        {
            return HashFile(fileName, "md5", unicodeString);
        }

        /// <summary>
        /// 对文件计算散列并转换成字符串
        /// </summary>
        /// <param name="fileName">文件名[全名称]</param>
        /// <param name="algName">加密算法名称</param>
        /// <param name="unicodeString">转换格式</param>
        public static string HashFile(string fileName, string algName, string unicodeString)
        {
            // A missing file returns an empty string rather than throwing, so callers must treat
            // "" as not found; a file that exists but cannot be opened still throws.
            if (!File.Exists(fileName)) return string.Empty;
            byte[] fileData;
            using (FileStream file = new FileStream(fileName, FileMode.Open,FileAccess.Read))
            {
                fileData = HashData(file, algName);
            }
            return ByteArrayToHexString(fileData, unicodeString);
        }
        
        /// <summary>
        /// 对文件生成MD5码
        /// </summary>
        public static byte[] HashData(System.IO.Stream stream, string algName)
        {
            if (algName == null)
            {
                throw new ArgumentNullException("算法字符串（sha1、md5） 不能为 null");
            }
            HashAlgorithm algorithm;
            // Names compare case-insensitively, so "MD5" and "Sha1" both work; any other name
            // throws a plain Exception.
            if (String.Compare(algName, "sha1", true) == 0)
            {
                algorithm = SHA1.Create();
            }
            else
            {
                if (String.Compare(algName, "md5", true) != 0)
                {
                    throw new Exception("算法字符串 只能使用 sha1 或 md5");
                }
                algorithm = MD5.Create();
            }
            // Hashes from the stream's current position to its end.
            return algorithm.ComputeHash(stream);
        }

        /// <summary>
        /// 字节转换成字符串
        /// </summary>
        public static string ByteArrayToHexString(byte[] buf,string unicodeString)
        {
            string returnStr = "";
            if (buf != null)
            {
                for (int i = 0; i < buf.Length; i++)
                {
                    // Each byte uses the given format, so "x2" yields two lowercase hex digits; 16
                    // MD5 bytes make 32 characters and 20 SHA-1 bytes make 40.
                    returnStr += buf[i].ToString(unicodeString);
                }
            }
            return returnStr;
        }
    }
}
