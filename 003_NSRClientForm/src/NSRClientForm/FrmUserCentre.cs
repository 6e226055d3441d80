/*
 * Shows the signed-in taxpayer's account details and a list of every taxpayer in
 * ClientConstant.Nsrlist, each with a login state. On Load the form loads its images and fills the
 * contact labels. It then asks ServiceHelper for the taxpayer IDs whose terminals are in use and
 * builds one UCTaxState row per taxpayer. On Shown, during the first run (SysInfoIni.IsFirst), a
 * mask is started over the first row's state label; the flag is cleared when the mask ends or a
 * row is clicked. The 修改 button opens FrmTaxRecord and appends any taxpayer it returns.
 */
namespace NSRClientForm
{
    using ClientIniHelper;
    using MessageCenter;
    using NSRClientGlobal;
    using ServerCommunication;
    using System;
    using Obrabex.Library.Control;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Borderless window: dragging goes through the title bar panel's mouse-move handler and
    /// closing through the custom close button.
    /// </summary>
    public class FrmUserCentre : Form
    {
        // 后台获取到的在用登录终端的纳税人识别号
        List<string> _nsrDiff;

        // 定义判断第一次进入时，列表排序后第一个纳税人是否登录的变量
        private bool firstLogin;
        private IContainer components;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Label label1;
        private Panel panel8;
        private ButtonExt btnClose;
        private Label lblNsrmc;
        private PictureBox imgEmailIcon;
        private PictureBox imgHead;
        private PictureBox imgPhoneIcon;
        private PictureBox lblCellPhone;
        private PictureBox pictureBox3;
        private Panel panel9;
        private Panel panel6;
        private Panel panel7;
        private Panel panel10;
        private Panel panel11;
        private FlowLayoutPanel fldList;
        private Label label2;
        private Label label7;
        private Label label3;
        private Label label4;
        private ButtonExt btnModify;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmUserCentre()
        {
            this.components = null;
            this.InitializeComponent();
        }

        /// <summary>
        /// 加载之前获取已经登录的纳税人识别号集合
        /// </summary>
        private void FrmUserManage_Load(object sender, EventArgs e)
        {
            // All steps share one catch, so if image loading or the service call throws, the later
            // steps are skipped and the form opens with whatever was already filled.
            try
            {
                this.SetImages();
                this.SetPeopleInfo();
                this._nsrDiff = new List<string>();
                string errorInfo = string.Empty;
                // The service fills _nsrDiff by reference; LoadList marks a taxpayer as logged in
                // only if its ID appears in this list exactly.
                ServiceHelper.GetWB3007Service(ClientConstant.NSRSBH, ref this._nsrDiff, ref errorInfo);
                this.LoadList(this._nsrDiff);
            }
            catch (Exception)
            {
            }
        }

        private void FrmUserManage_Shown(object sender, EventArgs e)
        {
            // 第一次登录加载的时候要启动遮罩且默认选中第一个纳税人
            if (SysInfoIni.IsFirst)
            {
                // LoadList sets firstLogin during Load, which runs before Shown, so the mask
                // starts only when the first row exists and its taxpayer is not logged in. The end
                // handler is attached before StartMask.
                if (!this.firstLogin && ClientConstant.Nsrlist.Rows.Count > 0 && this.fldList.Controls.Count > 0)
                {
                    // The cast relies on every child of fldList being a UCTaxState, which both
                    // LoadList and btnAdd_Click keep.
                    UCTaxState ucstate = this.fldList.Controls[0] as UCTaxState;
                    FormUserCenterMask.endloadinged += new EventHandler(this.FormUserCenterMask_endloadinged);
                    FormUserCenterMask.StartMask(this, ucstate.lblState);
                }
            }
        }

        /// <summary>
        /// 遮罩加载结束
        /// </summary>
        private void FormUserCenterMask_endloadinged(object sender, EventArgs e)
        {
            // Once IsFirst is cleared, the Shown handler no longer starts the mask.
            if (SysInfoIni.IsFirst)
            {
                SysInfoIni.IsFirst = false;
            }
        }

