/*
 * Tests ScanTaxSoft, which locates installed software through registry entries and reads and
 * writes taxpayer data beside it. Each test gets its own registry key under HKCU\Software, with a
 * random suffix. The key's InstallFile value points at soft.exe in a directory at the file system
 * root named after the key, with Data.ini and a Data folder beside it. The constructor also moves
 * the current directory to a fresh temp folder. Dispose restores that directory and removes both
 * possible keys, the software directory and the work folder.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using NSRClientCore;
using Xunit;

namespace Core.Tests
{
    /// <summary>
    /// 申报软件扫描：测试建一个"*2010*"注册表项和它指向的安装目录（根下一级，如同盘符下的安装目录）
    /// </summary>
    public class ScanTaxSoftTests : IDisposable
    {
        /// <summary>
        /// The name contains 2010 so the scan matches it; eight hex characters of a new Guid keep
        /// it apart from other keys and earlier runs.
        /// </summary>
        private readonly string _Key = "nsrcoretest2010" + Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly string _SoftDir;
        private readonly string _WorkDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly string _OldDir = Environment.CurrentDirectory;

        public ScanTaxSoftTests()
        {
            // The leading slash puts the directory one level under the root; GetAllObrabexPath
            // must return exactly this string.
            _SoftDir = "/" + _Key;
            Directory.CreateDirectory(Path.Combine(_SoftDir, "Data"));
            File.WriteAllText(Path.Combine(_SoftDir, "Data.ini"), "");
            File.WriteAllText(Path.Combine(_SoftDir, "soft.exe"), "");
            // Only the path of the exe is registered; the scan is expected to report its
            // directory.
            Registry.CurrentUser.CreateSubKey(@"Software\" + _Key).SetValue("InstallFile", Path.Combine(_SoftDir, "soft.exe"));
            // 解密的工作副本写在当前目录的 data 下
            Directory.CreateDirectory(Path.Combine(_WorkDir, "data"));
            // This is process-wide, so Dispose must put it back before deleting _WorkDir; Windows
            // will not delete a directory that is a process's current directory.
            Environment.CurrentDirectory = _WorkDir;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = _OldDir;
            // Passing false means a missing key does not throw; only the third test creates the
            // LocalMachine key.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\" + _Key, false);
            Registry.LocalMachine.DeleteSubKeyTree(@"Software\" + _Key, false);
            Directory.Delete(_SoftDir, true);
            Directory.Delete(_WorkDir, true);
        }

        /// <summary>
        /// Every column gets its own name plus the zch value, so for Z002 the column mhscjsf holds
        /// "mhscjsf-Z002". A value read back under the wrong column then shows up at once.
        /// </summary>
        private static DataRow Taxpayer(DataTable shape, string zch, string dh)
        {
            DataRow row = shape.NewRow();
            foreach (DataColumn c in shape.Columns)
                row[c] = c.ColumnName + "-" + zch;
            row["corpzch"] = zch;
            row["corpdh"] = dh;
            return row;
        }

        [Fact]
        public void TaxpayersAddedToSoftwareAreReadBackUnshifted()
        {
            Assert.Contains(_SoftDir, ScanTaxSoft.GetAllObrabexPath());

            // This result is used only for its column layout, as the template for new rows.
            DataTable shape = ScanTaxSoft.GetTaxNoBySoftPath(null);
            // The row's nsrmc holds "nsrmc-Z001", yet the name read back is the argument, so the
            // argument wins over the row's value.
            ScanTaxSoft.AddNsr(_SoftDir, "370100000000001", "甲商贸有限公司", Taxpayer(shape, "Z001", "0531-1"));
            DataRow second = Taxpayer(shape, "Z002", "0531-2");
            second["nsrsbh"] = "370100000000002";
            ScanTaxSoft.AddNsr(_SoftDir, "370100000000002", "乙科技有限公司", second);

            DataTable read = ScanTaxSoft.GetTaxNoBySoftPath(_SoftDir);
            Assert.Equal(2, read.Rows.Count);
            DataRow back = read.Rows[1];
            Assert.Equal("370100000000002", back["nsrsbh"]);
            Assert.Equal("乙科技有限公司", back["nsrmc"]);
            Assert.Equal("Z002", back["corpzch"]);
            Assert.Equal("0531-2", back["corpdh"]);
            // The filler value arriving under its own column name shows that columns are not
            // shifted on the way back.
            Assert.Equal("mhscjsf-Z002", back["mhscjsf"]);
            Assert.Equal("甲商贸有限公司", read.Rows[0]["nsrmc"]);

            string[] keys = { "Other", _Key };
            // A name that matches no installed key comes first, and the matching key still
            // resolves to the software directory.
            Assert.Equal(_SoftDir, ScanTaxSoft.GetObrabexDataPath(keys));
            DataTable taxNos = ScanTaxSoft.GetTaxNo();
            // Exactly one row has sjsblx equal to the second nsrsbh, and its nsrsbh column holds
            // the same value.
            Assert.Equal(new[] { "370100000000002" }, taxNos.Select("sjsblx='370100000000002'").Select(r => r["nsrsbh"]));
            Assert.Equal("/Program/", ScanTaxSoft.GetProgramFile());
        }

        [Fact]
        public void InvoiceTypesAreReadFromEncryptedVersionFile()
        {
            // The version file lives under vInvoice, inside two nested folders both named by the
            // nsrsbh.
            string dir = Path.Combine(_SoftDir, "vInvoice", "370100000000001", "370100000000001");
            Directory.CreateDirectory(dir);
            string plain = Path.Combine(_WorkDir, "version.txt");
            // Each line is an amount and a name split by a tab; the two lines become two rows,
            // with zfje from the first field and pzzl from the second.
            File.WriteAllText(plain, "1000\t增值税专用发票\n500\t增值税普通发票\n");
            // ScanTaxSoft's own encryption is used, so GetPzzlInfo must decrypt what it wrote.
            Assert.Equal(0, ScanTaxSoft.DESEncryptFile(plain, Path.Combine(dir, "version.ini")));
            try
            {
                DataTable types = ScanTaxSoft.GetPzzlInfo(_SoftDir, "370100000000001");
                Assert.Equal(2, types.Rows.Count);
                Assert.Equal("500", types.Rows[1]["zfje"]);
                Assert.Equal("增值税普通发票", types.Rows[1]["pzzl"]);
                // A taxpayer without a version file gives an empty table, not null.
                Assert.Equal(0, ScanTaxSoft.GetPzzlInfo(_SoftDir, "370100000000009").Rows.Count);
            }
            finally
            {
                // Done in finally, so the root-level file is removed even when an assert fails.
                File.Delete("/version.ini");
            }
        }

        [Fact]
        public void MachineRegistryGivesDatabaseKeyAndToolPaths()
        {
            // The file name of InstallFile is what GetDbRegInfo matches: the stem "3701000001"
            // gives back the key name, and any other stem gives an empty string.
            Registry.LocalMachine.CreateSubKey(@"Software\" + _Key).SetValue("InstallFile", "/opt/soft/3701000001.exe");
            // The state is recorded beforehand so finally removes NSR2010 only when this test
            // created it.
            bool hadNsr2010 = Registry.LocalMachine.OpenSubKey(@"Software\NSR2010") != null;
            try
            {
                Assert.Equal(_Key, ScanTaxSoft.GetDbRegInfo("3701000001"));
                Assert.Equal(string.Empty, ScanTaxSoft.GetDbRegInfo("3701000009"));

                Registry.LocalMachine.CreateSubKey(@"Software\NSR2010\CSGJ\CSGJ\GCB").SetValue("FilePath", "/opt/csgj/");
                Registry.LocalMachine.CreateSubKey(@"Software\NSR2010\PGJ\PGJ\FMDJ").SetValue("FilePath", "/opt/pgj/");
                // Each tool path is the FilePath value read from its own nested key and returned
                // unchanged.
                Assert.Equal("/opt/csgj/", ScanTaxSoft.GetCSGJPath());
                Assert.Equal("/opt/pgj/", ScanTaxSoft.GetPGJPath());
            }
            finally
            {
                if (!hadNsr2010)
                    Registry.LocalMachine.DeleteSubKeyTree(@"Software\NSR2010", false);
            }
        }
    }
}
