/*
 * Opens two consultation pages while the server fixture runs and checks what each one shows. The
 * finance-desk test records work-area switches through Workarea and answers popups through
 * Dialogs. It turns the static ClientConstant.Expireflag on and off to take both the authorised
 * path and the expired path, and it always clears the flag in finally. The VIP test waits for the
 * days label to load, then pumps messages a while longer and checks that the label has not
 * changed.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NSRClientGlobal;
using NSRClientUCForm;
using Xunit;
using TestSupport;

namespace UCForm.Tests
{
    /// <summary>
    /// 打开在线咨询窗口的两页：财务工位（咨询次数及其下级页面）、精致VIP（剩余天数）
    /// </summary>
    public class ChatPageTests : IClassFixture<ServerFixture>
    {
        public ChatPageTests(ServerFixture server)
        {
            // Both tests read this taxpayer id from shared static state, so the constructor sets
            // it again before each test.
            ClientConstant.NSRSBH = "91110000000000001X";
        }

        [Fact]
        public void FinanceDeskShowsTheConsultationsLeftAndOpensItsPagesOnlyWhileAuthorised()
        {
            ClientConstant.Expireflag = true;
            try
            {
                using (Workarea workarea = new Workarea())
                using (Dialogs dialogs = new Dialogs())
                using (UCCSGW page = new UCCSGW(null))
                using (Form host = Page.Host(page))
                {
                    Assert.Equal("（您还剩 5 次财税顾问会话机会）", page.lbtip.Text);
                    FormHelper.Click(page, "btnCSKT_Click");
                    // Each authorised click is expected to add exactly one page to workarea.Pages,
                    // so Last() is the page that click just opened.
                    UCCSKT courses = Assert.IsType<UCCSKT>(workarea.Pages.Last());
                    FormHelper.Click(page, "btnZJRX_Click");
                    Assert.IsType<UCVIPInfo>(workarea.Pages.Last());

                    // 课堂页的“在线课堂”图片打开在线课堂页
                    FormHelper.Get<PictureBox>(courses, "pictureBox5").GetType().GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(FormHelper.Get<PictureBox>(courses, "pictureBox5"), new object[] { System.EventArgs.Empty });
                    // Back() on the online-class page must return the very course page it was
                    // opened from.
                    Assert.Same(courses, Assert.IsType<UCZXKT>(workarea.Pages.Last()).Back());

                    // With authorisation off, the same click must show only the expired tip and
                    // open nothing, so the count stays at the three pages opened above.
                    ClientConstant.Expireflag = false;
                    FormHelper.Click(page, "btnCSKT_Click");
                    Assert.Contains("授权已经过期", dialogs.Shown.Single());
                    Assert.Equal(3, workarea.Pages.Count);
                }
            }
            finally
            {
                // Expireflag is static, so it is cleared even when an assertion throws; otherwise
                // later tests would start authorised.
                ClientConstant.Expireflag = false;
            }
        }

        [Fact]
        public void VipPageShowsTheDaysLeftAndCountsThemDownByDay()
        {
            using (Dialogs dialogs = new Dialogs())
            using (UCVIP page = new UCVIP(null))
            using (Form host = Page.Host(page))
            {
                Label days = FormHelper.Get<Label>(page, "lblCPdays");
                Assert.True(FormHelper.WaitFor(() => days.Text == "30天"), days.Text + dialogs.All);
                Assert.True(FormHelper.Get<System.Windows.Forms.Timer>(page, "btnTimer").Enabled);
                // The predicate never holds, so this call only pumps messages for the given wait;
                // afterwards the label must still read 30 days, so the running timer must not have
                // lowered it within that time.
                FormHelper.WaitFor(() => false, 2);
                Assert.Equal("30天", days.Text);
            }
        }
    }
}
