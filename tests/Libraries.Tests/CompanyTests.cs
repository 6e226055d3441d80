/*
 * Tests CompanyDLL's file encryption pair, its extern decrypt variant on unencrypted input, and
 * its jiami text routine. TestDir gives each file test a fresh temporary folder.
 */
using System;
using System.IO;
using Obrabex.Library.Company;
using Xunit;

namespace Libraries.Tests
{
    public class CompanyTests
    {
        [Fact]
        public void DESEncryptFile_ThenDESDecryptFile_GivesTheOriginalBytes()
        {
            string dir = TestDir.Make();
            byte[] data = new byte[10005];
            // The fixed seed makes the random content the same on every run.
            new Random(7).NextBytes(data);
            File.WriteAllBytes(Path.Combine(dir, "NsrReg.XML"), data);

            Assert.Equal(0, CompanyDLL.DESEncryptFile(Path.Combine(dir, "NsrReg.XML"), Path.Combine(dir, "enc")));
            Assert.NotEqual(data, File.ReadAllBytes(Path.Combine(dir, "enc")));
            Assert.Equal(0, CompanyDLL.DESDecryptFile(Path.Combine(dir, "enc"), Path.Combine(dir, "dec")));
            Assert.Equal(data, File.ReadAllBytes(Path.Combine(dir, "dec")));

            string msg = null;
            // The plain, never-encrypted file is given to the extern variant. It returns -5 and
            // fills msg through the ref parameter.
            Assert.Equal(-5, CompanyDLL.DESDecryptFileExtern(Path.Combine(dir, "NsrReg.XML"), Path.Combine(dir, "x"), ref msg));
            Assert.Equal("文件标志错误！", msg);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void Jiami_GivesANonEmptyTextOtherThanItsInput()
        {
            string arg = "0606180000张三pwd123";
            string coded = CompanyDLL.jiami(arg);
            Assert.False(string.IsNullOrEmpty(coded));
            Assert.NotEqual(arg, coded);
        }
    }

    internal static class TestDir
    {
        public static string Make()
        {
            // A hyphen-free GUID gives every call its own folder. Callers delete it themselves at
            // the end of each test.
            string dir = Path.Combine(Path.GetTempPath(), "libtests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
