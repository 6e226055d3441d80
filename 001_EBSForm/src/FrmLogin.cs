/*
 * Lets a user sign in either with a phone number and SMS code or with a username and password.
 * Clicking either tab label swaps which input panel and underline bar are visible and sets
 * isPhonenum. btnLogin_Click reads isPhonenum to pick the matching validator and Login call.
 * Asking for an SMS code checks the phone number first, then passes it to the same Login instance.
 * Skin images are set when the form loads. A successful login shows a tip and closes the form; a
 * failed one shows the message filled in by the Login call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Obrabex.Library.Control;
using EBSCommon;
using EBSCore;
using NorviNix;

namespace EBSForm
{
    /// <summary>
    /// PC登录窗体类
    /// </summary>
    public partial class FrmLogin : FrmBase
    {
        /// <summary>
        /// 无参构造函数
        /// </summary>
        public FrmLogin()
        {
            // InitializeComponent must run first, because the lines below use the controls it
            // creates.
            InitializeComponent();

            // The form starts in code-login mode: the designer shows pCodeLogin and hides
            // pPasswordLogin, and isPhonenum is set to true below so that btnLogin_Click matches
            // the panel on screen.
            pLoginSelect.Visible = true;
            pPasswordSelect.Visible = false;

            // One Login instance serves the SMS code request and both login paths.
            ebsLogin = new Login();

            isPhonenum = true;
        }

        /// <summary>
        /// 样式设置
        /// </summary>
        private void SetSkin()
        {
            // Runs from FrmLogin_Load, so the images are set when the form loads rather than when
            // it is constructed.
            SkinAssistant skin = SkinAssistant.GetSkinInstance();
            pMoveMouse.BackgroundImage = skin.DLBT;
            skin.SetSpecialBtnStyle(btnClose);
            skin.SetSpecialBtnStyle(btnLogin);
            pLoginVcode.BackgroundImage = skin.HQYZM;
        }

        /// <summary>
        /// 登录类
        /// </summary>
        private Login ebsLogin;

        /// <summary>
        /// 登录方式（true=验证码登录 false=密码登录）
        /// </summary>
        private bool isPhonenum;

        /// <summary>
        /// 切换到验证码登录
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件消息参数</param>
        private void lblCodeLogin_Click(object sender, EventArgs e)
        {
            // Grey marks the inactive tab and blue the active one, the same colors the designer
            // uses.
            lblPasswordLogin.ForeColor = Color.FromArgb(153, 153, 153);
            lblCodeLogin.ForeColor = Color.FromArgb(70, 158, 228);

            pLoginSelect.Visible = true;
            pPasswordSelect.Visible = false;

            pCodeLogin.Visible = true;
            pPasswordLogin.Visible = false;

            // True sends btnLogin_Click down the phone-number and SMS-code path.
            isPhonenum = true;
        }

        /// <summary>
        /// 切换到密码登录
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件消息参数</param>
        private void lblPasswordLogin_Click(object sender, EventArgs e)
        {
            lblCodeLogin.ForeColor = Color.FromArgb(153, 153, 153);
            lblPasswordLogin.ForeColor = Color.FromArgb(70, 158, 228);
            pLoginSelect.Visible = false;
            pPasswordSelect.Visible = true;

            pCodeLogin.Visible = false;
            pPasswordLogin.Visible = true;

            // False sends btnLogin_Click down the username and password path.
            isPhonenum = false;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件消息参数</param>
        private void FrmLogin_Load(object sender, EventArgs e)
        {
            SetSkin();
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件消息参数</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 移动窗体
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件消息参数</param>
        private void pMoveMouse_MouseMove(object sender, MouseEventArgs e)
        {
            // Runs on every mouse move over the top panel and passes this form's window handle; no
            // mouse button is checked here.
            FormMethod.MoveForm(this.Handle);
        }

        /// <summary>
        /// 获取短信验证码
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件消息参数</param>
        private void lblGetVcode_Click(object sender, EventArgs e)
        {
            // An empty phone number gets its own warning, so CheckCellphoneNum only sees non-empty
            // text and fills message with the reason when it returns false.
            if (string.IsNullOrEmpty(txtPhonenum.Text))
                FrmTip.Show("提示", "请输入手机号", TipType.IMG_WARN);
            else
            {
                string message = string.Empty;
                if (EBSCommonMethod.CheckCellphoneNum(txtPhonenum.Text, ref message))
                {
                    // The return value of GetVcode, if any, is not read; the sent tip follows once
                    // the call returns.
                    ebsLogin.GetVcode(txtPhonenum.Text);
                    FrmTip.Show("提示", "短信验证码已发送", TipType.IMG_WARN);
                }
                else
                    FrmTip.Show("提示", message, TipType.IMG_WARN);
            }
        }

        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件消息参数</param>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            string message = string.Empty;
            bool flag;
            // Each path validates first and returns early on failure, before ebsLogin is called;
            // the validator has already shown its own tip.
            if (isPhonenum)
            {
                if (!CheckLoginInfoCodeLogin())
                    return;

                // message is filled by the Login call and shown only when it returns false; on
                // true the form closes.
                flag = ebsLogin.PhonenumLogin(txtPhonenum.Text, txtVcode.Text, ref message);
                if (flag)
                {
                    FrmTip.Show("提示", "登陆成功",TipType.IMG_WARN);
                    this.Close();
                }
                else
                    FrmTip.Show("提示", message, TipType.IMG_WARN);
            }
            else
            {
                if (!CheckLoginInfoPasswordLogin())
                    return;

                flag = ebsLogin.UsernameLogin(txtUsername.Text, txtPassword.Text, ref message);
                if (flag)
                {
                    FrmTip.Show("提示", "登陆成功", TipType.IMG_WARN);
                    this.Close();
                }
                else
                    FrmTip.Show("提示", message, TipType.IMG_WARN);
            }
        }

        /// <summary>
        /// 验证登录信息（验证码登录）
        /// </summary>
        /// <returns>true=信息符合规定 false=信息不符合规定</returns>
        private bool CheckLoginInfoCodeLogin()
        {
            // Checks run in order (empty phone, phone format, empty code), and only the first
            // failure is shown: empty phone and empty code give only the phone warning.
            string message = string.Empty;
            if (string.IsNullOrEmpty(txtPhonenum.Text))
            {
                FrmTip.Show("提示", "电话号码不能为空", TipType.IMG_WARN);
                return false;
            }
            else if (!EBSCommonMethod.CheckCellphoneNum(txtPhonenum.Text, ref message))
            {
                FrmTip.Show("提示", message, TipType.IMG_WARN);
                return false;
            }
            else if (string.IsNullOrEmpty(txtVcode.Text))
            {
                FrmTip.Show("提示", "短信验证码不能为空", TipType.IMG_WARN);
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// 验证登录信息（密码登录）
        /// </summary>
        /// <returns>true=信息符合规定 false=信息不符合规定</returns>
        private bool CheckLoginInfoPasswordLogin()
        {
            // Only emptiness is checked here; no format check is made on the username or password.
            if (string.IsNullOrEmpty(txtUsername.Text))
            {
                FrmTip.Show("提示", "用户名不能为空", TipType.IMG_WARN);
                return false;
            }
            else if (string.IsNullOrEmpty(txtPassword.Text))
            {
                FrmTip.Show("提示", "密码不能为空", TipType.IMG_WARN);
                return false;
            }
            else
                return true;
        }
    }
}