        /// <summary>
        /// 加载纳税人列表
        /// </summary>
        private void LoadList(List<string> nsrsbhs)
        {
            // Rebuilds from scratch, so a repeated call does not duplicate rows.
            this.fldList.Controls.Clear();

            if (ClientConstant.Nsrlist != null && ClientConstant.Nsrlist.Rows.Count > 0)
            {
                for (int i = 0; i < ClientConstant.Nsrlist.Rows.Count; i++)
                {
                    // Nsrlist row order is display order, and row 0 decides the first-run mask.
                    // Example: rows A, B and a service list of [B] give A not logged in, so
                    // firstLogin is false and the mask covers A's state label.
                    string nsrsbh = ClientConstant.Nsrlist.Rows[i][TaxRecordIni.NSRConstants.NSRSBH].ToString();
                    bool isLogin = nsrsbhs.Contains(nsrsbh);
                    if (i == 0)
                    {
                        this.firstLogin = isLogin;
                    }
                    UCTaxState item = new UCTaxState(nsrsbh, ClientConstant.Nsrlist.Rows[i][TaxRecordIni.NSRConstants.NSRMC].ToString(), isLogin);
                    // Clicking a row ends the first-run mask through item_click.
                    item.verclick += new EventHandler(this.item_click);
                    this.fldList.Controls.Add(item);
                }
            }
        }

        private void item_click(object sender, EventArgs e)
        {
            // A click during the first run ends the mask early and clears the flag, the same
            // outcome as the mask-end handler.
            if (SysInfoIni.IsFirst)
            {
                SysInfoIni.IsFirst = false;
                FormUserCenterMask.EndLoading();
            }
        }

        /// <summary>
        /// 设置用户个人的个人信息
        /// </summary>
        private void SetPeopleInfo()
        {
            this.lblNsrmc.Text = ClientConstant.Nsrmc;
            this.label4.Text = ClientConstant.Cellphone;
            // The phone and email icons are hidden when their value is null or empty, so no icon
            // stands beside a blank label.
            this.imgPhoneIcon.Visible = !string.IsNullOrEmpty(ClientConstant.Cellphone);
            this.label3.Text = ClientConstant.Email;
            this.imgEmailIcon.Visible = !string.IsNullOrEmpty(ClientConstant.Email);
        }
        /// <summary>
        /// 加载图片
        /// </summary>
        private void SetImages()
        {
            // 上方容器填充图片
            this.panel6.BackgroundImage = Image.FromFile(SysConstant.ImgDirectory + "/htlbxzdi");
            // 加载关闭按钮的各种图片
            this.btnClose.NormalImage = Image.FromFile(SysConstant.ImgDirectory + "/mezxwiTO");
            this.btnClose.MoveImage = Image.FromFile(SysConstant.ImgDirectory + "/o7UxtTXh");
            this.btnClose.DownImage = Image.FromFile(SysConstant.ImgDirectory + "/JdnhdIIV");
            // 左侧邮件ICON
            this.imgEmailIcon.Image = Image.FromFile(SysConstant.ImgDirectory + "/wYAy85iA");
            // lblCellPhone is a PictureBox and gets an image here like the others.
            this.lblCellPhone.Image = Image.FromFile(SysConstant.ImgDirectory + "/dQZMIIyl");
            // 左侧电话ICON
            this.imgPhoneIcon.Image = Image.FromFile(SysConstant.ImgDirectory + "/ztobi8UL");
            // 头像ICON
            this.imgHead.Image = Image.FromFile(SysConstant.ImgDirectory + "/FiCLVQz3");
            this.pictureBox3.Image = Image.FromFile(SysConstant.ImgDirectory + "/nQDyLrQ7");
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmTaxRecord frmnsr = new FrmTaxRecord();
            frmnsr.ShowDialog(this);
            //添加纳税人列表成功
            if (frmnsr.nsrsbh != string.Empty)
            {
                string nsrsbh = frmnsr.nsrsbh;
                bool isLogin = false;
                UCTaxState item = new UCTaxState(nsrsbh, frmnsr.nsrmc, isLogin);
                this.fldList.Controls.Add(item);
            }
        }

