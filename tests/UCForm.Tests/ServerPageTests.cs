/*
 * Exercises pages that talk to the substitute server started by ServerFixture, with the seed
 * taxpayer set as the current one before each test. Each test hosts a page in a shown form and
 * answers its popups through Dialogs; where a page switches the work area, Workarea records the
 * new page. Assertions read the dialog log, page controls through FormHelper, or the server again
 * through ServiceHelper and VideoOnline. Statics that a test changes, such as the server address,
 * tax software path and UKey serial along with its environment variable, are restored in finally
 * blocks.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClientIniHelper;
using ControlLibrary.Controls.Page;
using IniHelper;
using NSRClientCore;
using NSRClientForm;
using NSRClientGlobal;
using NSRClientUCForm;
using Xunit;
using TestSupport;

namespace UCForm.Tests
{
    /// <summary>
    /// 经替代服务器的页面：网络质量检查、申报客户端安装包下载、会员中心、指导视频
    /// </summary>
    public class ServerPageTests : IClassFixture<ServerFixture>
    {
        // 替代服务器种子数据中的纳税人（两个服务包，最高等级 3）与另一个纳税人
        private const string SeedTaxpayer = "91110000000000001X";
        /// <summary>
        /// The tax-id change in the member-centre test moves the seed packages to this id, and the
        /// test then queries the server for them.
        /// </summary>
        private const string OtherTaxpayer = "91110000000000002Y";
        public ServerPageTests(ServerFixture server)
        {
            // Set for each instance because xUnit builds a new one per test and other tests may
            // change this static.
            ClientConstant.NSRSBH = SeedTaxpayer;
        }

        [Fact]
        public void NetworkCheckShowsGoodWhenThePlatformAnswersElsePoor()
        {
            string address = NetOptionIni.ServerAddress;
            using (Dialogs dialogs = new Dialogs())
            using (UCApp page = new UCApp())
            using (Form host = Page.Host(page))
            {
                // The second click arrives while the first check is still running, so exactly one
                // FrmNetTip must appear; the worker must also be idle before the address changes
                // so that the next check uses the new address.
                FormHelper.Click(page, "btnFp_Click");
                // 检查未完时再点：不另起一次
                FormHelper.Click(page, "btnFp_Click");
                Assert.True(FormHelper.WaitFor(() => dialogs.Shown.Count == 1), dialogs.All);
                Assert.True(FormHelper.WaitFor(() => !FormHelper.Get<System.ComponentModel.BackgroundWorker>(page, "bgwNetCheck").IsBusy));
                // Nothing is expected to answer on port 9 of the loopback address, so this check
                // must report a poor network.
                NetOptionIni.ServerAddress = "http://127.0.0.1:9/";
                try
                {
                    FormHelper.Click(page, "btnFp_Click");
                    Assert.True(FormHelper.WaitFor(() => dialogs.Shown.Count == 2), dialogs.All);
                }
                finally
                {
                    NetOptionIni.ServerAddress = address;
                }
                // The window title text is removed from each entry so that only the result labels
                // are compared, in click order.
                Assert.Equal(new[] { "FrmNetTip:网络良好", "FrmNetTip:网络不佳" }, dialogs.Shown.Select(s => s.Replace("|网络质量检查", "")));
            }
        }

        [Fact]
        public void FwWithoutAClientDownloadsTheInstallerIntoDatAndRejectsAPackageFailingItsCheck()
        {
            // The served installer is 300 KB of zero bytes, which the page is expected to reject
            // at its package check.
            const string zip = "安e企山东导税征服务系统.zip";
            string served = Path.Combine(ServerFixture.Dir, "TaxServerFiles", "down", zip);
            Directory.CreateDirectory(Path.GetDirectoryName(served));
            File.WriteAllBytes(served, new byte[300 * 1024]);
            string oldPath = SysInfoIni.TaxSoftPath;
            // An empty client path makes the page treat the client as missing and offer to install
            // it.
            SysInfoIni.TaxSoftPath = string.Empty;
            try
            {
                // Answering Yes accepts the install question, and the empty action leaves the
                // download progress form open so the download can finish instead of being
                // dismissed with OK.
                using (Dialogs dialogs = new Dialogs { Answer = DialogResult.Yes })
                using (UCApp page = new UCApp())
                using (Form host = Page.Host(page))
                {
                    dialogs.Act[typeof(FrmDownloaderProcess)] = f => { };
                    FormHelper.Click(page, "btnFw_Click");
                    // The three dialogs are checked without WaitFor, so the whole install path
                    // must complete inside the click.
                    Assert.True(dialogs.Shown.Count == 3, dialogs.All);
                    Assert.Contains("系统未探测到申报客户端，是否安装？", dialogs.Shown[0]);
                    Assert.StartsWith("FrmDownloaderProcess", dialogs.Shown[1]);
                    Assert.Contains("安装包校验失败，请重新安装！", dialogs.Shown[2]);
                }
                // The rejected package must be gone from the dat folder and from the program
                // folder alike.
                Assert.False(File.Exists(AppDomain.CurrentDomain.BaseDirectory + "dat/" + zip));
                Assert.False(File.Exists(AppDomain.CurrentDomain.BaseDirectory + zip));
            }
            finally
            {
                // Removes the served copy so that other tests find no installer on the server.
                File.Delete(served);
                SysInfoIni.TaxSoftPath = oldPath;
            }
        }

        [Fact]
        public void MemberCentreShowsStatusOpensThePackagePageAndChangesTheTaxId()
        {
            using (Workarea workarea = new Workarea())
            using (Dialogs dialogs = new Dialogs())
            using (UCHYZX page = new UCHYZX(null))
            using (Form host = Page.Host(page))
            {
                // The status and end date come from the seed data for the seed taxpayer.
                Assert.Equal("正常", FormHelper.Get<Label>(page, "lbnsrzt").Text);
                Assert.Equal("2099-12-31", FormHelper.Get<Label>(page, "lbbjrq").Text);

                FormHelper.Click(page, "UCHYZX_ZSWZ_Click");
                UCWeb web = Assert.IsType<UCWeb>(workarea.Pages.Single());
                // The package page opens as a web page with lx=2 appended to the package link, and
                // its Back returns to the member centre.
                Assert.Equal(WebLink.Package + "?lx=2", web.url);
                Assert.Same(page, web.Back());

                // The change form is filled with the other taxpayer id and confirmed; Dialogs runs
                // this action instead of closing the form.
                dialogs.Act[typeof(FrmChangeTax)] = f =>
                {
                    FormHelper.Get<TextBox>(f, "txtNew").Text = OtherTaxpayer;
                    FormHelper.Click(f, "btnOk_Click");
                };
                FormHelper.Click(page, "UCHYZX_btnPasswordResetmima_Click");
                // The two dialogs are the change form itself followed by the success message.
                Assert.True(FormHelper.WaitFor(() => dialogs.Shown.Count == 2), dialogs.All);
                Assert.Contains("变更申请成功", dialogs.Shown[1]);
            }
            // 服务器把服务包移到了新识别号名下
            System.Data.DataTable dt = new System.Data.DataTable();
            string a = "", b = "", c = "", msg = "";
            // Queries the server directly: both packages of the seed taxpayer must now be listed
            // under the new id.
            ServerCommunication.ServiceHelper.GetTAXPAYEREXPIREService(OtherTaxpayer, ref dt, ref a, ref b, ref c, ref msg);
            Assert.Equal(2, dt.Rows.Count);
        }

        [Fact]
        public void UkeyLoginNeedsASecondKeyRefusesAChildKeyAndBindsAnIssuedOne()
        {
            const string main = "880000000001", child = "880000000077";
            // The variable is saved so finally can restore it; each step below sets it to the
            // serials that step needs, separated by semicolons.
            string plugged = Environment.GetEnvironmentVariable("NSRCLIENT_UKEY_SERIAL");
            ClientConstant.UkeySerialNumber = main;
            string msg = "";
            // The pair is bound through the service before the page opens, and msg carries the
            // server's reason if the call fails.
            Assert.True(ServerCommunication.ServiceHelper.GetUkeyBindService(main, child, ref msg), msg);
            try
            {
                using (Dialogs dialogs = new Dialogs())
                using (UCHYZX page = new UCHYZX(null))
                using (Form host = Page.Host(page))
                {
                    // With only the main serial set, the first check must report that no UKey was
                    // found.
                    Environment.SetEnvironmentVariable("NSRCLIENT_UKEY_SERIAL", main);
                    FormHelper.Click(page, "btnCheck_Click");
                    // With main and its bound child set and the disk reopened, the check must
                    // refuse the drive as not the designated one.
                    Environment.SetEnvironmentVariable("NSRCLIENT_UKEY_SERIAL", main + ";" + child);
                    CommonMethod.UkeyMethod.OpenUsbDiskEx_DLL('L');
                    FormHelper.Click(page, "btnCheck_Click");
                    Assert.Equal(2, dialogs.Shown.Count);
                    Assert.Contains("没有找到UKey", dialogs.Shown[0]);
                    Assert.Contains("该U盘不是指定U盘", dialogs.Shown[1]);

                    // 已发放未绑定的 key：绑为当前 key 的子 key，登录成功
                    Environment.SetEnvironmentVariable("NSRCLIENT_UKEY_SERIAL", main + ";880000000009");
                    // A third serial that is issued but not yet bound must lead to a successful
                    // login.
                    CommonMethod.UkeyMethod.OpenUsbDiskEx_DLL('L');
                    FormHelper.Click(page, "btnCheck_Click");
                    Assert.Contains("登录成功", dialogs.Shown[2]);
                    DataTable keys = null;
                    Assert.True(ServerCommunication.ServiceHelper.GetUkeyNsrService("880000000009", ref keys, ref msg), msg);
                    // The server's row for that key must now hold ClientConstant.ChildKey in
                    // USBSFZCF, which shows the key was bound during the login.
                    Assert.Equal(ClientConstant.ChildKey, keys.Rows[0]["USBSFZCF"].ToString());
                }
            }
            finally
            {
                // Closes the disk opened above and restores the variable and the static, so later
                // tests see no key.
                CommonMethod.UkeyMethod.CloseUsbDisk_DLL();
                Environment.SetEnvironmentVariable("NSRCLIENT_UKEY_SERIAL", plugged);
                ClientConstant.UkeySerialNumber = string.Empty;
            }
        }

        [Fact]
        public void VideoBrowserListsSixAPageTurnsPagesSearchesAndCountsAPlay()
        {
            int total = 0;
            List<VideoInfo> all = new List<VideoInfo>();
            string msg = "";
            // Asks the server for up to 100 unfiltered videos to learn the total, because the
            // latest column shows at most six of them.
            Assert.True(VideoOnline.GetVideoInfo("", "", "", "100", "1", "", ref total, ref all, ref msg), msg);
            using (Dialogs dialogs = new Dialogs())
            using (UCZXSP page = new UCZXSP(null))
            using (Form host = Page.Host(page))
            {
                FlowLayoutPanel latest = FormHelper.Get<FlowLayoutPanel>(page, "flowPanelHulianwangzixun");
                // 加载线程查完四类视频后，页面高到最后一栏（“安全知识”）的底，工作区滚动可及
                FlowLayoutPanel safety = FormHelper.Get<FlowLayoutPanel>(page, "flowPanelanquankechengzuo");
                // The videos load in another thread, so this polls until totalheight is set and
                // the page's height reaches the bottom of the safety column.
                Assert.True(FormHelper.WaitFor(() => FormHelper.Get<int>(page, "totalheight") > 0 && page.Height == safety.Bottom), dialogs.All);
                // The column holds six tiles, or fewer when the server has fewer videos; with a
                // total of 4 it holds 4.
                Assert.Equal(Math.Min(6, total), latest.Controls.OfType<UCVideoInfo>().Count());

                // “安全知识”有 7 个：第一页 6 个和翻页条，翻到第二页是余下的 1 个
                Assert.Equal(6, safety.Controls.OfType<UCVideoInfo>().Count());
                // The pager must be the column's last control and must lie inside the column's
                // client area.
                LittlePageBar pager = Assert.IsType<LittlePageBar>(safety.Controls[safety.Controls.Count - 1]);
                Assert.True(safety.ClientRectangle.Contains(pager.Bounds), "翻页条在栏内：" + pager.Bounds);
                // The first page's ids are kept so the test can check that the second page repeats
                // none of them.
                List<string> first = safety.Controls.OfType<UCVideoInfo>().Select(t => FormHelper.Get<VideoInfo>(t, "video").VideoID).ToList();
                pager.Controls.OfType<Button>().Single(b => b.Text == ">").PerformClick();
                Assert.DoesNotContain(FormHelper.Get<VideoInfo>(safety.Controls.OfType<UCVideoInfo>().Single(), "video").VideoID, first);
                // Turning the page replaces the tiles but keeps the same pager as the last
                // control, now showing page 2.
                Assert.Same(pager, safety.Controls[safety.Controls.Count - 1]);
                Assert.Equal(2, pager.CurPage);

                // A search for this word must leave exactly one tile in the latest column; on
                // failure, the assertion message lists the column's controls.
                FormHelper.Get<Control>(page, "textBoxExt1").Text = "财务";
                FormHelper.Click(page, "buttonExt5_Click");
                Assert.True(latest.Controls.OfType<UCVideoInfo>().Count() == 1, dialogs.All + string.Join(",", latest.Controls.Cast<Control>().Select(c => c.GetType().Name + ":" + c.Text)));
                UCVideoInfo tile = latest.Controls.OfType<UCVideoInfo>().Single();
                Assert.Contains("财务", Page.Texts(tile));
                // 没有搜到的一栏不留上次的视频
                Assert.Empty(safety.Controls.OfType<UCVideoInfo>());

                // Clicking the tile must raise its count label by one, so a count of 5 becomes 6;
                // the server's count for the same search must show the same value.
                VideoInfo video = FormHelper.Get<VideoInfo>(tile, "video");
                int before = int.Parse(video.VideoNum);
                FormHelper.Click(tile, "Video_Click");
                Assert.Equal((before + 1).ToString(), FormHelper.Get<Label>(tile, "lbCount").Text);
                List<VideoInfo> found = new List<VideoInfo>();
                VideoOnline.GetVideoInfo("", "", "", "6", "1", "财务", ref total, ref found, ref msg);
                Assert.Equal((before + 1).ToString(), found.Single().VideoNum);
            }
        }
    }
}
