/*
 * Drives FrmTaxRecord, FrmUkeyBand and FrmSet against the server ServerFixture provides. Clean
 * runs before and after each test, removing the taxpayer list file and its temp file and clearing
 * Nsrlist, so additions do not carry over between tests. Results are checked in the form's own
 * state, such as DialogResult, public fields and labels, and in shared state: Nsrlist, the
 * encrypted list reloaded through NsrManage, and the server queried through ServiceHelper.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using NSRClientCore;
using NSRClientForm;
using NSRClientGlobal;
using ServerCommunication;
using TestSupport;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Forms.Tests
{
    /// <summary>
    /// 对替代服务器工作的对话框：添加纳税人、UKEY绑定、设置窗口的版本
    /// </summary>
    public class ServerDialogTests : IClassFixture<ServerFixture>, IDisposable
    {
        // 替代服务器种子数据中的纳税人
        private const string SeedTaxpayer = "91110000000000001X";

        public ServerDialogTests(ServerFixture server)
        {
            Clean();
        }

        public void Dispose()
        {
            Clean();
        }

        private static void Clean()
        {
            File.Delete(ClientConstant.NsrRegFile);
            File.Delete(ClientConstant.NsrRegFileTemp);
            ClientConstant.Nsrlist = null;
        }

        [Fact]
        public void TaxRecordSaveAddsTaxpayerToListAndEncryptedFile()
        {
            using (FrmTaxRecord form = new FrmTaxRecord())
            using (TipCloser tips = new TipCloser())
            {
                FormHelper.Get<TextBox>(form, "txtNsrsbh").Text = "370100000000009";
                FormHelper.Get<TextBox>(form, "txtNsrmc").Text = "丙贸易有限公司";
                // A valid save sets DialogResult to OK, fills the public nsrsbh and nsrmc fields,
                // and adds one row to Nsrlist.
                FormHelper.Click(form, "btnSave_Click");

                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("370100000000009", form.nsrsbh);
                Assert.Equal("丙贸易有限公司", form.nsrmc);
                Assert.Single(ClientConstant.Nsrlist.Select(ClientConstant.nsrsbhcol + "='370100000000009'"));
            }
            // The cache is cleared so the row read next comes from the file; it is row 0 because
            // the file started empty.
            ClientConstant.Nsrlist = null;
            Assert.True(new NsrManage().LoadingNsr());
            Assert.Equal("丙贸易有限公司", ClientConstant.Nsrlist.Rows[0][ClientConstant.nsrmccol]);

            // 同一识别号再次添加被拒绝
            using (FrmTaxRecord form = new FrmTaxRecord())
            using (TipCloser tips = new TipCloser())
            {
                FormHelper.Get<TextBox>(form, "txtNsrsbh").Text = "370100000000009";
                FormHelper.Get<TextBox>(form, "txtNsrmc").Text = "丙贸易有限公司";
                FormHelper.Click(form, "btnSave_Click");
                // DialogResult None means the form stays open; the tip says the taxpayer already
                // exists locally.
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.Contains("本地已存在", tips.Messages[0]);
            }
        }

        [Fact]
        public void TaxRecordRefusesEmptyOrShortTaxId()
        {
            using (FrmTaxRecord form = new FrmTaxRecord())
            using (TipCloser tips = new TipCloser())
            {
                FormHelper.Get<TextBox>(form, "txtNsrmc").Text = "丙贸易有限公司";
                // The first click has an empty nsrsbh; the second has 11 characters, under the 15
                // required, so each click gives its own tip.
                FormHelper.Click(form, "btnSave_Click");
                FormHelper.Get<TextBox>(form, "txtNsrsbh").Text = "37010000000";
                FormHelper.Click(form, "btnSave_Click");

                Assert.Equal(new[] { "请输入纳税人识别号", "纳税人识别号不能少于15个字符！" }, tips.Messages.ToArray());
                Assert.Equal(DialogResult.None, form.DialogResult);
                // Neither refused save may write the list file.
                Assert.False(File.Exists(ClientConstant.NsrRegFile));
            }
        }

        [Fact]
        public void UkeyBandFetchesNameAndBinds()
        {
            // Ticks modulo one million gives a different id on most runs, so binding is unlikely
            // to meet an id bound by an earlier run.
            string ukeyid = "FORMTEST" + DateTime.Now.Ticks % 1000000;
            using (FrmUkeyBand form = new FrmUkeyBand(ukeyid))
            using (TipCloser tips = new TipCloser())
            {
                FormHelper.Get<TextBox>(form, "txt_nsrsbh").Text = SeedTaxpayer;
                // The check looks up the name on the server and fills txt_nsrmc; on failure the
                // collected tips become the assert message.
                FormHelper.Click(form, "btnCheckDefault_Click");
                string nsrmc = FormHelper.Get<TextBox>(form, "txt_nsrmc").Text;
                Assert.False(string.IsNullOrEmpty(nsrmc), string.Join(";", tips.Messages));

                FormHelper.Click(form, "btnsubmit_Click");
                // Only the last tip is checked, since the name lookup may have shown tips of its
                // own.
                Assert.Equal("绑定成功", tips.Messages[tips.Messages.Count - 1]);

                DataTable dt = null;
                string msg = null;
                // Asking the server which taxpayers the ukeyid is bound to confirms the binding
                // was stored there, not only reported.
                Assert.True(ServiceHelper.GetUkeyNsrService(ukeyid, ref dt, ref msg), msg);
                Assert.NotEmpty(dt.Select("NSRSBH='" + SeedTaxpayer + "'"));
            }
        }

        [Fact]
        public void SettingsShowTheServersNewerVersionBesideTheCurrentOne()
        {
            using (FrmSet form = new FrmSet())
            using (TipCloser tips = new TipCloser())
            {
                form.Show();
                Label newVersion = FormHelper.Get<Label>(form, "lblNewVersion");
                // The label is polled with WaitFor rather than read once, since it is expected to
                // change after Show returns.
                Assert.True(FormHelper.WaitFor(() => newVersion.Text == "1.1"), newVersion.Text);
                Assert.Equal("1.0.0", FormHelper.Get<Label>(form, "lblCurrentVersion").Text);
            }
        }
    }
}