        private void panel8_MouseMove(object sender, MouseEventArgs e)
        {
            // Wired to the title bar panel5's MouseMove, so every move over the bar passes the
            // window handle to FormMethod.MoveForm.
            FormMethod.MoveForm(base.Handle);
        }
        
        protected override void Dispose(bool disposing)
        {
            // components stays null unless something assigns it, and the check keeps Dispose from
            // throwing.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Four 1-pixel blue panels docked to the edges draw the border, and panel5 is the title
        /// bar. panel6 holds the avatar and contact details, panel9 is the list header with gray
        /// edges, and fldList stacks rows top-down with scrolling.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.panel4 = new Panel();
            this.panel5 = new Panel();
            this.panel8 = new Panel();
            this.btnClose = new ButtonExt();
            this.label1 = new Label();
            this.panel6 = new Panel();
            this.label3 = new Label();
            this.imgEmailIcon = new PictureBox();
            this.label4 = new Label();
            this.imgPhoneIcon = new PictureBox();
            this.lblNsrmc = new Label();
            this.lblCellPhone = new PictureBox();
            this.imgHead = new PictureBox();
            this.panel9 = new Panel();
            this.label2 = new Label();
            this.label7 = new Label();
            this.pictureBox3 = new PictureBox();
            this.panel7 = new Panel();
            this.panel10 = new Panel();
            this.panel11 = new Panel();
            this.fldList = new FlowLayoutPanel();
            this.btnModify = new ButtonExt();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            ((ISupportInitialize)this.imgEmailIcon).BeginInit();
            ((ISupportInitialize)this.imgPhoneIcon).BeginInit();
            ((ISupportInitialize)this.lblCellPhone).BeginInit();
            ((ISupportInitialize)this.imgHead).BeginInit();
            this.panel9.SuspendLayout();
            ((ISupportInitialize)this.pictureBox3).BeginInit();
            base.SuspendLayout();
            this.panel1.BackColor = Color.FromArgb(0x90, 0xd0, 0xff);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x28f, 1);
            this.panel1.TabIndex = 0;
            this.panel2.BackColor = Color.FromArgb(0x90, 0xd0, 0xff);
            this.panel2.Dock = DockStyle.Left;
            this.panel2.Location = new Point(0, 1);
            this.panel2.Margin = new Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1, 0x207);
            this.panel2.TabIndex = 1;
            this.panel3.BackColor = Color.FromArgb(0x90, 0xd0, 0xff);
            this.panel3.Dock = DockStyle.Right;
            this.panel3.Location = new Point(654, 1);
            this.panel3.Margin = new Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(1, 0x207);
            this.panel3.TabIndex = 2;
            this.panel4.BackColor = Color.FromArgb(0x90, 0xd0, 0xff);
            this.panel4.Dock = DockStyle.Bottom;
            this.panel4.Location = new Point(1, 0x207);
            this.panel4.Margin = new Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(0x28d, 1);
            this.panel4.TabIndex = 3;
            this.panel5.BackColor = Color.FromArgb(0x35, 0x83, 0xc1);
            this.panel5.Controls.Add(this.btnClose);
            this.panel5.Controls.Add(this.label1);
            this.panel5.Dock = DockStyle.Top;
            this.panel5.Location = new Point(1, 1);
            this.panel5.Margin = new Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(0x28d, 40);
            this.panel5.TabIndex = 4;
            this.panel5.MouseMove += new MouseEventHandler(this.panel8_MouseMove);
            this.btnClose.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnClose.DownImage = null;
            this.btnClose.FlatAppearance.BorderColor = Color.Gray;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.IsSelect = false;
            this.btnClose.Location = new Point(0x26a, 0);
            this.btnClose.MoveImage = null;
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalImage = null;
            this.btnClose.Size = new Size(0x23, 0x22);
            this.btnClose.TabIndex = 1;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Microsoft YaHei", 18f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(0x11e, 11);
            this.label1.Name = "label1";
            this.label1.Size = new Size(80, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "我的账号";
            this.panel6.Controls.Add(this.label3);
            this.panel6.Controls.Add(this.imgEmailIcon);
            this.panel6.Controls.Add(this.label4);
            this.panel6.Controls.Add(this.imgPhoneIcon);
            this.panel6.Controls.Add(this.lblNsrmc);
            this.panel6.Controls.Add(this.lblCellPhone);
            this.panel6.Controls.Add(this.imgHead);
            this.panel6.Location = new Point(0x24, 0x56);
            this.panel6.Margin = new Padding(0, 0x2d, 0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(0x245, 0x6d);
            this.panel6.TabIndex = 5;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft YaHei", 11f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            this.label3.ForeColor = Color.FromArgb(0x24, 0x24, 0x24);
            this.label3.Location = new Point(0xf6, 0x4f);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0, 11);
            this.label3.TabIndex = 6;
            this.imgEmailIcon.Location = new Point(0xe0, 0x4e);
            this.imgEmailIcon.Margin = new Padding(0x5f, 0, 0, 0);
            this.imgEmailIcon.Name = "imgEmailIcon";
            this.imgEmailIcon.Size = new Size(0x11, 12);
            this.imgEmailIcon.TabIndex = 5;
            this.imgEmailIcon.TabStop = false;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft YaHei", 11f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            this.label4.ForeColor = Color.FromArgb(0x24, 0x24, 0x24);
            this.label4.Location = new Point(0x87, 0x4f);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0, 11);
            this.label4.TabIndex = 4;
            this.imgPhoneIcon.Location = new Point(0x77, 0x48);
            this.imgPhoneIcon.Margin = new Padding(20, 0, 0, 0);
            this.imgPhoneIcon.Name = "imgPhoneIcon";
            this.imgPhoneIcon.Size = new Size(10, 0x12);
            this.imgPhoneIcon.TabIndex = 3;
            this.imgPhoneIcon.TabStop = false;
            this.lblNsrmc.AutoSize = true;
            this.lblNsrmc.Font = new Font("Microsoft YaHei", 14f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            this.lblNsrmc.ForeColor = Color.FromArgb(0x38, 0x86, 0xc0);
            this.lblNsrmc.Location = new Point(0x77, 0x2e);
            this.lblNsrmc.Margin = new Padding(20, 0, 0, 0);
            this.lblNsrmc.Name = "lblNsrmc";
            this.lblNsrmc.Size = new Size(0, 14);
            this.lblNsrmc.TabIndex = 2;
            this.lblCellPhone.Location = new Point(0x77, 0x12);
            this.lblCellPhone.Margin = new Padding(20, 0, 0, 0);
            this.lblCellPhone.Name = "lblCellPhone";
            this.lblCellPhone.Size = new Size(70, 0x10);
            this.lblCellPhone.TabIndex = 1;
            this.lblCellPhone.TabStop = false;
            this.imgHead.BackColor = Color.Transparent;
            this.imgHead.Location = new Point(10, 10);
            this.imgHead.Margin = new Padding(10, 0, 0, 0);
            this.imgHead.Name = "imgHead";
            this.imgHead.Size = new Size(0x59, 0x59);
            this.imgHead.TabIndex = 0;
            this.imgHead.TabStop = false;
            this.panel9.Controls.Add(this.label2);
            this.panel9.Controls.Add(this.label7);
            this.panel9.Controls.Add(this.pictureBox3);
            this.panel9.Controls.Add(this.panel7);
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Controls.Add(this.panel11);
            this.panel9.Controls.Add(this.panel8);
            this.panel9.Location = new Point(0x24, 0xd7);
            this.panel9.Margin = new Padding(0, 20, 0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(0x245, 0x27);
            this.panel9.TabIndex = 6;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft YaHei", 14f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            this.label2.Location = new Point(0x1b9, 12);
            this.label2.Margin = new Padding(0, 0, 0x69, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x23, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "状态";
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft YaHei", 14f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            this.label7.Location = new Point(0x1b, 12);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x3f, 14);
            this.label7.TabIndex = 5;
            this.label7.Text = "纳税人名称";
            this.pictureBox3.Location = new Point(10, 9);
            this.pictureBox3.Margin = new Padding(10, 0, 0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(5, 20);
            this.pictureBox3.TabIndex = 4;
            this.pictureBox3.TabStop = false;
            this.panel7.BackColor = Color.Gainsboro;
            this.panel7.Dock = DockStyle.Right;
            this.panel7.Location = new Point(580, 1);
            this.panel7.Margin = new Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(1, 0x25);
            this.panel7.TabIndex = 3;
            this.panel10.BackColor = Color.Gainsboro;
            this.panel10.Dock = DockStyle.Left;
            this.panel10.Location = new Point(0, 1);
            this.panel10.Margin = new Padding(0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(1, 0x25);
            this.panel10.TabIndex = 2;
            this.panel11.BackColor = Color.Gainsboro;
            this.panel11.Dock = DockStyle.Bottom;
            this.panel11.Location = new Point(0, 0x26);
            this.panel11.Margin = new Padding(0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new Size(0x245, 1);
            this.panel11.TabIndex = 1;
            this.panel8.BackColor = Color.Gainsboro;
            this.panel8.Dock = DockStyle.Top;
            this.panel8.Location = new Point(0, 0);
            this.panel8.Margin = new Padding(0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(0x245, 1);
            this.panel8.TabIndex = 0;
            this.fldList.AutoScroll = true;
            this.fldList.AutoSize = true;
            this.fldList.FlowDirection = FlowDirection.TopDown;
            this.fldList.Location = new Point(0x24, 0xfe);
            this.fldList.Margin = new Padding(0);
            this.fldList.Name = "fldList";
            this.fldList.Size = new Size(0x245, 0xe5);
            this.fldList.TabIndex = 7;
            this.btnModify.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnModify.DownImage = null;
            this.btnModify.FlatAppearance.BorderColor = Color.Gray;
            this.btnModify.FlatStyle = FlatStyle.Flat;
            this.btnModify.IsSelect = false;
            this.btnModify.Location = new Point(0x11d, 490);
            this.btnModify.MoveImage = null;
            this.btnModify.Name = "btnModify";
            this.btnModify.NormalImage = null;
            this.btnModify.Size = new Size(0x4b, 0x17);
            this.btnModify.TabIndex = 8;
            this.btnModify.Text = "修改";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new EventHandler(this.btnAdd_Click);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x28f, 520);
            base.Controls.Add(this.btnModify);
            base.Controls.Add(this.fldList);
            base.Controls.Add(this.panel9);
            base.Controls.Add(this.panel6);
            base.Controls.Add(this.panel5);
            base.Controls.Add(this.panel4);
            base.Controls.Add(this.panel3);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.panel1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "FrmUserManage";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Load += new EventHandler(this.FrmUserManage_Load);
            base.Shown += new EventHandler(this.FrmUserManage_Shown);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((ISupportInitialize)this.imgEmailIcon).EndInit();
            ((ISupportInitialize)this.imgPhoneIcon).EndInit();
            ((ISupportInitialize)this.lblCellPhone).EndInit();
            ((ISupportInitialize)this.imgHead).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((ISupportInitialize)this.pictureBox3).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
