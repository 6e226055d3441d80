using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using ClientIniHelper;
using CommonMethod;
using IniHelper;
using NSRClientGlobal;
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
    }
}
