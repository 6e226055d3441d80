/*
 * Account-confirmation step: the user enters an account name and a four-character captcha, and on
 * Next the control checks both, asks the service for that account's contact details, stores them
 * in ClientConstant and raises btnNextClick so the host can move on. A new captcha image replaces
 * the old one after every check except the empty-name case, and also on the link click. The host
 * must subscribe to btnNextClick before Next can succeed, because the event is invoked without a
 * null check. txtUserName is public so the host can read the entered account.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonMethod;
using NSRClientGlobal;
using ServerCommunication;
using Obrabex.Library.Control;

namespace NSRClientForm.FindPassword
{
    public class sureAccount : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// 下一步按钮点击事件
        /// </summary>
        public event BtnNextClick btnNextClick;
        public delegate void BtnNextClick();
        /// <summary>
        /// The captcha generator: its CheckCode is compared with txtValidCode, and pboxValidCode
        /// displays the stream from its CreateCheckCodeImage.
        /// </summary>
        ValidCode validCode;
        private IContainer components;
        private Label lblUserName;
        private Label lblValidCode;
        private TextBox txtValidCode;
        private PictureBox pboxValidCode;
        private LinkLabel llblValidCode;
        private Label lblValidCodeMessage;
        private ButtonExt btnNext;
        private Label lblAccountMessage;
        public TextBox txtUserName;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sureAccount()
        {
            iwjV1bLXhlra9FLsrM.SkiTl56GTtSj8sUI9Z.MZ4k8xEzRtCaY();
            this.components = null;
            this.InitializeComponent();
            this.validCode = new ValidCode(4, CommonMethod.ValidCode.CodeType.CharMix);
            this.pboxValidCode.Image = System.Drawing.Image.FromStream(this.validCode.CreateCheckCodeImage());
            // InitializeComponent gives this label a default text, so it is hidden until a check
            // fails.
            this.lblAccountMessage.Visible = false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnNext_Click(object sender, System.EventArgs e)
        {
            // An empty or whitespace-only name stops here and keeps the current captcha.
            if (this.txtUserName.Text.Trim() == "")
            {
                this.lblAccountMessage.Text = BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(4282);
                this.lblAccountMessage.Visible = true;
            }
            else
            {
                this.lblAccountMessage.Visible = false;
                // Both sides are upper-cased and the input is trimmed, so typing "ab3x " matches
                // the code "AB3X".
                if (this.txtValidCode.Text.Trim().ToUpper() != this.validCode.CheckCode.ToUpper())
                {
                    this.lblAccountMessage.Text = BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(7202);
                    this.lblAccountMessage.Visible = true;
                    this.pboxValidCode.Image = System.Drawing.Image.FromStream(this.validCode.CreateCheckCodeImage());
                    return;
                }
                string userid = "";
                string cellphone = "";
                string email = "";
                string message = "";
                // The service fills the ref strings; when it returns false nothing is stored, no
                // message is shown, and only the captcha is refreshed below.
                if (ServiceHelper.GetWB5007Service(this.txtUserName.Text.Trim(), ref userid, ref cellphone, ref email, ref message))
                {
                    ClientConstant.Cellphone = cellphone;
                    ClientConstant.Email = email;
                    ClientConstant.UkeySerialNumber = userid;
                    // The contact values are already stored at this point; an account with neither
                    // a cellphone nor an email shows an error and does not advance.
                    if (string.IsNullOrEmpty(ClientConstant.Cellphone) && string.IsNullOrEmpty(ClientConstant.Email))
                    {
                        this.lblAccountMessage.Text = BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(7126);
                        this.lblAccountMessage.Visible = true;
                    }
                    else if (this.txtValidCode.Text.Trim().ToUpper() == this.validCode.CheckCode.ToUpper())
                    {
                        this.lblAccountMessage.Visible = false;
                        // Raised without a null check, so with no subscriber this throws
                        // NullReferenceException.
                        this.btnNextClick();
                    }
                    else
                    {
                        this.lblAccountMessage.Text = BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(7202);
                        this.lblAccountMessage.Visible = true;
                    }
                }
                // Any attempt that reaches the service gets a fresh code, so a retry needs the new
                // code.
                this.pboxValidCode.Image = System.Drawing.Image.FromStream(this.validCode.CreateCheckCodeImage());
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void llblValidCode_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Replaces both the image and the expected code, so any code typed before the click no
            // longer matches.
            this.pboxValidCode.Image = System.Drawing.Image.FromStream(this.validCode.CreateCheckCodeImage());
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Pixel-unit fonts with AutoScaleMode.None keep the fixed positions from scaling; the name
        /// is capped at 100 characters and the code at 10.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.lblValidCode = new System.Windows.Forms.Label();
            this.txtValidCode = new System.Windows.Forms.TextBox();
            this.llblValidCode = new System.Windows.Forms.LinkLabel();
            this.lblValidCodeMessage = new System.Windows.Forms.Label();
            this.btnNext = new Obrabex.Library.Control.ButtonExt();
            this.pboxValidCode = new System.Windows.Forms.PictureBox();
            this.lblAccountMessage = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pboxValidCode)).BeginInit();
            base.SuspendLayout();
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.ForeColor = Color.FromArgb(29, 29, 29);
            this.lblUserName.Location = new System.Drawing.Point(71, 48);
            this.lblUserName.Name = BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(7220);
            this.lblUserName.Size = new System.Drawing.Size(51, 20);
            this.lblUserName.TabIndex = 0;
            this.lblUserName.Text = BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(7240);
            // 
            // txtUserName
            // 
            this.txtUserName.Font = new System.Drawing.Font(BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(618), 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.txtUserName.Location = new System.Drawing.Point(139, 44);
            this.txtUserName.MaxLength = 100;
            this.txtUserName.Name = BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(4468);
            this.txtUserName.Size = new System.Drawing.Size(193, 26);
            this.txtUserName.TabIndex = 1;
            // 
            // lblValidCode
            // 
            this.lblValidCode.AutoSize = true;
            this.lblValidCode.ForeColor = Color.FromArgb(29, 29, 29);
            this.lblValidCode.Location = new System.Drawing.Point(57, 88);
            this.lblValidCode.Name = BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(1492);
            this.lblValidCode.Size = new System.Drawing.Size(65, 20);
            this.lblValidCode.TabIndex = 0;
            this.lblValidCode.Text = BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(7250);
            // 
            // txtValidCode
            // 
            this.txtValidCode.Font = new System.Drawing.Font(BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(618), 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.txtValidCode.Location = new System.Drawing.Point(139, 85);
            this.txtValidCode.MaxLength = 10;
            this.txtValidCode.Name = BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(7262);
            this.txtValidCode.Size = new System.Drawing.Size(97, 26);
            this.txtValidCode.TabIndex = 1;
            // 
            // llblValidCode
            // 
            this.llblValidCode.AutoSize = true;
            this.llblValidCode.Font = new System.Drawing.Font(BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(618), 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.llblValidCode.LinkColor = Color.FromArgb(62, 153, 225);
            this.llblValidCode.Location = new System.Drawing.Point(353, 89);
            this.llblValidCode.Name = BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(7280);
            this.llblValidCode.Size = new System.Drawing.Size(82, 16);
            this.llblValidCode.TabIndex = 3;
            this.llblValidCode.TabStop = true;
            this.llblValidCode.Text = BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(7304);
            this.llblValidCode.LinkClicked+=(new LinkLabelLinkClickedEventHandler(this.llblValidCode_LinkClicked));
            // 
            // lblValidCodeMessage
            // 
            this.lblValidCodeMessage.AutoSize = true;
            this.lblValidCodeMessage.Font = new System.Drawing.Font(BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(618), 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblValidCodeMessage.ForeColor = Color.FromArgb(140, 140, 140);
            this.lblValidCodeMessage.Location = new System.Drawing.Point(353, 48);
            this.lblValidCodeMessage.Name = BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(2978);
            this.lblValidCodeMessage.Size = new System.Drawing.Size(173, 16);
            this.lblValidCodeMessage.TabIndex = 4;
            this.lblValidCodeMessage.Text = BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(7324);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = Color.FromArgb(62, 153, 225);
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNext.DownImage = null;
            this.btnNext.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnNext.FlatAppearance.BorderSize = 0;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.ForeColor = System.Drawing.Color.White;
            this.btnNext.IsSelect = false;
            this.btnNext.Location = new System.Drawing.Point(172, 157);
            this.btnNext.MoveImage = null;
            this.btnNext.Name = BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(7358);
            this.btnNext.NormalImage = null;
            this.btnNext.Size = new System.Drawing.Size(140, 30);
            this.btnNext.TabIndex = 5;
            this.btnNext.Text = BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(7376);
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click+=(new System.EventHandler(this.btnNext_Click));
            // 
            // pboxValidCode
            // 
            this.pboxValidCode.Location = new System.Drawing.Point(252, 84);
            this.pboxValidCode.Name = BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(7386);
            this.pboxValidCode.Size = new System.Drawing.Size(80, 26);
            this.pboxValidCode.TabIndex = 2;
            this.pboxValidCode.TabStop = false;
            // 
            // lblAccountMessage
            // 
            this.lblAccountMessage.AutoSize = true;
            this.lblAccountMessage.Font = new System.Drawing.Font(BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(618), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblAccountMessage.ForeColor = Color.Red;
            this.lblAccountMessage.Location = new System.Drawing.Point(331, 119);
            this.lblAccountMessage.Name = BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(7406);
            this.lblAccountMessage.Size = new System.Drawing.Size(92, 17);
            this.lblAccountMessage.TabIndex = 6;
            this.lblAccountMessage.Text = BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(7202);
            // 
            // sureAccount
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblAccountMessage);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.lblValidCodeMessage);
            this.Controls.Add(this.llblValidCode);
            this.Controls.Add(this.pboxValidCode);
            this.Controls.Add(this.txtValidCode);
            this.Controls.Add(this.lblValidCode);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.lblUserName);
            this.Font = new System.Drawing.Font(BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(618), 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(7420);
            this.Size = new System.Drawing.Size(554, 290);
            ((System.ComponentModel.ISupportInitialize)(this.pboxValidCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
