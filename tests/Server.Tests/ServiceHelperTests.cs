// 经 ServiceHelper / PlatformHelper 调用替代服务器（每类业务一条）
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Obrabex.Library.Common;
using ServerCommunication;
using TestSupport;
using Xunit;

namespace Server.Tests
{
    /// <summary>
    /// Each test calls one server operation through ServiceHelper or PlatformHelper against the
    /// TaxServer process started by the shared ServerFixture. The fixture's data gives the seed
    /// taxpayer valid packages and five consultations.
    /// </summary>
    public class ServiceHelperTests : IClassFixture<ServerFixture>
    {
        // 替代服务器种子数据中的纳税人（有服务包、咨询次数有限）
        private const string SeedTaxpayer = "91110000000000001X";

        [Fact]
        public void SelfUkeyThenUkeyTaxpayerQuery()
        {
            // The clock-based suffix gives each run a taxpayer id the server has not seen, so
            // registration does not meet an existing entry.
            string nsrsbh = "91TEST" + DateTime.Now.Ticks % 1000000000, ukeyid = string.Empty, msg = string.Empty;
            // msg is the assertion message, so a failing call shows the server's reason.
            Assert.True(ServiceHelper.GetsaveSelfUkeyService(nsrsbh, "测试公司", "办税微信", ref ukeyid, ref msg), msg);
            Assert.False(string.IsNullOrEmpty(ukeyid));

            DataTable dt = null;
            Assert.True(ServiceHelper.GetUkeyNsrService(ukeyid, ref dt, ref msg), msg);
            // Single fails unless exactly one row of the result carries the new id.
            DataRow row = dt.Select("NSRSBH='" + nsrsbh + "'").Single();
            Assert.Equal("测试公司", row["nsrmc"]);
            // The returned ukeyid is expected in both the serial-code column and the ID column.
            Assert.Equal(ukeyid, row["USBSERIALCODE"]);
            Assert.Equal(ukeyid, row["ID"]);
            Assert.Equal("1", row["USBSFZCF"]);
        }

        [Fact]
        public void TaxpayerPackagesCarryTheColumnsTheirReadersRead()
        {
            DataTable dt = null;
            string act = null, create = null, commit = null, msg = null;
            // Only dt and msg are checked; the other ref outputs are not.
            Assert.True(ServiceHelper.GetTAXPAYEREXPIREService(SeedTaxpayer, ref dt, ref act, ref create, ref commit, ref msg), msg);
            Assert.NotEmpty(dt.Rows);
            // Each Select below uses the filter that one reader applies, named in its trailing
            // comment. DataTable.Select throws when a named column is missing, so these lines fail
            // the test without an Assert.
            Assert.NotEmpty(dt.Select("NSRSBH IS NOT NULL"));           // FrmZxInfo
            dt.Select("CYBZ='1'");                                      // FrmUkeyBand
            dt.Select("HP_USEDATE <> HP_HPGREMAINMONEY");               // NsrManage
            dt.Select("Level>0");                                       // UCHYZX
            foreach (string col in new[] { "isvalid", "pkglevel", "pkgname", "HP_PKGMC", "HP_EXPTIME", "LastDate", "ZTMC", "ZTDM" })
                Assert.True(dt.Columns.Contains(col), col);
            // LastDate must hold at least ten characters, which is enough for a year-month-day
            // date with separators.
            Assert.True(dt.Rows[0]["LastDate"].ToString().Length >= 10);

            // An unknown taxpayer must return false and still fill msg.
            Assert.False(ServiceHelper.GetTAXPAYEREXPIREService("NO-SUCH-TAXPAYER", ref dt, ref act, ref create, ref commit, ref msg));
            Assert.False(string.IsNullOrEmpty(msg));
        }

