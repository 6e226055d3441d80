/*
 * Tests NsrManage against the encrypted taxpayer list file and the encrypted client login file,
 * both at fixed paths taken from ClientConstant. Each test starts and ends with Clean, so no test
 * sees files or cached rows left by another. The assembly attribute turns off parallel runs,
 * because every test shares these files and the static ClientConstant.Nsrlist. Entries are added
 * through NsrManage, the cache is then reset, and the data is reloaded or decrypted to check that
 * what was written comes back.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;
using NSRClientCore;
using NSRClientGlobal;
using Obrabex.Library.Company;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Core.Tests
{
    /// <summary>
    /// 本地加密的纳税人清单（bin/NsrReg.xml）与客户信息（bin/NsrClient.dat）
    /// </summary>
    public class NsrManageTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the constructor and Dispose bracket each
        /// test.
        /// </summary>
        public NsrManageTests()
        {
            Clean();
        }

        public void Dispose()
        {
            Clean();
        }

        private static void Clean()
        {
            // File.Delete does nothing when a file is absent, so the list can name files a given
            // test never creates.
            foreach (string f in new[] { ClientConstant.NsrRegFile, ClientConstant.NsrRegFileTemp, ClientConstant.NsrClientFile, ClientConstant.NsrClientFileTemp, ClientConstant.NsrSerialNumberFile })
                File.Delete(f);
            // Clearing the cached table means later calls cannot pick up rows held in memory by an
            // earlier test.
            ClientConstant.Nsrlist = null;
        }

        /// <summary>解密清单文件读出XML</summary>
        private static XmlDocument ReadRegFile()
        {
            // XmlDocument.Load needs plain XML, so the file is decrypted to a fresh temp file
            // first; a DESDecryptFile result other than 0 fails the test.
            string plain = Path.GetTempFileName();
            Assert.Equal(0, CompanyDLL.DESDecryptFile(ClientConstant.NsrRegFile, plain));
            XmlDocument doc = new XmlDocument();
            doc.Load(plain);
            // Load has read the whole file by now, so the temp copy can go.
            File.Delete(plain);
            return doc;
        }

        [Fact]
        public void AddedTaxpayersAreLoadedFromEncryptedFile()
        {
            NsrManage manage = new NsrManage();
            // Clean has deleted the file, so loading must report false; the AddNsr calls below
            // create it.
            Assert.False(manage.LoadingNsr());
            manage.AddNsr("370100000000001", "甲商贸有限公司");
            manage.AddNsr("370100000000002", "乙科技有限公司");
            // Reading the file as text without finding the name checks that names are not stored
            // in the clear.
            Assert.DoesNotContain("甲商贸", File.ReadAllText(ClientConstant.NsrRegFile));

            // Without this, LoadingNsr could pass on rows AddNsr left in memory rather than on the
            // file.
            ClientConstant.Nsrlist = null;
            Assert.True(manage.LoadingNsr());
            Assert.Equal(2, ClientConstant.Nsrlist.Rows.Count);
            // Rows come back in the order they were added, so index 1 is the second taxpayer.
            Assert.Equal("370100000000002", ClientConstant.Nsrlist.Rows[1][ClientConstant.nsrsbhcol]);
            Assert.Equal("乙科技有限公司", ClientConstant.Nsrlist.Rows[1][ClientConstant.nsrmccol]);
            Assert.False(File.Exists(ClientConstant.NsrRegFileTemp));
        }

        [Fact]
        public void DeletedTaxpayerLeavesListAndFile()
        {
            NsrManage manage = new NsrManage();
            manage.AddNsr("370100000000001", "甲商贸有限公司");
            manage.AddNsr("370100000000002", "乙科技有限公司");
            object deleted = null;
            // The handler keeps the sender, which the assert below expects to be the deleted
            // nsrsbh string.
            EventHandler onDelete = (o, e) => deleted = o;
            MessageProcess.DeleteNsrEvent += onDelete;
            try
            {
                manage.DeleteNsr("370100000000001");
            }
            finally
            {
                // DeleteNsrEvent is static, so the handler is removed in finally; otherwise it
                // would stay attached across tests.
                MessageProcess.DeleteNsrEvent -= onDelete;
            }
            Assert.Equal("370100000000001", deleted);
            Assert.Empty(ClientConstant.Nsrlist.Select(ClientConstant.nsrsbhcol + "='370100000000001'"));
            // ReadNsrList reads the file itself, so this checks what is on disk rather than the
            // cached Nsrlist.
            DataTable onDisk = manage.ReadNsrList();
            Assert.Equal(1, onDisk.Rows.Count);
            Assert.Equal("370100000000002", onDisk.Rows[0][ClientConstant.nsrsbhcol]);
        }

        [Fact]
        public void PackageInfoAndTimesAreStoredAndReadOffline()
        {
            NsrManage manage = new NsrManage();
            manage.AddNsr("370100000000001", "甲商贸有限公司");
            DataTable pkg = new DataTable();
            foreach (string c in new[] { "HP_PKGMC", "HP_USEDATE", "HP_EXPTIME", "HP_HPGREMAINMONEY" })
                pkg.Columns.Add(c);
            pkg.Rows.Add("金卡套餐", "12", "2027-06-30", "5");
            // The first of the three time strings is expected back as ActTime under the taxpayer's
            // ChildNodes.
            manage.UpdateNsrPkgInfo("370100000000001", "2026-01-02", "2026-01-01", "2026-01-03", pkg);
            // The DateTime must appear in the file as year-month-day and a 24-hour
            // hour:minute:second, and the string goes into DCWJTIME unchanged.
            manage.UpdateTime(new DateTime(2026, 12, 1, 8, 30, 0), "2026-11-30");

            DataTable read = manage.ReadNsrPkgInfo("370100000000001");
            Assert.Equal(1, read.Rows.Count);
            Assert.Equal("金卡套餐", read.Rows[0]["HP_PKGMC"]);
            Assert.Equal("12", read.Rows[0]["HP_USEDATE"]);
            Assert.Equal("5", read.Rows[0]["HP_HPGREMAINMONEY"]);
            // A taxpayer with no stored package gives null, not an empty table.
            Assert.Null(manage.ReadNsrPkgInfo("370100000000009"));

            XmlElement root = ReadRegFile().DocumentElement;
            Assert.Equal("2026-12-01 08:30:00", root["UpdateTime"].InnerText);
            Assert.Equal("2026-11-30", root["DCWJTIME"].InnerText);
            Assert.Equal("2026-01-02", root.SelectSingleNode("Nsr/ChildNodes/ActTime").InnerText);
        }

        [Fact]
        public void ClientLoginIsStoredPerTaxpayer()
        {
            int result = 0;
            // With no client file yet, the lookup gives null and sets result to -1.
            Assert.Null(NsrManage.LoadingNsrClientInfo(ref result, "370100000000001"));
            Assert.Equal(-1, result);

            NsrManage.AddNsrClientInfo("370100000000001", "甲商贸有限公司", "zhang", "pw1");
            NsrManage.AddNsrClientInfo("370100000000002", "乙科技有限公司", "li", "pw2");
            // The login name must not appear in the file as plain text.
            Assert.DoesNotContain("zhang", File.ReadAllText(ClientConstant.NsrClientFile));

            DataRow row = NsrManage.LoadingNsrClientInfo(ref result, "370100000000002");
            Assert.Equal(0, result);
            Assert.Equal("li", row["username"]);
            Assert.Equal("pw2", row["password"]);
            Assert.Equal("乙科技有限公司", row["mc"]);
            // A miss after a hit sets result back from 0 to -1, so result is set on every call.
            Assert.Null(NsrManage.LoadingNsrClientInfo(ref result, "370100000000009"));
            Assert.Equal(-1, result);
        }
    }
}
