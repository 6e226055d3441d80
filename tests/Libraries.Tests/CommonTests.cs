/*
 * Pins the outputs of the Obrabex.Library.Common helpers. These are conversion of an amount to
 * Chinese capital money text, DES string encryption with the default key and with a caller key
 * over UTF-8, and MD5 of a string and of a file.
 */
using System.IO;
using System.Text;
using Obrabex.Library.Common;
using Xunit;

namespace Libraries.Tests
{
    public class CommonTests
    {
        [Fact]
        public void ConvertDigit_GivesChineseUpperCaseMoney()
        {
            Assert.Equal("壹佰贰拾叁元肆角伍分", ConvertDigit.ToChineseMoney(123.45m));
        }

        [Fact]
        public void DES_StringsRoundTrip_DefaultKeyAndServerUtf8Pair()
        {
            string plain = "纳税人 abc 123";
            string cipher = DESEncrypt.EncryptDES(plain);
            Assert.NotEqual(plain, cipher);
            Assert.Equal(plain, DESDecrypt.DecryptDES(cipher));

            // Eight ASCII characters give eight UTF-8 bytes. The same array is passed for both
            // byte-array parameters, on encrypt and on decrypt.
            byte[] key = Encoding.UTF8.GetBytes("CHANGEME");
            string xml = "<root><business_id>1</business_id><nsrmc>测试</nsrmc></root>";
            string sent = DESEncrypt.EncryptDESUTF8(xml, key, key);
            Assert.NotEqual(xml, sent);
            Assert.Equal(xml, DESDecrypt.DecryptDESUTF8(sent, key, key));
        }

        [Fact]
        public void MD5_OfStringAndOfFile()
        {
            // The two MD5 helpers differ in hex case: the string helper is expected in upper case
            // and the file helper in lower case. Comparing their results therefore needs a
            // case-insensitive compare.
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", MD5String.GetStringMD5("abc"));
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "abc");
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", MD5File.GetFileMD5(file));
            File.Delete(file);
        }
    }
}
