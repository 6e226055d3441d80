using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using ClientIniHelper;
using CommonMethod;
using IniHelper;
using NSRClientCore;
using NSRClientGlobal;
using ServerCommunication;
using Obrabex.Library.IO;
using Xunit;

namespace Global.Tests
{
    public class GlobalTests
    {
        [Fact]
        public void SettingWrittenIsReadBackFromIniFile()
        {
            string netFile = Path.Combine(Path.GetDirectoryName(typeof(NetOptionIni).Assembly.Location), "NetOption.ini");
            string oldAddress = NetOptionIni.ServerAddress;
            bool oldFirst = SysInfoIni.IsFirst;
            try
            {
                NetOptionIni.ServerAddress = "http://127.0.0.1:18090";
                SysInfoIni.IsFirst = !oldFirst;
                Assert.Equal("http://127.0.0.1:18090", IniHandle.ReadIniItemValue("NetOption", "ServerAddress", netFile));
                Assert.Equal("http://127.0.0.1:18090", NetOptionIni.ServerAddress);
                Assert.Equal(!oldFirst, SysInfoIni.IsFirst);
            }
            finally
            {
                NetOptionIni.ServerAddress = oldAddress;
                SysInfoIni.IsFirst = oldFirst;
            }
        }

        [Fact]
        public void NotifyReachesSubscriberWithSender()
        {
            object deleted = null, inHyzx = null;
            EventHandler onDelete = (o, e) => deleted = o;
            EventHandler onHyzx = (o, e) => inHyzx = o;
            MessageProcess.DeleteNsrEvent += onDelete;
            MessageProcess.ChangeInHyzxEvent += onHyzx;
            try
            {
                MessageProcess.NotifyDeleteNsrEvent("370100000000001");
                MessageProcess.NotifyInHyzx(true);
            }
            finally
            {
                MessageProcess.DeleteNsrEvent -= onDelete;
                MessageProcess.ChangeInHyzxEvent -= onHyzx;
            }
            Assert.Equal("370100000000001", deleted);
            Assert.Equal(true, inHyzx);
        }

        [Fact]
        public void ValidCodeMakesImageAndCodeOfAskedLength()
        {
            ValidCode code = new ValidCode(4, ValidCode.CodeType.CharMix);
            using (Image image = Image.FromStream(code.CreateCheckCodeImage()))
                Assert.True(image.Width > 0);
            Assert.Equal(4, code.CheckCode.Length);
            Assert.True(code.CheckCode.All(char.IsLetterOrDigit));
        }

        [Fact]
        public void UkeyReportsOnlyTheNamedKey()
        {
            Environment.SetEnvironmentVariable("NSRCLIENT_UKEY_SERIAL", null);
            Assert.Equal(0, UkeyMethod.CheckUSBNew_DLL(1, ClientConstant.UkeyVolume));
            Assert.Equal(0, UkeyMethod.GetUSBNumber_DLL(1, ClientConstant.UkeyVolume));

            Environment.SetEnvironmentVariable("NSRCLIENT_UKEY_SERIAL", "UK20160001");
            try
            {
                int drive = UkeyMethod.CheckUSBNew_DLL(1, ClientConstant.UkeyVolume);
                Assert.True(UkeyMethod.OpenUsbDiskEx_DLL(drive));
                StringBuilder serial = new StringBuilder(30);
                int length = UkeyMethod.GetUDiskSerialNumber_DLL(serial);
                Assert.Equal("UK20160001", serial.ToString(0, length));
                UkeyMethod.CloseUsbDisk_DLL();
            }
            finally
            {
                Environment.SetEnvironmentVariable("NSRCLIENT_UKEY_SERIAL", null);
            }
        }

        [Fact]
        public void TaxpayerListFromEverySourceAnswersTheReadersColumns()
        {
            string backup = ClientConstant.NsrRegFile + ".bak";
            bool hadFile = File.Exists(ClientConstant.NsrRegFile);
            if (hadFile) File.Copy(ClientConstant.NsrRegFile, backup, true);
            DataTable oldList = ClientConstant.Nsrlist;
            try
            {
                // 本地清单：NsrManage加入后按启动时的方式重新载入
                ClientConstant.Nsrlist = null;
                File.Delete(ClientConstant.NsrRegFile);
                new NsrManage().AddNsr("370100000000001", "甲商贸有限公司");
                Assert.True(new NsrManage().LoadingNsr());
                DataTable local = ClientConstant.Nsrlist;

                // 申报软件：ScanTaxSoft的清单，第2、3列为识别号、名称
                DataTable soft = ScanTaxSoft.GetTaxNoBySoftPath(null);
                DataRow row = soft.NewRow();
                row[1] = "370100000000001";
                row[2] = "甲商贸有限公司";
                soft.Rows.Add(row);

                // U-Key服务：应答由Parse_UkeyNSR解析
                Parse_UkeyNSR parse = new Parse_UkeyNSR();
                Assert.True(parse.ParseXml("<service><body><data><business_content><business_rerurn><CODE>0</CODE>"
                    + "<TAXPAYER_ID>370100000000001</TAXPAYER_ID><TAXPAYER_NAME>甲商贸有限公司</TAXPAYER_NAME>"
                    + "</business_rerurn></business_content></data></body></service>"));
                DataTable ukey = (DataTable)parse.ParseResult;

                foreach (DataTable list in new DataTable[] { local, soft, ukey })
                {
                    DataRow[] rows = list.Select(ClientConstant.nsrsbhcol + "='370100000000001'");
                    Assert.Single(rows);
                    Assert.Equal("甲商贸有限公司", rows[0][ClientConstant.nsrmccol]);
                    Assert.Equal("370100000000001", rows[0][TaxRecordIni.NSRConstants.NSRSBH]);
                    Assert.Equal("甲商贸有限公司", rows[0][TaxRecordIni.NSRConstants.NSRMC]);
                }
            }
            finally
            {
                ClientConstant.Nsrlist = oldList;
                File.Delete(ClientConstant.NsrRegFile);
                if (hadFile) File.Move(backup, ClientConstant.NsrRegFile);
            }
        }
    }
}
