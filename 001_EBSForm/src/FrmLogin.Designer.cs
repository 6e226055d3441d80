namespace EBSForm
{
    partial class FrmLogin
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            this.btnLogin = new Obrabex.Library.Control.ButtonExt();
            this.pSplitLine = new System.Windows.Forms.Panel();
            this.pLoginSelect = new System.Windows.Forms.Panel();
            this.pMoveMouse = new System.Windows.Forms.Panel();
            this.btnClose = new Obrabex.Library.Control.ButtonExt();
            this.pPasswordSelect = new System.Windows.Forms.Panel();
            this.lblPasswordLogin = new System.Windows.Forms.Label();
            this.lblCodeLogin = new System.Windows.Forms.Label();
            this.pPasswordLogin = new System.Windows.Forms.Panel();
            this.txtPassword = new Obrabex.Library.Control.TextBoxExt();
            this.txtUsername = new Obrabex.Library.Control.TextBoxExt();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblUsername = new System.Windows.Forms.Label();
            this.pCodeLogin = new System.Windows.Forms.Panel();
            this.pLoginVcode = new System.Windows.Forms.PictureBox();
            this.txtVcode = new Obrabex.Library.Control.TextBoxExt();
            this.txtPhonenum = new Obrabex.Library.Control.TextBoxExt();
            this.lblVcode = new System.Windows.Forms.Label();
            this.lblPhonenum = new System.Windows.Forms.Label();
            this.pMoveMouse.SuspendLayout();
            this.pPasswordLogin.SuspendLayout();
            this.pCodeLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLoginVcode)).BeginInit();
            this.SuspendLayout();
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = System.Drawing.Color.Transparent;
            this.btnLogin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLogin.DownImage = null;
            this.btnLogin.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnLogin.FlatAppearance.BorderSize = 0;
            this.btnLogin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnLogin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogin.IsSelect = false;
            this.btnLogin.Location = new System.Drawing.Point(168, 300);
            this.btnLogin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLogin.MoveImage = null;
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.NormalImage = null;
            this.btnLogin.Size = new System.Drawing.Size(110, 36);
            this.btnLogin.TabIndex = 13;
            this.btnLogin.Tag = "登录";
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // pSplitLine
            // 
            this.pSplitLine.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.pSplitLine.Location = new System.Drawing.Point(221, 55);
            this.pSplitLine.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pSplitLine.Name = "pSplitLine";
            this.pSplitLine.Size = new System.Drawing.Size(2, 22);
            this.pSplitLine.TabIndex = 5;
            // 
            // pLoginSelect
            // 
            this.pLoginSelect.BackColor = System.Drawing.Color.FromArgb(70, 158, 228);
            this.pLoginSelect.Location = new System.Drawing.Point(37, 90);
            this.pLoginSelect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pLoginSelect.Name = "pLoginSelect";
            this.pLoginSelect.Size = new System.Drawing.Size(112, 4);
            this.pLoginSelect.TabIndex = 4;
            // 
            // pMoveMouse
            // 
            this.pMoveMouse.Controls.Add(this.btnClose);
            this.pMoveMouse.Dock = System.Windows.Forms.DockStyle.Top;
            this.pMoveMouse.Location = new System.Drawing.Point(0, 0);
            this.pMoveMouse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pMoveMouse.Name = "pMoveMouse";
            this.pMoveMouse.Size = new System.Drawing.Size(445, 37);
            this.pMoveMouse.TabIndex = 3;
            this.pMoveMouse.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pMoveMouse_MouseMove);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.DownImage = null;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.IsSelect = false;
            this.btnClose.Location = new System.Drawing.Point(421, 9);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.MoveImage = null;
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalImage = null;
            this.btnClose.Size = new System.Drawing.Size(19, 19);
            this.btnClose.TabIndex = 2;
            this.btnClose.Tag = "关闭";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pPasswordSelect
            // 
            this.pPasswordSelect.BackColor = System.Drawing.Color.FromArgb(70, 158, 228);
            this.pPasswordSelect.Location = new System.Drawing.Point(289, 90);
            this.pPasswordSelect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pPasswordSelect.Name = "pPasswordSelect";
            this.pPasswordSelect.Size = new System.Drawing.Size(112, 4);
            this.pPasswordSelect.TabIndex = 2;
            this.pPasswordSelect.Visible = false;
            // 
            // lblPasswordLogin
            // 
            this.lblPasswordLogin.AutoSize = true;
            this.lblPasswordLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPasswordLogin.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lblPasswordLogin.Location = new System.Drawing.Point(292, 53);
            this.lblPasswordLogin.Name = "lblPasswordLogin";
            this.lblPasswordLogin.Size = new System.Drawing.Size(107, 20);
            this.lblPasswordLogin.TabIndex = 1;
            this.lblPasswordLogin.Text = "密码登录";
            this.lblPasswordLogin.Click += new System.EventHandler(this.lblPasswordLogin_Click);
            // 
            // lblCodeLogin
            // 
            this.lblCodeLogin.AutoSize = true;
            this.lblCodeLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCodeLogin.ForeColor = System.Drawing.Color.FromArgb(70, 158, 228);
            this.lblCodeLogin.Location = new System.Drawing.Point(45, 53);
            this.lblCodeLogin.Name = "lblCodeLogin";
            this.lblCodeLogin.Size = new System.Drawing.Size(93, 20);
            this.lblCodeLogin.TabIndex = 0;
            this.lblCodeLogin.Text = "验证码登录";
            this.lblCodeLogin.Click += new System.EventHandler(this.lblCodeLogin_Click);
            // 
            // pPasswordLogin
            // 
            this.pPasswordLogin.Controls.Add(this.txtPassword);
            this.pPasswordLogin.Controls.Add(this.txtUsername);
            this.pPasswordLogin.Controls.Add(this.lblPassword);
            this.pPasswordLogin.Controls.Add(this.lblUsername);
            this.pPasswordLogin.Location = new System.Drawing.Point(0, 132);
            this.pPasswordLogin.Name = "pPasswordLogin";
            this.pPasswordLogin.Size = new System.Drawing.Size(440, 87);
            this.pPasswordLogin.TabIndex = 15;
            this.pPasswordLogin.Visible = false;
            // 
            // txtPassword
            // 
            this.txtPassword.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txtPassword.Location = new System.Drawing.Point(149, 48);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Radius = 10;
            this.txtPassword.ShadowColor = System.Drawing.Color.FromArgb(175, 212, 228);
            this.txtPassword.Size = new System.Drawing.Size(220, 26);
            this.txtPassword.TabIndex = 18;
            // 
            // txtUsername
            // 
            this.txtUsername.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txtUsername.Location = new System.Drawing.Point(149, 12);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Radius = 10;
            this.txtUsername.ShadowColor = System.Drawing.Color.FromArgb(175, 212, 228);
            this.txtUsername.Size = new System.Drawing.Size(220, 26);
            this.txtUsername.TabIndex = 17;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(75, 48);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(51, 20);
            this.lblPassword.TabIndex = 16;
            this.lblPassword.Text = "密码：";
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.Location = new System.Drawing.Point(72, 15);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(54, 20);
            this.lblUsername.TabIndex = 15;
            this.lblUsername.Text = "用户名：";
            // 
            // pCodeLogin
            // 
            this.pCodeLogin.Controls.Add(this.pLoginVcode);
            this.pCodeLogin.Controls.Add(this.txtVcode);
            this.pCodeLogin.Controls.Add(this.txtPhonenum);
            this.pCodeLogin.Controls.Add(this.lblVcode);
            this.pCodeLogin.Controls.Add(this.lblPhonenum);
            this.pCodeLogin.Location = new System.Drawing.Point(0, 125);
            this.pCodeLogin.Name = "pCodeLogin";
            this.pCodeLogin.Size = new System.Drawing.Size(445, 100);
            this.pCodeLogin.TabIndex = 14;
            // 
            // pLoginVcode
            // 
            this.pLoginVcode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLoginVcode.Location = new System.Drawing.Point(278, 54);
            this.pLoginVcode.Margin = new System.Windows.Forms.Padding(0);
            this.pLoginVcode.Name = "pLoginVcode";
            this.pLoginVcode.Size = new System.Drawing.Size(90, 26);
            this.pLoginVcode.TabIndex = 23;
            this.pLoginVcode.TabStop = false;
            this.pLoginVcode.Click += new System.EventHandler(this.lblGetVcode_Click);
            // 
            // txtVcode
            // 
            this.txtVcode.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txtVcode.Location = new System.Drawing.Point(148, 54);
            this.txtVcode.Margin = new System.Windows.Forms.Padding(0);
            this.txtVcode.Name = "txtVcode";
            this.txtVcode.Radius = 10;
            this.txtVcode.ShadowColor = System.Drawing.Color.FromArgb(175, 212, 228);
            this.txtVcode.Size = new System.Drawing.Size(130, 26);
            this.txtVcode.TabIndex = 22;
            // 
            // txtPhonenum
            // 
            this.txtPhonenum.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txtPhonenum.Location = new System.Drawing.Point(148, 21);
            this.txtPhonenum.Name = "txtPhonenum";
            this.txtPhonenum.Radius = 10;
            this.txtPhonenum.ShadowColor = System.Drawing.Color.FromArgb(175, 212, 228);
            this.txtPhonenum.Size = new System.Drawing.Size(220, 26);
            this.txtPhonenum.TabIndex = 21;
            // 
            // lblVcode
            // 
            this.lblVcode.AutoSize = true;
            this.lblVcode.Location = new System.Drawing.Point(77, 54);
            this.lblVcode.Name = "lblVcode";
            this.lblVcode.Size = new System.Drawing.Size(54, 20);
            this.lblVcode.TabIndex = 20;
            this.lblVcode.Text = "验证码：";
            // 
            // lblPhonenum
            // 
            this.lblPhonenum.AutoSize = true;
            this.lblPhonenum.Location = new System.Drawing.Point(77, 21);
            this.lblPhonenum.Name = "lblPhonenum";
            this.lblPhonenum.Size = new System.Drawing.Size(54, 20);
            this.lblPhonenum.TabIndex = 19;
            this.lblPhonenum.Text = "手机号：";
            // 
            // FrmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(445, 350);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.pSplitLine);
            this.Controls.Add(this.pLoginSelect);
            this.Controls.Add(this.pMoveMouse);
            this.Controls.Add(this.pPasswordSelect);
            this.Controls.Add(this.lblPasswordLogin);
            this.Controls.Add(this.lblCodeLogin);
            this.Controls.Add(this.pCodeLogin);
            this.Controls.Add(this.pPasswordLogin);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "FrmLogin";
            this.ShadowImg = ((System.Drawing.Image)(resources.GetObject("$this.ShadowImg")));
            this.ShadowWidth = 10;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "登录";
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            this.pMoveMouse.ResumeLayout(false);
            this.pPasswordLogin.ResumeLayout(false);
            this.pPasswordLogin.PerformLayout();
            this.pCodeLogin.ResumeLayout(false);
            this.pCodeLogin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLoginVcode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblCodeLogin;
        private System.Windows.Forms.Label lblPasswordLogin;
        private System.Windows.Forms.Panel pPasswordSelect;
        private System.Windows.Forms.Panel pMoveMouse;
        private System.Windows.Forms.Panel pLoginSelect;
        private System.Windows.Forms.Panel pSplitLine;
        private Obrabex.Library.Control.ButtonExt btnClose;
        private Obrabex.Library.Control.ButtonExt btnLogin;
        private System.Windows.Forms.Panel pCodeLogin;
        private System.Windows.Forms.PictureBox pLoginVcode;
        private Obrabex.Library.Control.TextBoxExt txtVcode;
        private Obrabex.Library.Control.TextBoxExt txtPhonenum;
        private System.Windows.Forms.Label lblVcode;
        private System.Windows.Forms.Label lblPhonenum;
        private System.Windows.Forms.Panel pPasswordLogin;
        private Obrabex.Library.Control.TextBoxExt txtPassword;
        private Obrabex.Library.Control.TextBoxExt txtUsername;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblUsername;
    }
}
