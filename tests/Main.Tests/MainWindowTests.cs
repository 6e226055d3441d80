/*
 * Drives the main window FrmClientMain through its own non-public handlers. MainWindowFixture
 * first recreates the state after the local taxpayer list loads: two taxpayers in the registration
 * file, with the first one current. It starts a ServerFixture so that server calls reach a local
 * TaxServer process, then shows the form once for the whole test class. All tests share that one
 * form. The assembly attribute turns off parallel runs because the tests read and write static
 * ClientConstant and Blackboard fields.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MessageCenter;
using NSRClientCore;
using NSRClientForm;
using NSRClientGlobal;
using NSRClientMainPro;
using NSRClientUCForm;
using TestSupport;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Main.Tests
{
    /// <summary>
    /// 主窗体：按 Main 的方式（本地纳税人清单载入后的状态）构建并显示，经由窗体自己的事件处理方法操作。
    /// 不关闭：关闭窗体会 Environment.Exit。
    /// </summary>
    public class MainWindowFixture : IDisposable
    {
        /// <summary>
        /// As a field initializer, this runs before the constructor body. The server is therefore
        /// up, and ServerAddress points at it, before the form is built.
        /// </summary>
        public readonly ServerFixture Server = new ServerFixture();
        public readonly FrmClientMain Form;
        public const string First = "91110000000000001X";
        public const string Second = "91110000000000002Y";

        public MainWindowFixture()
        {
            // Clearing the file and the cached list first makes the list hold exactly the two
            // taxpayers added here, in that order.
            File.Delete(ClientConstant.NsrRegFile);
            ClientConstant.Nsrlist = null;
            NsrManage nsrManage = new NsrManage();
            nsrManage.AddNsr(First, "甲科技有限公司");
            nsrManage.AddNsr(Second, "乙商贸有限公司");
            // Bootstrap.TryLoadTaxpayer 之后的状态
            Assert.True(nsrManage.LoadingNsr());
            Blackboard.RunType = ClientConstant.SoftArg;
            // Row 0 is the first taxpayer added. Its id and name become the current taxpayer
            // before the form is constructed.
            ClientConstant.NSRSBH = ClientConstant.Nsrlist.Rows[0][ClientConstant.nsrsbhcol].ToString();
            ClientConstant.Nsrmc = ClientConstant.Nsrlist.Rows[0][ClientConstant.nsrmccol].ToString();
            ClientConstant.UkeySerialNumber = FXTaxno.GetNsrSerialNumber(ClientConstant.NSRSBH);
            Form = new FrmClientMain();
            Form.Show();
            // DoEvents processes the messages queued by Show before any test touches the form.
            Application.DoEvents();
        }

        public T Get<T>(string field)
        {
            return FormHelper.Get<T>(Form, field);
        }

        public void Call(string method, params object[] args)
        {
            // Only non-public instance methods are looked up.
            MethodInfo m = typeof(FrmClientMain).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic);
            // If the method has two parameters and no arguments are given, it is called as an
            // event handler with the form as sender and EventArgs.Empty. Otherwise the arguments
            // pass straight through, as for SetNsr with an id and a name.
            m.Invoke(Form, m.GetParameters().Length == 2 && args.Length == 0 ? new object[] { Form, EventArgs.Empty } : args);
        }

        /// <summary>
        /// The current page is the first control inside the panContent panel.
        /// </summary>
        public Control Page { get { return Get<Panel>("panContent").Controls[0]; } }

        public void Dispose()
        {
            // Shown 启动的通知线程是前台线程，程序里由关闭窗体时的 Environment.Exit 结束；测试中把它停掉，进程才能退出
            Get<System.Threading.Thread>("myThread").Abort();
            // 它已交给界面线程的未读通知弹窗也一并处理掉，不留给后面的测试
            Application.DoEvents();
            // ToList copies OpenForms first, because closing a popup changes the collection being
            // walked.
            foreach (FrmNotifyPopup popup in System.Linq.Enumerable.ToList(System.Linq.Enumerable.OfType<FrmNotifyPopup>(Application.OpenForms)))
                popup.Close();
            Form.Hide();
            // The server is disposed only after the form is hidden. This restores ServerAddress
            // and ends the server process.
            Server.Dispose();
            File.Delete(ClientConstant.NsrRegFile);
        }
    }

    public class MainWindowTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture main;

        public MainWindowTests(MainWindowFixture fixture)
        {
            main = fixture;
        }

        [Fact]
        public void OpensWithFirstTaxpayerAndSwitchesThroughTheSelector()
        {
            Assert.Equal("甲科技有限公司", main.Get<Label>("lbNsrmc").Text);

            // The switch goes through the selector form held in the main window's field, the same
            // path a click in its list box takes.
            FrmNsrSelected selector = main.Get<FrmNsrSelected>("frmNsrSelected");
            ListBox list = FormHelper.Get<ListBox>(selector, "lstNsr");
            list.SelectedIndex = 1;
            FormHelper.Call(selector, "lstNsr_Click", list, EventArgs.Empty);

            Assert.Equal(MainWindowFixture.Second, ClientConstant.NSRSBH);
            Assert.Equal("乙商贸有限公司", main.Get<Label>("lbNsrmc").Text);
            // Switching back to the first taxpayer leaves the shared form in the fixture's
            // starting state for the other tests.
            main.Call("SetNsr", MainWindowFixture.First, "甲科技有限公司");
        }

        [Fact]
        public void ShowsPackageLevelFromServerPackageRows()
        {
            // With one argument given, true is passed straight through as the method's single
            // parameter.
            main.Call("SetToDataGridBinary", true);
            // 种子纳税人有 1 级与 3 级两个有效服务包：显示最高级别的包名
            Assert.Equal("3", ClientConstant.UserLevel);
            Assert.Equal("VIP服务包", main.Get<Label>("lbOverdueTime").Text);
        }

        [Fact]
        public void ChangesPageOnEventAndGoesBack()
        {
            // No arguments are given, so Call supplies the form as sender and EventArgs.Empty.
            main.Call("btnCSGW_Click");
            Assert.IsType<UCCSGW>(main.Page);
            main.Call("btnBack_Click");
            Assert.IsType<UCApp>(main.Page);

            UCWDGJ tools = new UCWDGJ();
            // A page raised through MessageProcess replaces the content with that very instance,
            // not a copy.
            MessageProcess.NotifyChangeWorkare(tools);
            Assert.Same(tools, main.Page);
        }

        [Fact]
        public void OpensNoticePageOnNewMessage()
        {
            // This is the serial number the notice URL is built from, so the expected URL is
            // WebLink.Notify followed by it.
            ClientConstant.UkeySerialNumber = "880000000001";
            MessageProcess.NotifyHasNewMsg(new FrmNotifyPopup(2));
            UCWeb page = Assert.IsType<UCWeb>(main.Page);
            Assert.Equal(ClientIniHelper.WebLink.Notify + "880000000001", page.url);
        }
    }
}
