/*
 * Exercises the account dialogs (registration, login, password recovery, taxpayer list, risk scan,
 * software check and registration-number picking) by calling their private event handlers through
 * FormHelper against the substitute server from ServerFixture. Most tests show a form, set text
 * boxes, invoke handlers in a fixed order, and compare the tips captured by TipCloser with an
 * expected sequence. Dialog state lives in static ClientConstant fields and local files, so tests
 * run one at a time and Dispose resets that state after each.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EBSForm;
using NSRClientForm;
using NSRClientForm.FindPassword;
using NSRClientGlobal;
using RiskScan;
using ServerCommunication;
using TestSupport;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Account.Tests
{
    /// <summary>
    /// 账号与工具对话框：各自的事件处理方法，对替代服务器
    /// </summary>
    public class AccountTests : IClassFixture<ServerFixture>, IDisposable
    {
        /// <summary>
        /// Captured when xUnit builds the instance for each test, so Dispose can put back whatever
        /// serial number the test overwrote.
        /// </summary>
        private readonly string ukeySerialNumber = ClientConstant.UkeySerialNumber;

        /// <summary>
        /// Runs after each test: restores the serial number, blanks phone and email, removes both
        /// registration files and clears the taxpayer list and current taxpayer, so the next test
        /// starts from the same static state. File.Delete does nothing when a file is absent.
        /// </summary>
        public void Dispose()
        {
            ClientConstant.UkeySerialNumber = ukeySerialNumber;
            ClientConstant.Cellphone = ClientConstant.Email = string.Empty;
            File.Delete(ClientConstant.NsrRegFile);
            File.Delete(ClientConstant.NsrRegFileTemp);
            ClientConstant.Nsrlist = null;
            ClientConstant.NSRSBH = string.Empty;
        }

        /// <summary>
        /// Builds a name from the last digits of the current tick count, zero-padded to a fixed
        /// width, so runs against the same server rarely reuse an account or phone. Example: Ticks
        /// ending in ...4500123456 with digits 8 uses modulus 10^8, leaving 00123456, and prefix
        /// "139" gives "13900123456", an 11-character phone number.
        /// </summary>
        private static string Unique(string prefix, int digits)
        {
            return prefix + (DateTime.Now.Ticks % (long)Math.Pow(10, digits)).ToString("D" + digits);
        }

        /// <summary>
        /// Sets every registration field, including a fixed company name, then fires the email
        /// box's leave handler so the email check runs as it would when focus leaves that box. Each
        /// call overwrites all fields, which lets one form be refilled between attempts.
        /// </summary>
        private static void Fill(ClientRegisterWin form, string user, string pwd, string pwd2, string email, string phone)
        {
            FormHelper.Get<TextBox>(form, "tb_account").Text = user;
            FormHelper.Get<TextBox>(form, "tb_pwd").Text = pwd;
            FormHelper.Get<TextBox>(form, "tb_passwordVerification").Text = pwd2;
            FormHelper.Get<TextBox>(form, "tb_email").Text = email;
            FormHelper.Get<TextBox>(form, "tb_companyNO").Text = "示例科技有限公司";
            FormHelper.Get<TextBox>(form, "tb_phoneNum").Text = phone;
            FormHelper.Click(form, "OnTxtbEmailLeave");
        }

        /// <summary>
        /// Full success path: registering must produce exactly one success tip and close the form.
        /// Logging in afterwards through EBSCore with the new credentials shows the account now
        /// exists on the server.
        /// </summary>
        [Fact]
        public void RegisterWithSmsCodeThenLogIn()
        {
            string user = Unique("u", 8), phone = Unique("139", 8);
            using (ClientRegisterWin form = new ClientRegisterWin())
            using (TipCloser tips = new TipCloser())
            {
                form.Show();
                Fill(form, user, "abc12345", "abc12345", user + "@example.com", phone);
                // The code is read only after this click, because this is the step where the form
                // asks the server to issue it for the phone.
                FormHelper.Click(form, "btn_verification_Click");
                FormHelper.Get<TextBox>(form, "tb_regCaptcha").Text = ServerFixture.SmsCode(phone);
                FormHelper.Click(form, "OnBtnRegisterClick");
                Assert.Equal(new[] { "注册成功" }, tips.Messages);
                Assert.True(form.IsDisposed);
            }
            string msg = string.Empty;
            // msg is passed by ref and becomes the assertion message when the login fails.
            Assert.True(new EBSCore.Login().UsernameLogin(user, "abc12345", ref msg), msg);
        }

        /// <summary>
        /// One form is reused for four attempts. The first three fail local checks (bad email, a
        /// five-character password, a differing confirmation) and each shows its own marker without
        /// any tip, which the empty message list confirms. Only the fourth reaches the server.
        /// </summary>
        [Fact]
        public void RegisterRefusesBadEmailShortOrMismatchedPasswordAndWrongCode()
        {
            string user = Unique("r", 8), phone = Unique("137", 8);
            using (ClientRegisterWin form = new ClientRegisterWin())
            using (TipCloser tips = new TipCloser())
            {
                form.Show();
                Fill(form, user, "abc12345", "abc12345", "no-mail", phone);
                FormHelper.Click(form, "OnBtnRegisterClick");
                Assert.True(FormHelper.Get<Label>(form, "lab_EmailError").Visible);

                Fill(form, user, "abc12", "abc12", user + "@example.com", phone);
                FormHelper.Click(form, "OnBtnRegisterClick");
                Assert.True(FormHelper.Get<PictureBox>(form, "pic_pwdTip").Visible);

                Fill(form, user, "abc12345", "abc12346", user + "@example.com", phone);
                FormHelper.Click(form, "OnBtnRegisterClick");
                Assert.True(FormHelper.Get<PictureBox>(form, "pic_passwordVerificationError").Visible);
                Assert.Empty(tips.Messages);

                Fill(form, user, "abc12345", "abc12345", user + "@example.com", phone);
                FormHelper.Click(form, "btn_verification_Click");
                // Prefixing x guarantees a mismatch with the issued code whatever its digits.
                FormHelper.Get<TextBox>(form, "tb_regCaptcha").Text = "x" + ServerFixture.SmsCode(phone);
                FormHelper.Click(form, "OnBtnRegisterClick");
                Assert.Equal(new[] { "验证码错误" }, tips.Messages);
                Assert.False(form.IsDisposed);
            }
        }

        /// <summary>
        /// The three login clicks map one to one onto the expected tips: empty user name, wrong
        /// password 654321, then the demo account's correct password 123456, after which the form
        /// disposes itself.
        /// </summary>
        [Fact]
        public void LoginByUserNameAndPassword()
        {
            using (FrmLogin form = new FrmLogin())
            using (TipCloser tips = new TipCloser())
            {
                form.Show();
                // Switches the form to user-name and password mode before any login click.
                FormHelper.Click(form, "lblPasswordLogin_Click");
                FormHelper.Click(form, "btnLogin_Click");
                FormHelper.Get<TextBox>(form, "txtUsername").Text = "demo";
                FormHelper.Get<TextBox>(form, "txtPassword").Text = "654321";
                FormHelper.Click(form, "btnLogin_Click");
                FormHelper.Get<TextBox>(form, "txtPassword").Text = "123456";
                FormHelper.Click(form, "btnLogin_Click");
                Assert.Equal(new[] { "用户名不能为空", "用户名或密码错误", "登陆成功" }, tips.Messages);
                Assert.True(form.IsDisposed);
            }
        }

        /// <summary>
        /// Each step yields one tip, in order: requesting a code for 12345678901 is rejected,
        /// logging in with the valid number before entering a code reports an empty code,
        /// requesting again confirms sending, x is refused, and the code read from the server logs
        /// in and closes the form.
        /// </summary>
        [Fact]
        public void LoginByPhoneAndSmsCode()
        {
            using (FrmLogin form = new FrmLogin())
            using (TipCloser tips = new TipCloser())
            {
                form.Show();
                FormHelper.Get<TextBox>(form, "txtPhonenum").Text = "12345678901";
                FormHelper.Click(form, "lblGetVcode_Click");
                FormHelper.Get<TextBox>(form, "txtPhonenum").Text = "13800000001";
                FormHelper.Click(form, "btnLogin_Click");
                FormHelper.Click(form, "lblGetVcode_Click");
                FormHelper.Get<TextBox>(form, "txtVcode").Text = "x";
                FormHelper.Click(form, "btnLogin_Click");
                FormHelper.Get<TextBox>(form, "txtVcode").Text = ServerFixture.SmsCode("13800000001");
                FormHelper.Click(form, "btnLogin_Click");
                Assert.Equal(new[] { "请输入正确的手机号", "短信验证码不能为空", "短信验证码已发送", "验证码错误", "登陆成功" }, tips.Messages);
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void FindPasswordChecksCaptchaAndFetchesTheAccountsPhoneAndEmail()
        {
            // The recovery step is a user control, so it is hosted in a plain Form; next counts
            // how often the step raised btnNextClick to move on.
            using (Form host = new Form())
            using (sureAccount step = new sureAccount())
            {
                int next = 0;
                step.btnNextClick += delegate { next++; };
                host.Controls.Add(step);
                host.Show();
                step.txtUserName.Text = "demo";
                // Cleared first so the check below proves a wrong code leaves it untouched.
                ClientConstant.Cellphone = string.Empty;
                FormHelper.Get<TextBox>(step, "txtValidCode").Text = "?";
                FormHelper.Click(step, "btnNext_Click");
                Assert.Equal(0, next);
                // a wrong code looks up no account
                Assert.Equal(string.Empty, ClientConstant.Cellphone);
                // Reads the captcha text straight from the private ValidCode control and
                // lowercases it, so the test expects the check to accept lower-case input.
                FormHelper.Get<TextBox>(step, "txtValidCode").Text = FormHelper.Get<CommonMethod.ValidCode>(step, "validCode").CheckCode.ToLower();
                FormHelper.Click(step, "btnNext_Click");
                Assert.Equal(1, next);
            }
            // Checked after disposal: the step has written the demo account's phone and email into
            // ClientConstant, which Dispose later clears.
            Assert.Equal("13800000001", ClientConstant.Cellphone);
            Assert.Equal("demo@example.com", ClientConstant.Email);
        }

        /// <summary>
        /// The WB3008 call for the current taxpayer must succeed before the form loads. The test
        /// then expects that taxpayer to show as logged in and the second one, with no such call,
        /// as logged out.
        /// </summary>
        [Fact]
        public void UserCentreListsLocalTaxpayersWithLoginStateAndAddsOne()
        {
            ClientConstant.NSRSBH = "370100000000001";
            string msg = string.Empty;
            Assert.True(ServiceHelper.GetWB3008Service(ClientConstant.NSRSBH, "370100000000001", ref msg), msg);
            ClientConstant.Nsrlist = new DataTable();
            ClientConstant.Nsrlist.Columns.Add(ClientConstant.nsrsbhcol);
            ClientConstant.Nsrlist.Columns.Add(ClientConstant.nsrmccol);
            ClientConstant.Nsrlist.Rows.Add("370100000000001", "甲公司");
            ClientConstant.Nsrlist.Rows.Add("370100000000002", "乙公司");
            using (FrmUserCentre form = new FrmUserCentre())
            using (TipCloser tips = new TipCloser(f =>
            {
                // Only a tax record dialog whose id box is still empty gets filled, so a later
                // call on the same dialog does not fill it again.
                TextBox id = f is FrmTaxRecord ? FormHelper.Get<TextBox>(f, "txtNsrsbh") : null;
                if (id != null && id.Text.Length == 0)
                {
                    id.Text = "370100000000003";
                    FormHelper.Get<TextBox>(f, "txtNsrmc").Text = "丙公司";
                    // The save click is queued with BeginInvoke so it runs from the dialog's own
                    // message loop after this callback returns, not inside it.
                    f.BeginInvoke(new MethodInvoker(() => FormHelper.Click(f, "btnSave_Click")));
                }
            }))
            {
                form.Show();
                FlowLayoutPanel list = FormHelper.Get<FlowLayoutPanel>(form, "fldList");
                Assert.Equal(new[] { "已登录", "未登录" }, list.Controls.Cast<UCTaxState>().Select(r => r.lblState.Text));
                // Adding must append the third taxpayer after the existing two, and the new row
                // shows as logged out.
                FormHelper.Click(form, "btnAdd_Click");
                Assert.Equal(new[] { "370100000000001", "370100000000002", "370100000000003" }, list.Controls.Cast<UCTaxState>().Select(r => r.nsrsbh));
                Assert.Equal("未登录", ((UCTaxState)list.Controls[2]).lblState.Text);
            }
        }

        /// <summary>
        /// Starting a scan must hide the hall page and place the scan page in panel_Body. The
        /// restart button becoming visible marks the end of the scan; the test expects four result
        /// rows, the first and last normal, and 25 points per normal row, e.g. three normal rows
        /// give "75".
        /// </summary>
        [Fact]
        public void RiskScanSwitchesToItsScanPageAndRunsIt()
        {
            ClientConstant.Nsrlist = new DataTable();
            ClientConstant.Nsrlist.Columns.Add(ClientConstant.nsrsbhcol);
            ClientConstant.Nsrlist.Rows.Add("370100000000001");
            using (FrmRiskScan form = new FrmRiskScan())
            {
                form.Show();
                UCNowScan hall = FormHelper.Get<UCNowScan>(form, "hallform");
                FormHelper.Click(hall, "pictureBoxStartScan_Click");
                UCScanMain scan = FormHelper.Get<Panel>(form, "panel_Body").Controls.OfType<UCScanMain>().Single();
                Assert.False(hall.Visible);
                Assert.True(FormHelper.WaitFor(() => FormHelper.Get<Button>(scan, "btnRestart").Visible));
                string[] states = FormHelper.Get<ListView>(scan, "lvResult").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
                Assert.Equal(4, states.Length);
                Assert.Equal("正常", states[0]);
                Assert.Equal("正常", states[3]);
                Assert.Equal((states.Count(s => s == "正常") * 25).ToString(), FormHelper.Get<Label>(scan, "labelScore").Text);
            }
        }

        [Theory]
        [InlineData("1", "检测磁盘空间限制通过")]
        [InlineData("2000000000", "您的磁盘已超过最大限制")]
        public void SoftCheckReportsFreeDiskSpaceAgainstTheLimit(string limitKb, string report)
        {
            using (FrmSoftCheck form = new FrmSoftCheck())
            {
                // Set through reflection before Show, so the value is in place when the form first
                // appears.
                typeof(FrmSoftCheck).GetField("downloadLimitNumber", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form, limitKb);
                form.Show();
                TextBox result = FormHelper.Get<TextBox>(form, "textBoxResult");
                // A limit of 1 must pass on any test machine and 2000000000 must exceed its free
                // space; each gives the start line plus one verdict. Only non-empty lines are
                // counted, so blank lines in the box do not matter.
                Assert.True(FormHelper.WaitFor(() => result.Lines.Count(l => l.Length > 0) == 2), result.Text);
                Assert.Equal(new[] { "正在检测软件", report }, result.Lines.Where(l => l.Length > 0));
            }
        }

        /// <summary>
        /// Two registration numbers become two row controls. Clicking the second row and submitting
        /// must close with OK, expose that number through checkDjxh, and leave exactly one radio
        /// button checked across the rows.
        /// </summary>
        [Fact]
        public void RegistrationNumberDialogReturnsTheCheckedNumber()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("DJXH");
            dt.Rows.Add("10111100000000000001");
            dt.Rows.Add("10111100000000000002");
            using (FrmDJXHSelect form = new FrmDJXHSelect(dt))
            {
                form.Show();
                UCDJXHInfo[] rows = FormHelper.Get<Panel>(form, "panel_DJXH").Controls.Cast<UCDJXHInfo>().ToArray();
                FormHelper.Click(rows.Single(r => r.djxh == "10111100000000000002"), "Row_Click");
                FormHelper.Click(form, "btn_submit_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("10111100000000000002", form.checkDjxh);
                Assert.Equal(1, rows.Count(r => FormHelper.Get<RadioButton>(r, "rbCheck").Checked));
            }
        }
    }
}