        [Fact]
        public void RegisterThenLookTheUserUp()
        {
            // D8 pads with leading zeros, so 139 plus eight digits always makes an 11-digit
            // number.
            string phone = "139" + (DateTime.Now.Ticks % 100000000).ToString("D8");
            string username = "u" + phone, id = null, msg = null;
            Assert.True(ServiceHelper.GetWB5003Service(phone, ref id, ref msg), msg);
            // The code sent by WB5003 is read back from the server's sms.txt log.
            string code = ServerFixture.SmsCode(phone);

            // 错误验证码：失败并带回服务器的提示（不是 null）
            Assert.False(ServiceHelper.GetWB3001Service(username, "pw", phone, "", code + "9", id, ref msg));
            Assert.False(string.IsNullOrEmpty(msg));

            // Registration sends the lower-case MD5 of the password together with the correct
            // code.
            Assert.True(ServiceHelper.GetWB3001Service(username, MD5String.GetStringMD5Low("pw"), phone, "a@b.c", code, id, ref msg), msg);
            string userid = null, cell = null, email = null;
            Assert.True(ServiceHelper.GetWB5007Service(username, ref userid, ref cell, ref email, ref msg), msg);
            Assert.False(string.IsNullOrEmpty(userid));
            Assert.Equal(phone, cell);
        }

        [Fact]
        public void ConsultationCountGoesDown()
        {
            string before = null, after = null, msg = null;
            // Counts come back as text and are parsed as int. For example, 5 before the update
            // must give 4 after.
            Assert.True(ServiceHelper.GetselectUserZjCountService(SeedTaxpayer, ref before, ref msg), msg);
            Assert.True(ServiceHelper.GetupdateNsrServiceCountService(SeedTaxpayer, ref msg), msg);
            Assert.True(ServiceHelper.GetselectUserZjCountService(SeedTaxpayer, ref after, ref msg), msg);
            Assert.Equal(int.Parse(before) - 1, int.Parse(after));
        }

        [Fact]
        public void UpdateQueryListsThePackagesOfNewerVersionsOnly()
        {
            List<UpdateInfo> list = null;
            string msg = null;
            // Asking with version "1.0" expects exactly one newer package, "1.1". Asking with
            // "1.1" expects none, so a package of equal version is not offered.
            Assert.True(ServiceHelper.GetUpdateService("01", "1.0", ref list, ref msg), msg);
            UpdateInfo pkg = Assert.Single(list);
            Assert.Equal("1.1", pkg.Version);
            // Pkgpath and Pkgname are joined by plain concatenation, so Pkgpath must end with its
            // own separator.
            Assert.True(File.Exists(Path.Combine(ServerFixture.Dir, "TaxServerFiles", pkg.Pkgpath + pkg.Pkgname)));
            Assert.True(ServiceHelper.GetUpdateService("01", "1.1", ref list, ref msg), msg);
            Assert.Empty(list);
        }

        [Fact]
        public void SavedChatComesBackUnderMessageLogColumns()
        {
            string nsrsbh = "91CHAT" + DateTime.Now.Ticks % 1000000000, msg = null;
            // Content with <, & and > checks that the text survives the exchange unchanged. The
            // dictionary adds one attachment entry.
            Assert.True(ServiceHelper.GetWB4000Service("s1", "k1", nsrsbh, "公司", "f1", "顾问", "你好 <&>", "纳税人",
                new Dictionary<int, string> { { 2, "a.png" } }, ref msg), msg);
            DataSet ds = null;
            // Queries by the new taxpayer id alone; the other criteria are empty strings.
            Assert.True(ServiceHelper.GetWB4001Service("", "", nsrsbh, "", "", "", "", "", ref ds, ref msg), msg);
            DataRow row = ds.Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal("你好 <&>", row["CONTENT"]);
            Assert.Equal(nsrsbh, row["NSRSBH"]);
            Assert.Equal("纳税人", row["FROMUSER"]);
            Assert.NotEqual(row["CONTENT"], row["ROWNO"]);
            // The attachment comes back in the second table of the set.
            Assert.Equal("a.png", ds.Tables[1].Rows[0]["FILEID"]);
        }

        [Fact]
        public void PlatformTaxpayerLookup()
        {
            DataTable dt = new DataTable();
            string msg = null;
            // PlatformHelper signals success with 0 rather than a bool.
            Assert.Equal(0, Platform.PlatformHelper.Get0001Service(SeedTaxpayer, ref msg));
            Assert.Equal(0, Platform.PlatformHelper.Get0200Service(SeedTaxpayer, ref dt, ref msg));
            Assert.False(string.IsNullOrEmpty(dt.Rows[0]["qymc"].ToString()));
        }
    }
}
