namespace NSRClientForm
{
    partial class ClientRegisterWin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientRegisterWin));
            this.pnl_BottomLine = new System.Windows.Forms.Panel();
            this.pnl_LeftLine = new System.Windows.Forms.Panel();
            this.pnl_RightLine = new System.Windows.Forms.Panel();
            this.lab_account = new System.Windows.Forms.Label();
            this.account_InputPanel = new System.Windows.Forms.Panel();
            this.tb_account = new Obrabex.Library.Control.TextBoxExt();
            this.lab_pwd = new System.Windows.Forms.Label();
            this.psw_InputPanel = new System.Windows.Forms.Panel();
            this.tb_pwd = new Obrabex.Library.Control.TextBoxExt();
            this.lab_pwdConfirm = new System.Windows.Forms.Label();
            this.enterpsw_InputPanel = new System.Windows.Forms.Panel();
            this.tb_passwordVerification = new Obrabex.Library.Control.TextBoxExt();
            this.lab_email = new System.Windows.Forms.Label();
            this.email_InputPanel = new System.Windows.Forms.Panel();
            this.tb_email = new Obrabex.Library.Control.TextBoxExt();
            this.lab_company = new System.Windows.Forms.Label();
            this.company_InputPanel = new System.Windows.Forms.Panel();
            this.tb_companyNO = new Obrabex.Library.Control.TextBoxExt();
            this.lab_phone = new System.Windows.Forms.Label();
            this.phoneNum_InputPanel = new System.Windows.Forms.Panel();
            this.tb_phoneNum = new Obrabex.Library.Control.TextBoxExt();
            this.lab_AccountError = new System.Windows.Forms.Label();
            this.cb_RemeberAccount = new System.Windows.Forms.CheckBox();
            this.lab_passwordVerification = new System.Windows.Forms.Label();
            this.pic_passwordVerificationError = new System.Windows.Forms.PictureBox();
            this.lab_EmailError = new System.Windows.Forms.Label();
            this.pic_emailError = new System.Windows.Forms.PictureBox();
            this.lab_mobileError = new System.Windows.Forms.Label();
            this.picMobileError = new System.Windows.Forms.PictureBox();
            this.pic_regError = new System.Windows.Forms.PictureBox();
            this.pic_pwdTip = new System.Windows.Forms.PictureBox();
            this.btn_register = new Obrabex.Library.Control.ButtonExt();
            this.pnl_TopLine = new System.Windows.Forms.Panel();
            this.lab_TitleLine = new System.Windows.Forms.Label();
            this.apTitlePanel = new System.Windows.Forms.Panel();
            this.lab_title = new System.Windows.Forms.Label();
            this.flp_TitleButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.pic_close = new System.Windows.Forms.PictureBox();
            this.pic_min = new System.Windows.Forms.PictureBox();
            this.cptcha_Panel = new System.Windows.Forms.Panel();
            this.tb_regCaptcha = new Obrabex.Library.Control.TextBoxExt();
            this.lnkAgreement = new System.Windows.Forms.LinkLabel();
            this.cbBRemberPassword = new System.Windows.Forms.CheckBox();
            this.lnkWebsite = new System.Windows.Forms.LinkLabel();
            this.lab_linkSeparator = new System.Windows.Forms.Label();
            this.lnkServerAgreement = new System.Windows.Forms.LinkLabel();
            this.lab_linkTail = new System.Windows.Forms.Label();
            this.lab_registerTip = new System.Windows.Forms.Label();
            this.btn_verification = new Obrabex.Library.Control.ButtonExt();
            this.pnl_Captcha = new System.Windows.Forms.Panel();
            this.pnl_Bottom = new System.Windows.Forms.Panel();
            this.pnl_Register = new System.Windows.Forms.Panel();
            this.pnl_Agreement = new System.Windows.Forms.Panel();
            this.lab_accountStar = new System.Windows.Forms.Label();
            this.lab_companyStar = new System.Windows.Forms.Label();
            this.lab_pwdStar = new System.Windows.Forms.Label();
            this.lab_pwdConfirmStar = new System.Windows.Forms.Label();
            this.lab_phoneStar = new System.Windows.Forms.Label();
            this.lab_companyError = new System.Windows.Forms.Label();
            this.pic_comError = new System.Windows.Forms.PictureBox();
            this.account_InputPanel.SuspendLayout();
            this.psw_InputPanel.SuspendLayout();
            this.enterpsw_InputPanel.SuspendLayout();
            this.email_InputPanel.SuspendLayout();
            this.company_InputPanel.SuspendLayout();
            this.phoneNum_InputPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_passwordVerificationError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_emailError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMobileError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_regError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pwdTip)).BeginInit();
            this.apTitlePanel.SuspendLayout();
            this.flp_TitleButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_min)).BeginInit();
            this.cptcha_Panel.SuspendLayout();
            this.pnl_Captcha.SuspendLayout();
            this.pnl_Bottom.SuspendLayout();
            this.pnl_Register.SuspendLayout();
            this.pnl_Agreement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_comError)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_BottomLine
            // 
            this.pnl_BottomLine.BackColor = System.Drawing.Color.FromArgb(144, 208, 255);
            this.pnl_BottomLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_BottomLine.Location = new System.Drawing.Point(0, 549);
            this.pnl_BottomLine.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_BottomLine.Name = "pnl_BottomLine";
            this.pnl_BottomLine.Size = new System.Drawing.Size(520, 1);
            this.pnl_BottomLine.TabIndex = 11;
            // 
            // pnl_LeftLine
            // 
            this.pnl_LeftLine.BackColor = System.Drawing.Color.FromArgb(144, 208, 255);
            this.pnl_LeftLine.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_LeftLine.Location = new System.Drawing.Point(0, 0);
            this.pnl_LeftLine.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_LeftLine.Name = "pnl_LeftLine";
            this.pnl_LeftLine.Size = new System.Drawing.Size(1, 549);
            this.pnl_LeftLine.TabIndex = 13;
            // 
            // pnl_RightLine
            // 
            this.pnl_RightLine.BackColor = System.Drawing.Color.FromArgb(144, 208, 255);
            this.pnl_RightLine.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_RightLine.Location = new System.Drawing.Point(519, 0);
            this.pnl_RightLine.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_RightLine.Name = "pnl_RightLine";
            this.pnl_RightLine.Size = new System.Drawing.Size(1, 549);
            this.pnl_RightLine.TabIndex = 12;
            // 
            // lab_account
            // 
            this.lab_account.AutoSize = true;
            this.lab_account.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_account.ForeColor = System.Drawing.Color.FromArgb(29, 29, 29);
            this.lab_account.Location = new System.Drawing.Point(112, 95);
            this.lab_account.Name = "lab_account";
            this.lab_account.Size = new System.Drawing.Size(51, 20);
            this.lab_account.TabIndex = 1;
            this.lab_account.Text = "";
            // 
            // account_InputPanel
            // 
            this.account_InputPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.account_InputPanel.Controls.Add(this.tb_account);
            this.account_InputPanel.Location = new System.Drawing.Point(155, 90);
            this.account_InputPanel.Name = "account_InputPanel";
            this.account_InputPanel.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.account_InputPanel.Size = new System.Drawing.Size(200, 35);
            this.account_InputPanel.TabIndex = 2;
            // 
            // tb_account
            // 
            this.tb_account.BorderColor = System.Drawing.Color.FromArgb(166, 208, 226);
            this.tb_account.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_account.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_account.Location = new System.Drawing.Point(3, 7);
            this.tb_account.Margin = new System.Windows.Forms.Padding(0);
            this.tb_account.MaxLength = 50;
            this.tb_account.Name = "tb_account";
            this.tb_account.Radius = 3;
            this.tb_account.ShadowColor = System.Drawing.Color.FromArgb(175, 212, 228);
            this.tb_account.Size = new System.Drawing.Size(196, 22);
            this.tb_account.TabIndex = 0;
            this.tb_account.Enter += new System.EventHandler(this.AccountTracking_Enter);
            this.tb_account.Leave += new System.EventHandler(this.AccountTracking_Leave);
            // 
            // lab_pwd
            // 
            this.lab_pwd.AutoSize = true;
            this.lab_pwd.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_pwd.ForeColor = System.Drawing.Color.FromArgb(29, 29, 29);
            this.lab_pwd.Location = new System.Drawing.Point(111, 186);
            this.lab_pwd.Name = "lab_pwd";
            this.lab_pwd.Size = new System.Drawing.Size(51, 20);
            this.lab_pwd.TabIndex = 1;
            this.lab_pwd.Text = "";
            // 
            // psw_InputPanel
            // 
            this.psw_InputPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.psw_InputPanel.Controls.Add(this.tb_pwd);
            this.psw_InputPanel.Location = new System.Drawing.Point(155, 180);
            this.psw_InputPanel.Name = "psw_InputPanel";
            this.psw_InputPanel.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.psw_InputPanel.Size = new System.Drawing.Size(200, 35);
            this.psw_InputPanel.TabIndex = 4;
            // 
            // tb_pwd
            // 
            this.tb_pwd.BorderColor = System.Drawing.Color.FromArgb(166, 208, 226);
            this.tb_pwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_pwd.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_pwd.Location = new System.Drawing.Point(3, 7);
            this.tb_pwd.Margin = new System.Windows.Forms.Padding(0);
            this.tb_pwd.MaxLength = 16;
            this.tb_pwd.Name = "tb_pwd";
            this.tb_pwd.Radius = 3;
            this.tb_pwd.ShadowColor = System.Drawing.Color.FromArgb(175, 212, 228);
            this.tb_pwd.Size = new System.Drawing.Size(196, 22);
            this.tb_pwd.TabIndex = 0;
            this.tb_pwd.UseSystemPasswordChar = true;
            this.tb_pwd.Enter += new System.EventHandler(this.PassTracking_Enter);
            this.tb_pwd.Leave += new System.EventHandler(this.PassTracking_Leave);
            // 
            // lab_pwdConfirm
            // 
            this.lab_pwdConfirm.AutoSize = true;
            this.lab_pwdConfirm.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_pwdConfirm.ForeColor = System.Drawing.Color.FromArgb(29, 29, 29);
            this.lab_pwdConfirm.Location = new System.Drawing.Point(83, 234);
            this.lab_pwdConfirm.Name = "lab_pwdConfirm";
            this.lab_pwdConfirm.Size = new System.Drawing.Size(79, 20);
            this.lab_pwdConfirm.TabIndex = 1;
            this.lab_pwdConfirm.Text = "";
            // 
            // enterpsw_InputPanel
            // 
            this.enterpsw_InputPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.enterpsw_InputPanel.Controls.Add(this.tb_passwordVerification);
            this.enterpsw_InputPanel.Location = new System.Drawing.Point(155, 227);
            this.enterpsw_InputPanel.Name = "enterpsw_InputPanel";
            this.enterpsw_InputPanel.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.enterpsw_InputPanel.Size = new System.Drawing.Size(200, 35);
            this.enterpsw_InputPanel.TabIndex = 5;
            // 
            // tb_passwordVerification
            // 
            this.tb_passwordVerification.BorderColor = System.Drawing.Color.FromArgb(166, 208, 226);
            this.tb_passwordVerification.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_passwordVerification.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_passwordVerification.Location = new System.Drawing.Point(3, 7);
            this.tb_passwordVerification.Margin = new System.Windows.Forms.Padding(0);
            this.tb_passwordVerification.MaxLength = 16;
            this.tb_passwordVerification.Name = "tb_passwordVerification";
            this.tb_passwordVerification.Radius = 3;
            this.tb_passwordVerification.ShadowColor = System.Drawing.Color.FromArgb(175, 212, 228);
            this.tb_passwordVerification.Size = new System.Drawing.Size(196, 22);
            this.tb_passwordVerification.TabIndex = 0;
            this.tb_passwordVerification.UseSystemPasswordChar = true;
            this.tb_passwordVerification.Enter += new System.EventHandler(this.PassVerification_Enter);
            this.tb_passwordVerification.Leave += new System.EventHandler(this.PassVerification_Leave);
            // 
            // lab_email
            // 
            this.lab_email.AutoSize = true;
            this.lab_email.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_email.ForeColor = System.Drawing.Color.FromArgb(29, 29, 29);
            this.lab_email.Location = new System.Drawing.Point(110, 281);
            this.lab_email.Name = "lab_email";
            this.lab_email.Size = new System.Drawing.Size(51, 20);
            this.lab_email.TabIndex = 1;
            this.lab_email.Text = "";
            // 
            // email_InputPanel
            // 
            this.email_InputPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.email_InputPanel.Controls.Add(this.tb_email);
            this.email_InputPanel.Location = new System.Drawing.Point(155, 274);
            this.email_InputPanel.Name = "email_InputPanel";
            this.email_InputPanel.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.email_InputPanel.Size = new System.Drawing.Size(200, 35);
            this.email_InputPanel.TabIndex = 6;
            // 
            // tb_email
            // 
            this.tb_email.BorderColor = System.Drawing.Color.FromArgb(166, 208, 226);
            this.tb_email.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_email.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_email.Location = new System.Drawing.Point(3, 7);
            this.tb_email.Margin = new System.Windows.Forms.Padding(0);
            this.tb_email.MaxLength = 100;
            this.tb_email.Name = "tb_email";
            this.tb_email.Radius = 3;
            this.tb_email.ShadowColor = System.Drawing.Color.FromArgb(175, 212, 228);
            this.tb_email.Size = new System.Drawing.Size(196, 22);
            this.tb_email.TabIndex = 0;
            this.tb_email.Enter += new System.EventHandler(this.OnTxtbEmailEnter);
            this.tb_email.Leave += new System.EventHandler(this.OnTxtbEmailLeave);
            // 
            // lab_company
            // 
            this.lab_company.AutoSize = true;
            this.lab_company.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_company.ForeColor = System.Drawing.Color.FromArgb(29, 29, 29);
            this.lab_company.Location = new System.Drawing.Point(110, 141);
            this.lab_company.Name = "lab_company";
            this.lab_company.Size = new System.Drawing.Size(51, 20);
            this.lab_company.TabIndex = 1;
            this.lab_company.Text = "";
            // 
            // company_InputPanel
            // 
            this.company_InputPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.company_InputPanel.Controls.Add(this.tb_companyNO);
            this.company_InputPanel.Location = new System.Drawing.Point(155, 135);
            this.company_InputPanel.Name = "company_InputPanel";
            this.company_InputPanel.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.company_InputPanel.Size = new System.Drawing.Size(200, 35);
            this.company_InputPanel.TabIndex = 3;
            // 
            // tb_companyNO
            // 
            this.tb_companyNO.BorderColor = System.Drawing.Color.FromArgb(166, 208, 226);
            this.tb_companyNO.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_companyNO.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_companyNO.Location = new System.Drawing.Point(3, 7);
            this.tb_companyNO.Margin = new System.Windows.Forms.Padding(0);
            this.tb_companyNO.MaxLength = 100;
            this.tb_companyNO.Name = "tb_companyNO";
            this.tb_companyNO.Radius = 3;
            this.tb_companyNO.ShadowColor = System.Drawing.Color.FromArgb(175, 212, 228);
            this.tb_companyNO.Size = new System.Drawing.Size(196, 22);
            this.tb_companyNO.TabIndex = 0;
            this.tb_companyNO.Enter += new System.EventHandler(this.OnTxtCompanyEnter);
            this.tb_companyNO.Leave += new System.EventHandler(this.OnTxtCompanyLeave);
            // 
            // lab_phone
            // 
            this.lab_phone.AutoSize = true;
            this.lab_phone.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_phone.ForeColor = System.Drawing.Color.FromArgb(29, 29, 29);
            this.lab_phone.Location = new System.Drawing.Point(83, 327);
            this.lab_phone.Name = "lab_phone";
            this.lab_phone.Size = new System.Drawing.Size(79, 20);
            this.lab_phone.TabIndex = 1;
            this.lab_phone.Text = "";
            // 
            // phoneNum_InputPanel
            // 
            this.phoneNum_InputPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.phoneNum_InputPanel.Controls.Add(this.tb_phoneNum);
            this.phoneNum_InputPanel.Location = new System.Drawing.Point(155, 321);
            this.phoneNum_InputPanel.Name = "phoneNum_InputPanel";
            this.phoneNum_InputPanel.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.phoneNum_InputPanel.Size = new System.Drawing.Size(200, 35);
            this.phoneNum_InputPanel.TabIndex = 7;
            // 
            // tb_phoneNum
            // 
            this.tb_phoneNum.BorderColor = System.Drawing.Color.FromArgb(166, 208, 226);
            this.tb_phoneNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_phoneNum.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_phoneNum.Location = new System.Drawing.Point(3, 7);
            this.tb_phoneNum.Margin = new System.Windows.Forms.Padding(0);
            this.tb_phoneNum.MaxLength = 100;
            this.tb_phoneNum.Name = "tb_phoneNum";
            this.tb_phoneNum.Radius = 3;
            this.tb_phoneNum.ShadowColor = System.Drawing.Color.FromArgb(175, 212, 228);
            this.tb_phoneNum.Size = new System.Drawing.Size(196, 22);
            this.tb_phoneNum.TabIndex = 0;
            this.tb_phoneNum.Enter += new System.EventHandler(this.OnTxtbPhoneTrackingEnter);
            this.tb_phoneNum.Leave += new System.EventHandler(this.OnTxtbPhoneTrackingLeave);
            // 
            // lab_AccountError
            // 
            this.lab_AccountError.AutoSize = true;
            this.lab_AccountError.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_AccountError.ForeColor = System.Drawing.Color.FromArgb(29, 29, 29);
            this.lab_AccountError.Location = new System.Drawing.Point(374, 95);
            this.lab_AccountError.Name = "lab_AccountError";
            this.lab_AccountError.Size = new System.Drawing.Size(130, 34);
            this.lab_AccountError.TabIndex = 3;
            this.lab_AccountError.Text = "";
            // 
            // cb_RemeberAccount
            // 
            this.cb_RemeberAccount.AutoSize = true;
            this.cb_RemeberAccount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_RemeberAccount.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_RemeberAccount.ForeColor = System.Drawing.Color.FromArgb(29, 29, 29);
            this.cb_RemeberAccount.Location = new System.Drawing.Point(3, 4);
            this.cb_RemeberAccount.Name = "cb_RemeberAccount";
            this.cb_RemeberAccount.Size = new System.Drawing.Size(108, 21);
            this.cb_RemeberAccount.TabIndex = 0;
            this.cb_RemeberAccount.Text = "";
            this.cb_RemeberAccount.UseVisualStyleBackColor = true;
            this.cb_RemeberAccount.CheckedChanged += new System.EventHandler(this.cb_RemeberAccount_CheckedChanged);
            // 
            // lab_passwordVerification
            // 
            this.lab_passwordVerification.AutoSize = true;
            this.lab_passwordVerification.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_passwordVerification.ForeColor = System.Drawing.Color.FromArgb(29, 29, 29);
            this.lab_passwordVerification.Location = new System.Drawing.Point(374, 239);
            this.lab_passwordVerification.Name = "lab_passwordVerification";
            this.lab_passwordVerification.Size = new System.Drawing.Size(92, 17);
            this.lab_passwordVerification.TabIndex = 3;
            this.lab_passwordVerification.Text = "";
            // 
            // pic_passwordVerificationError
            // 
            this.pic_passwordVerificationError.Location = new System.Drawing.Point(360, 241);
            this.pic_passwordVerificationError.Name = "pic_passwordVerificationError";
            this.pic_passwordVerificationError.Size = new System.Drawing.Size(12, 12);
            this.pic_passwordVerificationError.TabIndex = 7;
            this.pic_passwordVerificationError.TabStop = false;
            // 
            // lab_EmailError
            // 
            this.lab_EmailError.AutoSize = true;
            this.lab_EmailError.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_EmailError.ForeColor = System.Drawing.Color.FromArgb(29, 29, 29);
            this.lab_EmailError.Location = new System.Drawing.Point(374, 282);
            this.lab_EmailError.Name = "lab_EmailError";
            this.lab_EmailError.Size = new System.Drawing.Size(80, 17);
            this.lab_EmailError.TabIndex = 3;
            this.lab_EmailError.Text = "";
            // 
            // pic_emailError
            // 
            this.pic_emailError.Location = new System.Drawing.Point(360, 284);
            this.pic_emailError.Name = "pic_emailError";
            this.pic_emailError.Size = new System.Drawing.Size(12, 12);
            this.pic_emailError.TabIndex = 7;
            this.pic_emailError.TabStop = false;
            // 
            // lab_mobileError
            // 
            this.lab_mobileError.AutoSize = true;
            this.lab_mobileError.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_mobileError.ForeColor = System.Drawing.Color.FromArgb(29, 29, 29);
            this.lab_mobileError.Location = new System.Drawing.Point(374, 329);
            this.lab_mobileError.Name = "lab_mobileError";
            this.lab_mobileError.Size = new System.Drawing.Size(104, 17);
            this.lab_mobileError.TabIndex = 3;
            this.lab_mobileError.Text = "";
            // 
            // picMobileError
            // 
            this.picMobileError.Location = new System.Drawing.Point(360, 331);
            this.picMobileError.Name = "picMobileError";
            this.picMobileError.Size = new System.Drawing.Size(12, 12);
            this.picMobileError.TabIndex = 7;
            this.picMobileError.TabStop = false;
            // 
            // pic_regError
            // 
            this.pic_regError.Location = new System.Drawing.Point(360, 97);
            this.pic_regError.Name = "pic_regError";
            this.pic_regError.Size = new System.Drawing.Size(12, 12);
            this.pic_regError.TabIndex = 7;
            this.pic_regError.TabStop = false;
            // 
            // pic_pwdTip
            // 
            this.pic_pwdTip.Location = new System.Drawing.Point(360, 159);
            this.pic_pwdTip.Name = "pic_pwdTip";
            this.pic_pwdTip.Size = new System.Drawing.Size(158, 77);
            this.pic_pwdTip.TabIndex = 6;
            this.pic_pwdTip.TabStop = false;
            // 
            // btn_register
            // 
            this.btn_register.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_register.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_register.DownImage = null;
            this.btn_register.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btn_register.FlatAppearance.BorderSize = 0;
            this.btn_register.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_register.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_register.ForeColor = System.Drawing.Color.White;
            this.btn_register.IsSelect = false;
            this.btn_register.Location = new System.Drawing.Point(3, 28);
            this.btn_register.MoveImage = null;
            this.btn_register.Name = "btn_register";
            this.btn_register.NormalImage = null;
            this.btn_register.Size = new System.Drawing.Size(275, 36);
            this.btn_register.TabIndex = 1;
            this.btn_register.UseVisualStyleBackColor = true;
            this.btn_register.Click += new System.EventHandler(this.OnBtnRegisterClick);
            this.btn_register.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_register_MouseDown);
            this.btn_register.MouseLeave += new System.EventHandler(this.btn_register_MouseLeave);
            this.btn_register.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_register_MouseMove);
            // 
            // pnl_TopLine
            // 
            this.pnl_TopLine.BackColor = System.Drawing.Color.FromArgb(144, 208, 255);
            this.pnl_TopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_TopLine.Location = new System.Drawing.Point(1, 0);
            this.pnl_TopLine.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_TopLine.Name = "pnl_TopLine";
            this.pnl_TopLine.Size = new System.Drawing.Size(518, 1);
            this.pnl_TopLine.TabIndex = 15;
            // 
            // lab_TitleLine
            // 
            this.lab_TitleLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_TitleLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.lab_TitleLine.Location = new System.Drawing.Point(1, 66);
            this.lab_TitleLine.Name = "lab_TitleLine";
            this.lab_TitleLine.Size = new System.Drawing.Size(518, 1);
            this.lab_TitleLine.TabIndex = 17;
            // 
            // apTitlePanel
            // 
            this.apTitlePanel.Controls.Add(this.lab_title);
            this.apTitlePanel.Controls.Add(this.flp_TitleButtons);
            this.apTitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.apTitlePanel.Location = new System.Drawing.Point(1, 1);
            this.apTitlePanel.Margin = new System.Windows.Forms.Padding(0);
            this.apTitlePanel.Name = "apTitlePanel";
            this.apTitlePanel.Size = new System.Drawing.Size(518, 65);
            this.apTitlePanel.TabIndex = 1;
            this.apTitlePanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.apTitlePanel_MouseMove);
            // 
            // lab_title
            // 
            this.lab_title.AutoSize = true;
            this.lab_title.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_title.Location = new System.Drawing.Point(28, 25);
            this.lab_title.Name = "lab_title";
            this.lab_title.Size = new System.Drawing.Size(110, 31);
            this.lab_title.TabIndex = 2;
            this.lab_title.Text = "";
            // 
            // flp_TitleButtons
            // 
            this.flp_TitleButtons.Controls.Add(this.pic_close);
            this.flp_TitleButtons.Controls.Add(this.pic_min);
            this.flp_TitleButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.flp_TitleButtons.Location = new System.Drawing.Point(396, 0);
            this.flp_TitleButtons.Name = "flp_TitleButtons";
            this.flp_TitleButtons.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.flp_TitleButtons.Size = new System.Drawing.Size(122, 65);
            this.flp_TitleButtons.TabIndex = 0;
            // 
            // pic_close
            // 
            this.pic_close.Location = new System.Drawing.Point(92, 0);
            this.pic_close.Margin = new System.Windows.Forms.Padding(0);
            this.pic_close.Name = "pic_close";
            this.pic_close.Size = new System.Drawing.Size(30, 25);
            this.pic_close.TabIndex = 0;
            this.pic_close.TabStop = false;
            this.pic_close.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_close_MouseDown);
            this.pic_close.MouseEnter += new System.EventHandler(this.pic_close_MouseEnter);
            this.pic_close.MouseLeave += new System.EventHandler(this.pic_close_MouseLeave);
            // 
            // pic_min
            // 
            this.pic_min.Location = new System.Drawing.Point(62, 0);
            this.pic_min.Margin = new System.Windows.Forms.Padding(0);
            this.pic_min.Name = "pic_min";
            this.pic_min.Size = new System.Drawing.Size(30, 25);
            this.pic_min.TabIndex = 0;
            this.pic_min.TabStop = false;
            this.pic_min.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_min_MouseDown);
            this.pic_min.MouseEnter += new System.EventHandler(this.pic_min_MouseEnter);
            this.pic_min.MouseLeave += new System.EventHandler(this.pic_min_MouseLeave);
            // 
            // cptcha_Panel
            // 
            this.cptcha_Panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cptcha_Panel.Controls.Add(this.tb_regCaptcha);
            this.cptcha_Panel.Location = new System.Drawing.Point(49, 6);
            this.cptcha_Panel.Name = "cptcha_Panel";
            this.cptcha_Panel.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.cptcha_Panel.Size = new System.Drawing.Size(100, 35);
            this.cptcha_Panel.TabIndex = 0;
            // 
            // tb_regCaptcha
            // 
            this.tb_regCaptcha.BorderColor = System.Drawing.Color.FromArgb(166, 208, 226);
            this.tb_regCaptcha.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_regCaptcha.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_regCaptcha.Location = new System.Drawing.Point(3, 7);
            this.tb_regCaptcha.Margin = new System.Windows.Forms.Padding(0);
            this.tb_regCaptcha.MaxLength = 10;
            this.tb_regCaptcha.Name = "tb_regCaptcha";
            this.tb_regCaptcha.Radius = 3;
            this.tb_regCaptcha.ShadowColor = System.Drawing.Color.FromArgb(175, 212, 228);
            this.tb_regCaptcha.Size = new System.Drawing.Size(96, 22);
            this.tb_regCaptcha.TabIndex = 0;
            // 
            // lnkAgreement
            // 
            this.lnkAgreement.AutoSize = true;
            this.lnkAgreement.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkAgreement.LinkColor = System.Drawing.Color.FromArgb(58, 151, 224);
            this.lnkAgreement.Location = new System.Drawing.Point(106, 8);
            this.lnkAgreement.Name = "lnkAgreement";
            this.lnkAgreement.Size = new System.Drawing.Size(161, 12);
            this.lnkAgreement.TabIndex = 19;
            this.lnkAgreement.TabStop = true;
            this.lnkAgreement.Text = "";
            // 
            // cbBRemberPassword
            // 
            this.cbBRemberPassword.AutoSize = true;
            this.cbBRemberPassword.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbBRemberPassword.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbBRemberPassword.ForeColor = System.Drawing.Color.FromArgb(29, 29, 29);
            this.cbBRemberPassword.Location = new System.Drawing.Point(12, 72);
            this.cbBRemberPassword.Margin = new System.Windows.Forms.Padding(0);
            this.cbBRemberPassword.Name = "cbBRemberPassword";
            this.cbBRemberPassword.Size = new System.Drawing.Size(72, 21);
            this.cbBRemberPassword.TabIndex = 2;
            this.cbBRemberPassword.Text = "";
            this.cbBRemberPassword.UseVisualStyleBackColor = true;
            this.cbBRemberPassword.CheckedChanged += new System.EventHandler(this.cbBRemberPassword_CheckedChanged);
            // 
            // lnkWebsite
            // 
            this.lnkWebsite.AutoSize = true;
            this.lnkWebsite.LinkColor = System.Drawing.Color.FromArgb(58, 151, 224);
            this.lnkWebsite.Location = new System.Drawing.Point(88, 76);
            this.lnkWebsite.Margin = new System.Windows.Forms.Padding(0);
            this.lnkWebsite.Name = "lnkWebsite";
            this.lnkWebsite.Size = new System.Drawing.Size(41, 12);
            this.lnkWebsite.TabIndex = 19;
            this.lnkWebsite.TabStop = true;
            this.lnkWebsite.Text = "";
            this.lnkWebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWebsite_LinkClicked);
            // 
            // lab_linkSeparator
            // 
            this.lab_linkSeparator.AutoSize = true;
            this.lab_linkSeparator.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_linkSeparator.ForeColor = System.Drawing.Color.FromArgb(29, 29, 29);
            this.lab_linkSeparator.Location = new System.Drawing.Point(125, 73);
            this.lab_linkSeparator.Margin = new System.Windows.Forms.Padding(0);
            this.lab_linkSeparator.Name = "lab_linkSeparator";
            this.lab_linkSeparator.Size = new System.Drawing.Size(44, 17);
            this.lab_linkSeparator.TabIndex = 20;
            this.lab_linkSeparator.Text = "";
            // 
            // lnkServerAgreement
            // 
            this.lnkServerAgreement.AutoSize = true;
            this.lnkServerAgreement.LinkColor = System.Drawing.Color.FromArgb(58, 151, 224);
            this.lnkServerAgreement.Location = new System.Drawing.Point(160, 76);
            this.lnkServerAgreement.Margin = new System.Windows.Forms.Padding(0);
            this.lnkServerAgreement.Name = "lnkServerAgreement";
            this.lnkServerAgreement.Size = new System.Drawing.Size(41, 12);
            this.lnkServerAgreement.TabIndex = 19;
            this.lnkServerAgreement.TabStop = true;
            this.lnkServerAgreement.Text = "";
            this.lnkServerAgreement.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkServerAgreement_LinkClicked);
            // 
            // lab_linkTail
            // 
            this.lab_linkTail.AutoSize = true;
            this.lab_linkTail.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_linkTail.ForeColor = System.Drawing.Color.FromArgb(29, 29, 29);
            this.lab_linkTail.Location = new System.Drawing.Point(198, 73);
            this.lab_linkTail.Margin = new System.Windows.Forms.Padding(0);
            this.lab_linkTail.Name = "lab_linkTail";
            this.lab_linkTail.Size = new System.Drawing.Size(32, 17);
            this.lab_linkTail.TabIndex = 20;
            this.lab_linkTail.Text = "";
            // 
            // lab_registerTip
            // 
            this.lab_registerTip.AutoSize = true;
            this.lab_registerTip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_registerTip.ForeColor = System.Drawing.Color.FromArgb(58, 151, 224);
            this.lab_registerTip.Location = new System.Drawing.Point(18, 4);
            this.lab_registerTip.Name = "lab_registerTip";
            this.lab_registerTip.Size = new System.Drawing.Size(188, 17);
            this.lab_registerTip.TabIndex = 0;
            this.lab_registerTip.Text = "";
            // 
            // btn_verification
            // 
            this.btn_verification.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_verification.DownImage = null;
            this.btn_verification.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btn_verification.FlatAppearance.BorderSize = 0;
            this.btn_verification.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_verification.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_verification.IsSelect = false;
            this.btn_verification.Location = new System.Drawing.Point(173, 10);
            this.btn_verification.Margin = new System.Windows.Forms.Padding(0);
            this.btn_verification.MoveImage = null;
            this.btn_verification.Name = "btn_verification";
            this.btn_verification.NormalImage = null;
            this.btn_verification.Size = new System.Drawing.Size(79, 29);
            this.btn_verification.TabIndex = 1;
            this.btn_verification.UseVisualStyleBackColor = true;
            this.btn_verification.Click += new System.EventHandler(this.btn_verification_Click);
            this.btn_verification.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_verification_MouseDown);
            this.btn_verification.MouseLeave += new System.EventHandler(this.btn_verification_MouseLeave);
            // 
            // pnl_Captcha
            // 
            this.pnl_Captcha.Controls.Add(this.btn_verification);
            this.pnl_Captcha.Controls.Add(this.cptcha_Panel);
            this.pnl_Captcha.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Captcha.Location = new System.Drawing.Point(0, 0);
            this.pnl_Captcha.Name = "pnl_Captcha";
            this.pnl_Captcha.Size = new System.Drawing.Size(323, 47);
            this.pnl_Captcha.TabIndex = 23;
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.Controls.Add(this.pnl_Register);
            this.pnl_Bottom.Controls.Add(this.pnl_Captcha);
            this.pnl_Bottom.Location = new System.Drawing.Point(105, 362);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.Size = new System.Drawing.Size(323, 181);
            this.pnl_Bottom.TabIndex = 24;
            // 
            // pnl_Register
            // 
            this.pnl_Register.Controls.Add(this.pnl_Agreement);
            this.pnl_Register.Controls.Add(this.btn_register);
            this.pnl_Register.Controls.Add(this.lab_registerTip);
            this.pnl_Register.Controls.Add(this.cbBRemberPassword);
            this.pnl_Register.Controls.Add(this.lab_linkTail);
            this.pnl_Register.Controls.Add(this.lnkServerAgreement);
            this.pnl_Register.Controls.Add(this.lnkWebsite);
            this.pnl_Register.Controls.Add(this.lab_linkSeparator);
            this.pnl_Register.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Register.Location = new System.Drawing.Point(0, 47);
            this.pnl_Register.Name = "pnl_Register";
            this.pnl_Register.Size = new System.Drawing.Size(323, 124);
            this.pnl_Register.TabIndex = 0;
            // 
            // pnl_Agreement
            // 
            this.pnl_Agreement.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_Agreement.Controls.Add(this.lnkAgreement);
            this.pnl_Agreement.Controls.Add(this.cb_RemeberAccount);
            this.pnl_Agreement.Location = new System.Drawing.Point(9, 92);
            this.pnl_Agreement.Name = "pnl_Agreement";
            this.pnl_Agreement.Size = new System.Drawing.Size(270, 26);
            this.pnl_Agreement.TabIndex = 26;
            // 
            // lab_accountStar
            // 
            this.lab_accountStar.AutoSize = true;
            this.lab_accountStar.ForeColor = System.Drawing.Color.Red;
            this.lab_accountStar.Location = new System.Drawing.Point(103, 99);
            this.lab_accountStar.Name = "lab_accountStar";
            this.lab_accountStar.Size = new System.Drawing.Size(11, 12);
            this.lab_accountStar.TabIndex = 25;
            this.lab_accountStar.Text = "";
            // 
            // lab_companyStar
            // 
            this.lab_companyStar.AutoSize = true;
            this.lab_companyStar.ForeColor = System.Drawing.Color.Red;
            this.lab_companyStar.Location = new System.Drawing.Point(103, 146);
            this.lab_companyStar.Name = "lab_companyStar";
            this.lab_companyStar.Size = new System.Drawing.Size(11, 12);
            this.lab_companyStar.TabIndex = 25;
            this.lab_companyStar.Text = "";
            // 
            // lab_pwdStar
            // 
            this.lab_pwdStar.AutoSize = true;
            this.lab_pwdStar.ForeColor = System.Drawing.Color.Red;
            this.lab_pwdStar.Location = new System.Drawing.Point(103, 191);
            this.lab_pwdStar.Name = "lab_pwdStar";
            this.lab_pwdStar.Size = new System.Drawing.Size(11, 12);
            this.lab_pwdStar.TabIndex = 25;
            this.lab_pwdStar.Text = "";
            // 
            // lab_pwdConfirmStar
            // 
            this.lab_pwdConfirmStar.AutoSize = true;
            this.lab_pwdConfirmStar.ForeColor = System.Drawing.Color.Red;
            this.lab_pwdConfirmStar.Location = new System.Drawing.Point(77, 239);
            this.lab_pwdConfirmStar.Name = "lab_pwdConfirmStar";
            this.lab_pwdConfirmStar.Size = new System.Drawing.Size(11, 12);
            this.lab_pwdConfirmStar.TabIndex = 25;
            this.lab_pwdConfirmStar.Text = "";
            // 
            // lab_phoneStar
            // 
            this.lab_phoneStar.AutoSize = true;
            this.lab_phoneStar.ForeColor = System.Drawing.Color.Red;
            this.lab_phoneStar.Location = new System.Drawing.Point(77, 332);
            this.lab_phoneStar.Name = "lab_phoneStar";
            this.lab_phoneStar.Size = new System.Drawing.Size(11, 12);
            this.lab_phoneStar.TabIndex = 25;
            this.lab_phoneStar.Text = "";
            // 
            // lab_companyError
            // 
            this.lab_companyError.AutoSize = true;
            this.lab_companyError.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_companyError.ForeColor = System.Drawing.Color.FromArgb(29, 29, 29);
            this.lab_companyError.Location = new System.Drawing.Point(374, 141);
            this.lab_companyError.Name = "lab_companyError";
            this.lab_companyError.Size = new System.Drawing.Size(68, 17);
            this.lab_companyError.TabIndex = 3;
            this.lab_companyError.Text = "";
            // 
            // pic_comError
            // 
            this.pic_comError.Location = new System.Drawing.Point(360, 143);
            this.pic_comError.Name = "pic_comError";
            this.pic_comError.Size = new System.Drawing.Size(12, 12);
            this.pic_comError.TabIndex = 7;
            this.pic_comError.TabStop = false;
            // 
            // ClientRegisterWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 550);
            this.Controls.Add(this.lab_phoneStar);
            this.Controls.Add(this.lab_pwdConfirmStar);
            this.Controls.Add(this.lab_pwdStar);
            this.Controls.Add(this.lab_companyStar);
            this.Controls.Add(this.lab_accountStar);
            this.Controls.Add(this.pnl_Bottom);
            this.Controls.Add(this.lab_TitleLine);
            this.Controls.Add(this.apTitlePanel);
            this.Controls.Add(this.pnl_TopLine);
            this.Controls.Add(this.pnl_LeftLine);
            this.Controls.Add(this.pnl_RightLine);
            this.Controls.Add(this.pnl_BottomLine);
            this.Controls.Add(this.picMobileError);
            this.Controls.Add(this.pic_emailError);
            this.Controls.Add(this.pic_comError);
            this.Controls.Add(this.pic_regError);
            this.Controls.Add(this.pic_passwordVerificationError);
            this.Controls.Add(this.pic_pwdTip);
            this.Controls.Add(this.lab_mobileError);
            this.Controls.Add(this.lab_EmailError);
            this.Controls.Add(this.lab_passwordVerification);
            this.Controls.Add(this.lab_companyError);
            this.Controls.Add(this.lab_AccountError);
            this.Controls.Add(this.phoneNum_InputPanel);
            this.Controls.Add(this.lab_phone);
            this.Controls.Add(this.company_InputPanel);
            this.Controls.Add(this.lab_company);
            this.Controls.Add(this.email_InputPanel);
            this.Controls.Add(this.lab_email);
            this.Controls.Add(this.enterpsw_InputPanel);
            this.Controls.Add(this.lab_pwdConfirm);
            this.Controls.Add(this.psw_InputPanel);
            this.Controls.Add(this.lab_pwd);
            this.Controls.Add(this.account_InputPanel);
            this.Controls.Add(this.lab_account);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ClientRegisterWin";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ClientRegisterWin";
            this.TopMost = true;
            this.account_InputPanel.ResumeLayout(false);
            this.account_InputPanel.PerformLayout();
            this.psw_InputPanel.ResumeLayout(false);
            this.psw_InputPanel.PerformLayout();
            this.enterpsw_InputPanel.ResumeLayout(false);
            this.enterpsw_InputPanel.PerformLayout();
            this.email_InputPanel.ResumeLayout(false);
            this.email_InputPanel.PerformLayout();
            this.company_InputPanel.ResumeLayout(false);
            this.company_InputPanel.PerformLayout();
            this.phoneNum_InputPanel.ResumeLayout(false);
            this.phoneNum_InputPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_passwordVerificationError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_emailError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMobileError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_regError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pwdTip)).EndInit();
            this.apTitlePanel.ResumeLayout(false);
            this.apTitlePanel.PerformLayout();
            this.flp_TitleButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_min)).EndInit();
            this.cptcha_Panel.ResumeLayout(false);
            this.cptcha_Panel.PerformLayout();
            this.pnl_Captcha.ResumeLayout(false);
            this.pnl_Bottom.ResumeLayout(false);
            this.pnl_Register.ResumeLayout(false);
            this.pnl_Register.PerformLayout();
            this.pnl_Agreement.ResumeLayout(false);
            this.pnl_Agreement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_comError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnl_BottomLine;
        private System.Windows.Forms.Panel pnl_LeftLine;
        private System.Windows.Forms.Panel pnl_RightLine;
        private System.Windows.Forms.Label lab_account;
        private System.Windows.Forms.Panel account_InputPanel;
        private Obrabex.Library.Control.TextBoxExt tb_account;
        private System.Windows.Forms.Label lab_pwd;
        private System.Windows.Forms.Panel psw_InputPanel;
        private Obrabex.Library.Control.TextBoxExt tb_pwd;
        private System.Windows.Forms.Label lab_pwdConfirm;
        private System.Windows.Forms.Panel enterpsw_InputPanel;
        private Obrabex.Library.Control.TextBoxExt tb_passwordVerification;
        private System.Windows.Forms.Label lab_email;
        private System.Windows.Forms.Panel email_InputPanel;
        private Obrabex.Library.Control.TextBoxExt tb_email;
        private System.Windows.Forms.Label lab_company;
        private System.Windows.Forms.Panel company_InputPanel;
        private Obrabex.Library.Control.TextBoxExt tb_companyNO;
        private System.Windows.Forms.Label lab_phone;
        private System.Windows.Forms.Panel phoneNum_InputPanel;
        private Obrabex.Library.Control.TextBoxExt tb_phoneNum;
        private System.Windows.Forms.Label lab_AccountError;
        private System.Windows.Forms.CheckBox cb_RemeberAccount;
        private System.Windows.Forms.Label lab_passwordVerification;
        private System.Windows.Forms.PictureBox pic_passwordVerificationError;
        private System.Windows.Forms.Label lab_EmailError;
        private System.Windows.Forms.PictureBox pic_emailError;
        private System.Windows.Forms.Label lab_mobileError;
        private System.Windows.Forms.PictureBox picMobileError;
        private System.Windows.Forms.PictureBox pic_regError;
        private Obrabex.Library.Control.ButtonExt btn_register;
        private System.Windows.Forms.PictureBox pic_pwdTip;
        private System.Windows.Forms.Panel pnl_TopLine;
        private System.Windows.Forms.Label lab_TitleLine;
        private System.Windows.Forms.Panel apTitlePanel;
        private System.Windows.Forms.Label lab_title;
        private System.Windows.Forms.FlowLayoutPanel flp_TitleButtons;
        private System.Windows.Forms.PictureBox pic_close;
        private System.Windows.Forms.PictureBox pic_min;
        private System.Windows.Forms.Panel cptcha_Panel;
        private Obrabex.Library.Control.TextBoxExt tb_regCaptcha;
        private System.Windows.Forms.LinkLabel lnkAgreement;
        private System.Windows.Forms.CheckBox cbBRemberPassword;
        private System.Windows.Forms.LinkLabel lnkWebsite;
        private System.Windows.Forms.Label lab_linkSeparator;
        private System.Windows.Forms.LinkLabel lnkServerAgreement;
        private System.Windows.Forms.Label lab_linkTail;
        private System.Windows.Forms.Label lab_registerTip;
        private Obrabex.Library.Control.ButtonExt btn_verification;
        private System.Windows.Forms.Panel pnl_Captcha;
        private System.Windows.Forms.Panel pnl_Bottom;
        private System.Windows.Forms.Panel pnl_Register;
        private System.Windows.Forms.Label lab_accountStar;
        private System.Windows.Forms.Label lab_companyStar;
        private System.Windows.Forms.Label lab_pwdStar;
        private System.Windows.Forms.Label lab_pwdConfirmStar;
        private System.Windows.Forms.Label lab_phoneStar;
        private System.Windows.Forms.Panel pnl_Agreement;
        private System.Windows.Forms.Label lab_companyError;
        private System.Windows.Forms.PictureBox pic_comError;
    }
}
