/*
 * Runs a borderless registration window. Each input box changes its background image and colour
 * when it gets focus. When it loses focus, a check sets one of the validate* flags and shows or
 * hides the matching error label and icon. The register button reruns those checks. It then sends
 * the account, a hashed password, phone, email and code through ServiceHelper when the account,
 * password, confirmation, email and phone flags and the agreement box are all set. A separate
 * button requests a code for the phone number, keeps the returned reference in captchaToken and
 * locks itself for a 120-second countdown driven by a Timer. Every skin image is read from
 * Content/RegisterWin under the application base directory.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Obrabex.Library.Control;
using Obrabex.Library.Common;
using ServerCommunication;
using System.Diagnostics;

namespace NSRClientForm
{
    public partial class ClientRegisterWin : Form
    {
        /// <summary>
        /// Background of an input box at rest and after a passing check. The Enter handlers switch
        /// to white while the box has focus.
        /// </summary>
        private Color normalColor = Color.FromArgb(243, 249, 252);
        /// <summary>
        /// Background given to an input box whose check failed. It is paired with the
        /// InputBackError image on the surrounding panel.
        /// </summary>
        private Color errorColor = Color.FromArgb(248, 253, 255); 
        /// <summary>
        /// Grey used for hint text, in contrast to the red set once a check fails.
        /// </summary>
        private Color clugerTipColor = Color.FromArgb(108, 108, 108);

        #region 验证
        private bool isFirstRegister = true;
        /// <summary>
        /// Each flag holds the result of the most recent check of its field and is read by
        /// OnBtnRegisterClick. Account, password and confirmation start false, so nothing can be
        /// submitted until those checks have run and passed.
        /// </summary>
        private bool validateAccount = false;
        private bool validatePass = false;
        private bool validateRePass = false;
        /// <summary>
        /// Email and phone start true, so a box that never lost focus does not block registration
        /// on its own.
        /// </summary>
        private bool validateEmail = true;
        private bool validatePhone = true;
        private bool validateCompany = false;
        #endregion

        #region 变量表
        private Image _closeNormalImg;
        private Image _closeActiveImg;
        private Image _closeLeaveImg;
        private Image _minNormalImg;
        private Image _minActiveImg;
        private Image _minLeaveImg;

        /// <summary>
        /// Reference returned by a successful code request. It stays empty until
        /// btn_verification_Click succeeds and is then sent with the registration.
        /// </summary>
        private string captchaToken = "";
        #endregion

        #region 初始化组件方法
        public ClientRegisterWin()
        {
            InitializeComponent();

            // Runs after InitializeComponent because it sets images and states on controls, and
            // fires handlers, that only exist once the designer code has run.
            InitForm();
        }


        #region 初始化框架这个界面的属性
        /// <summary>
        /// 初始化框体的属性
        /// </summary>
        private void InitForm()
        {
            this.BackColor = Color.White;
            this.lab_AccountError.ForeColor = clugerTipColor;
            // The account hint stays hidden until AccountTracking_Enter shows it.
            this.lab_AccountError.Visible = false;

            this.lab_companyError.ForeColor = clugerTipColor;

            // Image.FromFile throws if a file is missing under Content/RegisterWin. The exception
            // leaves the constructor, so the window cannot be created without these images.
            this._closeNormalImg = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/closeNormal.png");
            this._closeActiveImg = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/closeActive.png");
            this._closeLeaveImg = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/closeLeave.png");
            this._minNormalImg = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/minNormal.png");
            this._minActiveImg = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/minActive.png");
            this._minLeaveImg = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/minLeave.png");

            this.pic_min.Image = this._minNormalImg;
            this.pic_close.Image = this._closeNormalImg;

            this.account_InputPanel .BackgroundImage= Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/InputBackImg.png");
            this.psw_InputPanel.BackgroundImage = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/InputBackImg.png");
            this.email_InputPanel.BackgroundImage = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/InputBackImg.png");
            this.enterpsw_InputPanel.BackgroundImage = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/InputBackImg.png");
            this.phoneNum_InputPanel.BackgroundImage = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/InputBackImg.png");
            this.company_InputPanel.BackgroundImage = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/InputBackImg.png");

            this.cptcha_Panel.BackgroundImage = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/panelBack.png");

            // Hidden here, but the cbBRemberPassword assignment further down raises its already
            // wired CheckedChanged handler, which makes this panel visible again before the form
            // is shown.
            this.pnl_Captcha.Visible = false;

            this.tb_account.BackColor = normalColor;
            this.tb_pwd.BackColor = normalColor;
            this.tb_passwordVerification.BackColor = normalColor;
            this.tb_email.BackColor = normalColor;
            this.tb_companyNO.BackColor = normalColor;
            this.tb_phoneNum.BackColor = normalColor;
            this.tb_regCaptcha.BackColor = normalColor;

            // Also turned back on by the cbBRemberPassword assignment below.
            this.lab_phoneStar.Visible = false;
            
            btn_register.Image = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/BtnReg.png");

            this.btn_verification.Image = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/BtnVerification.png");

            this.pic_pwdTip.Image = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/pswTip.png");
            this.pic_pwdTip.Visible = false;

            this.pic_regError.Image = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/errorIcon.png");
            this.pic_comError.Image = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/errorIcon.png");
            this.pic_passwordVerificationError.Image = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/errorIcon.png");
            this.pic_emailError.Image = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/errorIcon.png");
            this.picMobileError.Image = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/errorIcon.png");

            this.pic_regError.Visible = false;
            this.pic_comError.Visible = false;
            this.pic_passwordVerificationError.Visible = false;
            this.pic_emailError.Visible = false;
            this.picMobileError.Visible = false;
            this.lab_passwordVerification.Visible = false;
            this.lab_EmailError.Visible = false;
            this.lab_mobileError.Visible = false;

            this.lab_passwordVerification.ForeColor = clugerTipColor;
            this.lab_EmailError.ForeColor = Color.Red;
            this.lab_mobileError.ForeColor = Color.Red;
            // Changing this box from the designer default of unchecked raises
            // cbBRemberPassword_CheckedChanged, which shows pnl_Captcha and lab_phoneStar.
            // Disabling and hiding it keeps the phone number required, because verificationPhone
            // accepts an empty number only while this box is unchecked.
            this.cbBRemberPassword.Checked = true;
            cbBRemberPassword.Enabled = false;
            cbBRemberPassword.Visible = false;
            lnkWebsite.Visible = false;
            lab_linkSeparator.Visible = false;
            lnkServerAgreement.Visible = false;
            lab_linkTail.Visible = false;
            // Raises cb_RemeberAccount_CheckedChanged, which clears the agreement panel
            // background. Registration needs this box checked.
            this.cb_RemeberAccount.Checked = true;

            // Gives the account box the initial focus.
            this.tb_account.Select();
        }
        #endregion
        #endregion

        #region 事件方法
        #region 处理账号及密码等显示问题
        //鼠标移入账号输入框的变化
        private void AccountTracking_Enter(Object e, EventArgs o)
        {
            // Shows the account rule as grey hint text and removes the error icon left by an
            // earlier failed check.
            this.lab_AccountError.Visible = true;
            this.lab_AccountError.Text = "长度为6~16个字母、数字、下划线且不可以以数字开头";
            this.lab_AccountError.ForeColor = clugerTipColor;

            this.pic_regError.Visible = false;
            this.tb_account.BackColor = Color.White;

            // The hover image marks the focused box. The Leave check replaces it with the normal
            // or the error image.
            this.account_InputPanel.BackgroundImage = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/InputBackHover.png");
        }

        //账号输入框失去光标时的验证
        private void AccountTracking_Leave(Object e, EventArgs o)
        {
            this.verificationAccount();
        }
        /// <summary>
        /// 验证账号输入框中的账号是否符合要求
        /// </summary>
        private void verificationAccount()
        {
            // Receives the TryParse result only; the parsed number itself is not used.
            int startChar;

            // Rejects the name when '@' is the second character, the length is outside 6 to 16, or
            // the whole text parses as an int. For example, 'abc12' fails on length, '123456'
            // fails because it parses as a number, and 'user_01' passes.
            if (this.tb_account.Text.IndexOf("@") == 1
                || this.tb_account.Text.Length < 6
                || this.tb_account.Text.Length > 16
                || int.TryParse(this.tb_account.Text, out startChar)
                || this.tb_account.Text == "")
            {
                // The empty case gets its own message; every other rejection shares the generic
                // invalid-name message.
                if (this.tb_account.Text == "")
                    this.lab_AccountError.Text = "账号不能为空！";
                else
                this.lab_AccountError.Text = "账号名不合法！";

                this.lab_AccountError.ForeColor = Color.Red;
                this.lab_AccountError.Visible = true;
                this.pic_regError.Visible = true;

                this.tb_account.BackColor = errorColor;
                this.account_InputPanel.BackgroundImage = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/InputBackError.png");

                this.validateAccount = false;
            }
            else
            {


                // The error icon was already hidden on Enter, so only the label needs hiding here.
                this.lab_AccountError.Visible = false;
                this.tb_account.BackColor = normalColor;
                this.account_InputPanel.BackgroundImage = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/InputBackImg.png");

                this.validateAccount = true;
            }

        }

        //鼠标移入密码输入框的变化
        private void PassTracking_Enter(Object e, EventArgs o)
        {
            this.tb_pwd.BackColor = Color.White;

            this.psw_InputPanel.BackgroundImage = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/InputBackHover.png");

            // The password rule image appears while typing. It stays up after a failed check and
            // is hidden after a passing one.
            this.pic_pwdTip.Visible = true;
        }
        //密码输入框失去光标时的验证
        private void PassTracking_Leave(Object e, EventArgs o)
        {
            this.verificationPass();
        }
        /// <summary>
        /// 验证密码输入框中的密码是否符合要求
        /// </summary>
        private void verificationPass()
        {
            // Receives the TryParse result only.
            int startChar;

            // Uses the same '@' and 6 to 16 length rules as the account, but rejects an all-digit
            // password only when it is under 9 characters. '12345678' fails and '123456789'
            // passes.
            if (this.tb_pwd.Text.IndexOf("@") == 1
                || this.tb_pwd.Text.Length < 6
                || this.tb_pwd.Text.Length > 16
                || (this.tb_pwd.Text.Length < 9 && int.TryParse(this.tb_pwd.Text, out startChar))
                || this.tb_pwd.Text == "")
            {
                this.pic_pwdTip.Visible = true;
                this.tb_pwd.BackColor = errorColor;
                this.psw_InputPanel.BackgroundImage = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/InputBackError.png");

                this.validatePass = false;

            }

            else
            {

                this.pic_pwdTip.Visible = false;
                this.tb_pwd.BackColor = normalColor;
                this.psw_InputPanel.BackgroundImage = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/InputBackImg.png");

                this.validatePass = true;

            }
        }

        //鼠标移入确认密码框的变化
        private void PassVerification_Enter(Object e, EventArgs o)
        {
            // Enter also shows lab_passwordVerification, which the Leave check later turns red or
            // hides.
            this.tb_passwordVerification.BackColor = Color.White;
            this.enterpsw_InputPanel.BackgroundImage = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/InputBackHover.png");

            this.lab_passwordVerification.Visible = true;
        }

        //确认密码框失去光标时的验证
        private void PassVerification_Leave(Object e, EventArgs o)
        {
            // Fails when the confirmation is empty or differs from the current tb_pwd text.
            // Editing the password afterwards does not change validateRePass until this runs
            // again, which the register button does.
            if (this.tb_passwordVerification.Text != this.tb_pwd.Text
                    || this.tb_passwordVerification.Text == "")
            {
                this.enterpsw_InputPanel.BackgroundImage = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/InputBackError.png");
                this.tb_passwordVerification.BackColor = errorColor;
                this.pic_passwordVerificationError.Visible = true;
                // The label shown on Enter turns red and stays visible.
                this.lab_passwordVerification.ForeColor = Color.Red;

                this.validateRePass = false;
            }
            else
            {
                this.enterpsw_InputPanel.BackgroundImage = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/InputBackImg.png");
                this.tb_passwordVerification.BackColor = normalColor;
                this.pic_passwordVerificationError.Visible = false;
                this.lab_passwordVerification.ForeColor = clugerTipColor;
                // On success the label goes back to grey and is hidden.
                this.lab_passwordVerification.Visible = false;
                this.validateRePass = true;
            }

        }


        //电子邮件输入框获得光标时的更改
        private void OnTxtbEmailEnter(Object e, EventArgs o)
        {
            // Clears the error marks from the last check while the user edits.
            this.pic_emailError.Visible = false;
            this.lab_EmailError.Visible = false;

            this.tb_email.BackColor = Color.White;
            this.email_InputPanel.BackgroundImage = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/InputBackHover.png");
        }
        //电子邮件输入框失去光标时的更改
        private void OnTxtbEmailLeave(Object e, EventArgs o)
        {
            this.verificationEmail();
        }
        /// <summary>
        /// 验证邮箱的格式
        /// </summary>
        private void verificationEmail()
        {
            // An empty or whitespace-only email is accepted. Otherwise the trimmed text must pass
            // ValidationRegex.ValidateEmail.
            if (this.tb_email.Text.Trim() != ""
                && !Obrabex.Library.Common.ValidationRegex.ValidateEmail(this.tb_email.Text.Trim()))
            {
                this.email_InputPanel.BackgroundImage = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/InputBackError.png");
                this.tb_email.BackColor = errorColor;
                this.pic_emailError.Visible = true;
                this.lab_EmailError.Visible = true;
                this.validateEmail = false;
            }
            else
            {

                this.email_InputPanel.BackgroundImage = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/InputBackImg.png");
                this.tb_email.BackColor = normalColor;
                this.validateEmail = true;
            }
        }

        //电话号码输入框获得光标时的更改
        private void OnTxtbPhoneTrackingEnter(Object e, EventArgs o)
        {
            this.lab_mobileError.Visible = false;
            this.picMobileError.Visible = false;
            this.tb_phoneNum.BackColor = Color.White;

            this.phoneNum_InputPanel.BackgroundImage = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/InputBackHover.png");

            // Focusing the phone box reveals the verification code row.
            this.pnl_Captcha.Visible = true;
        }

        //电话号码框错误的验证
        private void OnTxtbPhoneTrackingLeave(Object e, EventArgs o)
        {
            this.verificationPhone();
        }
        /// <summary>
        /// 验证手机输入框的格式是否正确
        /// </summary>
        private void verificationPhone()
        {
            // The pattern needs exactly 11 digits starting with 1: '13800000000' passes and
            // '23800000000' fails.
            System.Text.RegularExpressions.Regex regexp = new System.Text.RegularExpressions.Regex(@"^1[0-9]{10}$");
            // Passes when the box is blank and cbBRemberPassword is unchecked, or when the trimmed
            // number matches. InitForm leaves that box checked, so a blank number fails here.
            if ((this.tb_phoneNum.Text.Trim() == ""
                && !this.cbBRemberPassword.Checked)
                || (this.tb_phoneNum.Text.Trim().Length == 11
                && regexp.IsMatch(this.tb_phoneNum.Text.Trim())))
            {
                this.phoneNum_InputPanel.BackgroundImage = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/InputBackImg.png");
                this.tb_phoneNum.BackColor = normalColor;

                this.validatePhone = true;
            }
            else
            {
                this.phoneNum_InputPanel.BackgroundImage = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/InputBackError.png");
                this.tb_phoneNum.BackColor = errorColor;
                // The red mobile error label and icon stay visible until the phone box gets focus
                // again.
                this.lab_mobileError.Visible = true;

                this.picMobileError.Visible = true;
                validatePhone = false;
            }
        }

        //公司输入框获得光标时候的更改
        private void OnTxtCompanyEnter(Object e, EventArgs o)
        {
            // Entering the box clears the required message and shows the label in hint colour.
            this.lab_companyError.Visible = true;
            this.lab_companyError.Text = "";
            this.lab_companyError.ForeColor = clugerTipColor;
            this.pic_comError.Visible = false;

            this.tb_companyNO.BackColor = Color.White;
            this.company_InputPanel.BackgroundImage = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/InputBackHover.png");
        }
        //公司输入框失去光标时候的更改
        private void OnTxtCompanyLeave(Object e, EventArgs o)
        {
            // The company box must contain non-blank text.
            if (this.tb_companyNO.Text.Trim() == "")
            {


                this.lab_companyError.Text = "此项为必填";
                this.lab_companyError.ForeColor = Color.Red;
                this.lab_companyError.Visible = true;
                this.pic_comError.Visible = true;


                this.tb_companyNO.BackColor = errorColor;
                this.company_InputPanel.BackgroundImage = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/InputBackError.png");

                this.validateCompany = false;
            }
            else
            {

                this.lab_companyError.Visible = false;

                this.tb_companyNO.BackColor = normalColor;
                this.company_InputPanel.BackgroundImage = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/InputBackImg.png");

                this.validateCompany = true;
            }
        }
        #endregion

        //检测文本框中的数据是否符合格式并提交注册
        private void OnBtnRegisterClick(Object e, EventArgs o)
        {
            // Any exception from the checks or the service call is caught below and shown in a
            // message box, so it does not escape the click handler.
            try
            {
                this.isFirstRegister = false;

                // The phone check runs only while cbBRemberPassword is checked. Otherwise
                // validatePhone keeps whatever the phone box's last Leave set.
                if (this.cbBRemberPassword.Checked)
                    this.verificationPhone();

                // Rerunning each check refreshes its flag and error display, even for boxes the
                // user never entered.
                this.verificationAccount();

                this.verificationPass();

                // Reuses the Leave handler and passes this click's arguments, which it does not
                // read.
                this.PassVerification_Leave(e, o);

                this.OnTxtCompanyLeave(e, o);

                // An unchecked agreement box gets the error background. Checking it clears the
                // image through cb_RemeberAccount_CheckedChanged.
                if (!this.cb_RemeberAccount.Checked)
                {
                    this.pnl_Agreement.BackgroundImage = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/InputBackError.png");
                }

                // Email is not rechecked on click, so validateEmail reflects the last time the
                // email box lost focus.
                if (this.validateAccount
                    && this.validatePass
                    && this.validateRePass
                    && this.validateEmail
                    && this.validatePhone
                    && this.cb_RemeberAccount.Checked)
                {
                    //用于存放后台所返回的数据
                    string message = "";
                    // The password goes out through MD5String.GetStringMD5Low rather than as
                    // typed. Account, phone and code are trimmed; email is passed as entered.
                    // captchaToken is empty unless a code was requested. On failure the service
                    // fills message.
                    if (ServerCommunication.ServiceHelper.GetWB3001Service(this.tb_account.Text.Trim(),
                        MD5String.GetStringMD5Low(this.tb_pwd.Text),
                        this.tb_phoneNum.Text.Trim(),
                        this.tb_email.Text,
                        this.tb_regCaptcha.Text.Trim(),
                        this.captchaToken,
                        ref message))
                    {
                        MessageBox.Show("注册成功");
                        // The window closes only on success; after a failure the inputs stay so
                        // the user can correct them.
                        this.Close();
                    }
                    else
                    {
                        // Shows the text the service returned through the ref parameter.
                        MessageBox.Show(message);
                    }
                }

            }
            catch (Exception xe)
            {
                // Prefixes the exception text with a registration error message.
                MessageBox.Show("注册过程出现异常：" + xe.Message);
            }
        }
        #endregion


        #region 表单的其他一些事件
        private void pic_close_MouseEnter(object sender, EventArgs e)
        {
            // Swaps to the active image while the pointer is over the close icon.
            this.pic_close.Image = _closeActiveImg;
        }

        private void pic_close_MouseLeave(object sender, EventArgs e)
        {
            this.pic_close.Image = _closeNormalImg;
        }

        /// <summary>
        /// Closes on mouse press, not release, after switching to the pressed image.
        /// </summary>
        private void pic_close_MouseDown(object sender, MouseEventArgs e)
        {
            this.pic_close.Image = _closeLeaveImg;
            this.Close();
        }

        private void pic_min_MouseEnter(object sender, EventArgs e)
        {
            this.pic_min.Image = _minActiveImg;
        }
        private void pic_min_MouseLeave(object sender, EventArgs e)
        {
            this.pic_min.Image = _minNormalImg;
        }

        /// <summary>
        /// Minimizes on mouse press. The pressed image remains until the pointer leaves and
        /// MouseLeave restores the normal one.
        /// </summary>
        private void pic_min_MouseDown(object sender, MouseEventArgs e)
        {
            this.pic_min.Image = _minLeaveImg;
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Each button state handler reloads its image from disk. MouseMove fires repeatedly, so
        /// BtnRegHover.png is read on every move over the button.
        /// </summary>
        private void btn_register_MouseLeave(object sender, EventArgs e)
        {
            this.btn_register.Image = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/BtnReg.png");
        }

        private void btn_register_MouseMove(object sender, MouseEventArgs e)
        {
            this.btn_register.Image = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/BtnRegHover.png");
        }

        private void btn_register_MouseDown(object sender, MouseEventArgs e)
        {
            this.btn_register.Image = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/BtnRegDown.png");
        }

        private void btn_verification_MouseLeave(object sender, EventArgs e)
        {
            this.btn_verification.Image = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/BtnVerification.png");
        }

        /// <summary>
        /// Shows the pressed image. MouseLeave restores the normal one.
        /// </summary>
        private void btn_verification_MouseDown(object sender, MouseEventArgs e)
        {
            this.btn_verification.Image = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/BtnVerificationDown.png");
        }

        /// <summary>
        /// Runs on every mouse move over the title panel and hands the window handle to
        /// FormMethod.MoveForm. The form has no system border, so this panel stands in for a title
        /// bar.
        /// </summary>
        private void apTitlePanel_MouseMove(object sender, MouseEventArgs e)
        {
            FormMethod.MoveForm(this.Handle);
        }
        #endregion

        #region 注册账号相关
     
        private void btn_verification_Click(object sender, EventArgs e)
        {
            // A blank number shows the phone error marks and sends no request; validatePhone is
            // left unchanged.
            if (this.tb_phoneNum.Text.Trim() == "")
            {
                this.phoneNum_InputPanel.BackgroundImage = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "Content/RegisterWin/InputBackError.png");
                this.tb_phoneNum.BackColor = errorColor;
                this.lab_mobileError.Visible = true;
                this.picMobileError.Visible = true;
            }
            else if (this.validatePhone)
            {
                // Reached only when the last phone check passed. refID and message are filled by
                // the service through ref parameters.
                string refID = "";
                string message = "";
                if (!ServerCommunication.ServiceHelper.GetWB5003Service(this.tb_phoneNum.Text, ref refID, ref message))
                {


                    MessageBox.Show("获取验证码失败：" + message);

                }

                else
                {
                    // Keeps the reference so OnBtnRegisterClick can send it with the code the user
                    // types.
                    this.captchaToken = refID;
                    this.btn_verification.Enabled = false;
                    // Each successful request makes a new Timer. Tag holds the remaining seconds
                    // (2 × 60 = 120) and the 1000 ms interval makes each tick one second.
                    Timer tmVerification = new Timer();
                    int timerCycle = 2;

                    tmVerification.Interval = 1000;
                    tmVerification.Tag = timerCycle * 60;
                    tmVerification.Start();
                    tmVerification.Tick += new EventHandler(OnTimerVerificationTick);
                }
            }
        }

        //Timer的Tick触发的回调函数
        private void OnTimerVerificationTick(Object source, EventArgs cast)
        {
            // Tag is stored as object, so the count is unboxed back to int on each tick.
            Timer tmTmp = (Timer)source;
            int nRemainder = (int)tmTmp.Tag;
            // Starting from 120, the first tick shows 119 and the tick that reaches 0 shows 0. The
            // next tick stops the timer, re-enables the button and clears its text, so the lock
            // lasts about 121 seconds.
            if (nRemainder == 0)
            {
                tmTmp.Stop();
                this.btn_verification.Enabled = true;
                this.btn_verification.Text = "";
            }
            else
            {
                tmTmp.Tag = nRemainder - 1;
                this.btn_verification.Text = tmTmp.Tag.ToString() + "秒后可重新获取";
            }
        }
         #endregion
        #region 协议及验证选项
        /// <summary>
        /// Only clears the error background. Unchecking adds none until the register button is
        /// pressed.
        /// </summary>
        private void cb_RemeberAccount_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cb_RemeberAccount.Checked)
            {
                pnl_Agreement.BackgroundImage = null;
            }
        }

        /// <summary>
        /// Checking shows the code row and the required mark on the phone label. Unchecking hides
        /// the mark but leaves the code row as it is.
        /// </summary>
        private void cbBRemberPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbBRemberPassword.Checked)
            {
                this.pnl_Captcha.Visible = true;
                this.lab_phoneStar.Visible = true;
            }
            else
            {
                this.lab_phoneStar.Visible = false;
            }
        }

        #endregion

		
		/// <summary>
		/// Passes a fixed web address to Process.Start. InitForm hides this link.
		/// </summary>
		private void lnkWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.vendor-site.example");
        }

        /// <summary>
        /// Opens the same address as lnkWebsite; this link is hidden by InitForm too.
        /// </summary>
        private void lnkServerAgreement_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.vendor-site.example");
        }
    }

}
