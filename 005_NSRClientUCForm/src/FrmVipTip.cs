/*
 * Shows a borderless tip dialog that lists services, each with a View link that opens a web page.
 * The constructors build the controls and compose the link addresses from the configured
 * WebLink.Package base. The level-taking constructor also reveals one of the hidden content
 * panels. Link handlers launch the stored addresses, OK and the close button shut the dialog, and
 * mouse moves over the title panel pass the window handle to FormMethod.MoveForm.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ClientIniHelper;
using NorviNix;
using Obrabex.Library.Control;

namespace NSRClientUCForm
{
    public class FrmVipTip : Form
    {
        private IContainer components = null;

        private Panel panelLeftBorder;

        private Panel panelRightBorder;

        private Panel panelBottomBorder;

        private Panel panelTopBorder;

        private Panel panelTitle;

        private FlowLayoutPanel flowLayoutPanelContent;

        private Panel panelNormal;

        private LinkLabel linkNormal3;

        private LinkLabel linkNormal2;

        private LinkLabel linkNormal1;

        private Label lblNormalDesc3;

        private Label lblNormalDesc2;

        private Label lblNormalDesc1;

        private Label lblNormalItem3;

        private Label lblNormalItem2;

        private Label lblNormalItem1;

        private Panel panelGold;

        private LinkLabel linkGold2;

        private Label lblGoldItem2;

        private LinkLabel linkGold1;

        private Label lblGoldItem1;

        private Label lblGoldDesc1;

        private Label lblGoldDesc2;

        private Label lblGoldTip;

        private Panel panelOther;

        private LinkLabel linkOther2;

        private Label lblOtherDesc2;

        private Label lblOtherItem2;

        private Label lblOtherDesc1;

        private LinkLabel linkOther1;

        private Label lblOtherItem1;

        private Label lblOtherTip;

        private Panel panelBottom;

        private ButtonExt btnOk;

        private Label lblTitle;

        private ButtonExt btnClose;

        /// <summary>
        /// Address for the first normal-level link, composed in both constructors.
        /// </summary>
        private string link;

        /// <summary>
        /// Address opened by the second link of each panel.
        /// </summary>
        private string linkOfflie;

        /// <summary>
        /// Address opened by the third normal link and the second gold and other links.
        /// </summary>
        private string linkOffline;

        /// <summary>
        /// Leaves the close button without images and every content panel hidden, so only the title
        /// bar and OK area show.
        /// </summary>
        public FrmVipTip()
        {
            InitializeComponent();
            this.link = ClientIniHelper.WebLink.Package + "/2397VIP?page=1";
            this.linkOfflie = ClientIniHelper.WebLink.Package + "/2017StandardSoft/NT/OfflineGST.asp";
            this.linkOffline = ClientIniHelper.WebLink.Package + "/2017StandardSoft/NT/OfflineGST.asp";
        }

        public FrmVipTip(string viplevel)
        {
            this.InitializeComponent();
            this.link = ClientIniHelper.WebLink.Package + "/2397VIP?page=1";
            this.linkOfflie = ClientIniHelper.WebLink.Package + "/2017StandardSoft/NT/OfflineGST.asp";
            this.linkOffline = ClientIniHelper.WebLink.Package + "/2017StandardSoft/NT/OfflineGST.asp";
            // Normal, hover and pressed images for the close button; only this constructor sets
            // them.
            this.btnClose.NormalImage = SkinAssistant.GetSkinInstance().CHANGECLOSE_A;
            this.btnClose.MoveImage = SkinAssistant.GetSkinInstance().CHANGECLOSE_B;
            this.btnClose.DownImage = SkinAssistant.GetSkinInstance().CHANGECLOSE_C;
            string str = viplevel;
            // "G" shows the gold panel, and any other value, including null, shows the normal
            // panel. In the flow layout, hidden panels take no space, so the shown panel moves to
            // the top above the OK area.
            if ((str != null) && (str == "G"))
            {
                this.panelGold.Visible = true;
            }
            else
            {
                this.panelNormal.Visible = true;
            }
        }

        /// <summary>
        /// Closes without setting a DialogResult, the same as the close button.
        /// </summary>
        private void btnOk_Click(object e, EventArgs o)
        {
            base.Close();
        }

        private void btnClose_Click(object e, EventArgs o)
        {
            base.Close();
        }

        /// <summary>
        /// The form has no system border, so this title-panel hook on every mouse move is the only
        /// drag path.
        /// </summary>
        private void panelTitle_MouseMove(object e, MouseEventArgs o)
        {
            FormMethod.MoveForm(this.Handle);
        }

        private void linkNormal1_LinkClicked(object e, LinkLabelLinkClickedEventArgs o)
        {
            // Starts the address through the shell, which hands a URL to the default handler.
            System.Diagnostics.Process.Start(this.link);
        }

        private void linkNormal2_LinkClicked(object e, LinkLabelLinkClickedEventArgs o)
        {
            System.Diagnostics.Process.Start(this.linkOfflie);
        }

        private void linkNormal3_LinkClicked(object e, LinkLabelLinkClickedEventArgs o)
        {
            System.Diagnostics.Process.Start(this.linkOffline);
        }

        private void linkGold1_LinkClicked(object e, LinkLabelLinkClickedEventArgs o)
        {
            System.Diagnostics.Process.Start(this.linkOfflie);
        }

        private void linkGold2_LinkClicked(object e, LinkLabelLinkClickedEventArgs o)
        {
            System.Diagnostics.Process.Start(this.linkOffline);
        }

        private void linkOther1_LinkClicked(object e, LinkLabelLinkClickedEventArgs o)
        {
            System.Diagnostics.Process.Start(this.linkOfflie);
        }

        private void linkOther2_LinkClicked(object e, LinkLabelLinkClickedEventArgs o)
        {
            System.Diagnostics.Process.Start(this.linkOffline);
        }

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose, not from finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The border strips are added to the form before the content panel, so they overlay its
        /// edges. The content fills the 383 pixels under the 38-pixel title.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmVipTip));
            this.panelLeftBorder = new Panel();
            this.panelRightBorder = new Panel();
            this.panelBottomBorder = new Panel();
            this.panelTopBorder = new Panel();
            this.panelTitle = new Panel();
            this.btnClose = new ButtonExt();
            this.lblTitle = new Label();
            this.flowLayoutPanelContent = new FlowLayoutPanel();
            this.panelNormal = new Panel();
            this.linkNormal3 = new LinkLabel();
            this.linkNormal2 = new LinkLabel();
            this.linkNormal1 = new LinkLabel();
            this.lblNormalDesc3 = new Label();
            this.lblNormalDesc2 = new Label();
            this.lblNormalDesc1 = new Label();
            this.lblNormalItem3 = new Label();
            this.lblNormalItem2 = new Label();
            this.lblNormalItem1 = new Label();
            this.panelGold = new Panel();
            this.linkGold2 = new LinkLabel();
            this.lblGoldItem2 = new Label();
            this.linkGold1 = new LinkLabel();
            this.lblGoldItem1 = new Label();
            this.lblGoldDesc1 = new Label();
            this.lblGoldDesc2 = new Label();
            this.lblGoldTip = new Label();
            this.panelOther = new Panel();
            this.linkOther2 = new LinkLabel();
            this.lblOtherDesc2 = new Label();
            this.lblOtherItem2 = new Label();
            this.lblOtherDesc1 = new Label();
            this.linkOther1 = new LinkLabel();
            this.lblOtherItem1 = new Label();
            this.lblOtherTip = new Label();
            this.panelBottom = new Panel();
            this.btnOk = new ButtonExt();
            this.panelTitle.SuspendLayout();
            this.flowLayoutPanelContent.SuspendLayout();
            this.panelNormal.SuspendLayout();
            this.panelGold.SuspendLayout();
            this.panelOther.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelLeftBorder
            // 
            this.panelLeftBorder.BackColor = Color.FromArgb(0, 160, 233);
            this.panelLeftBorder.Dock = DockStyle.Left;
            this.panelLeftBorder.Location = new Point(0, 39);
            this.panelLeftBorder.Margin = new Padding(0);
            this.panelLeftBorder.Name = "panelLeftBorder";
            this.panelLeftBorder.Size = new Size(1, 381);
            this.panelLeftBorder.TabIndex = 12;
            // 
            // panelRightBorder
            // 
            this.panelRightBorder.BackColor = Color.FromArgb(0, 160, 233);
            this.panelRightBorder.Dock = DockStyle.Right;
            this.panelRightBorder.Location = new Point(604, 39);
            this.panelRightBorder.Margin = new Padding(0);
            this.panelRightBorder.Name = "panelRightBorder";
            this.panelRightBorder.Size = new Size(1, 381);
            this.panelRightBorder.TabIndex = 11;
            // 
            // panelBottomBorder
            // 
            this.panelBottomBorder.BackColor = Color.FromArgb(0, 160, 233);
            this.panelBottomBorder.Dock = DockStyle.Bottom;
            this.panelBottomBorder.Location = new Point(0, 420);
            this.panelBottomBorder.Margin = new Padding(0);
            this.panelBottomBorder.Name = "panelBottomBorder";
            this.panelBottomBorder.Size = new Size(605, 1);
            this.panelBottomBorder.TabIndex = 10;
            // 
            // panelTopBorder
            // 
            this.panelTopBorder.BackColor = Color.FromArgb(0, 160, 233);
            this.panelTopBorder.Dock = DockStyle.Top;
            this.panelTopBorder.Location = new Point(0, 38);
            this.panelTopBorder.Margin = new Padding(0);
            this.panelTopBorder.Name = "panelTopBorder";
            this.panelTopBorder.Size = new Size(605, 1);
            this.panelTopBorder.TabIndex = 9;
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = Color.SteelBlue;
            this.panelTitle.Controls.Add(this.btnClose);
            this.panelTitle.Controls.Add(this.lblTitle);
            this.panelTitle.Dock = DockStyle.Top;
            this.panelTitle.Location = new Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new Size(605, 38);
            this.panelTitle.TabIndex = 0;
            this.panelTitle.MouseMove += new MouseEventHandler(this.panelTitle_MouseMove);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnClose.DownImage = null;
            this.btnClose.FlatAppearance.BorderColor = Color.Gray;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.IsSelect = false;
            this.btnClose.Location = new Point(574, 0);
            this.btnClose.MoveImage = null;
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalImage = null;
            this.btnClose.Size = new Size(30, 30);
            this.btnClose.TabIndex = 1;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("Microsoft YaHei", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Location = new Point(15, 13);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(39, 20);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Tip";
            // 
            // flowLayoutPanelContent
            // 
            this.flowLayoutPanelContent.BackColor = Color.White;
            this.flowLayoutPanelContent.Controls.Add(this.panelNormal);
            this.flowLayoutPanelContent.Controls.Add(this.panelGold);
            this.flowLayoutPanelContent.Controls.Add(this.panelOther);
            this.flowLayoutPanelContent.Controls.Add(this.panelBottom);
            this.flowLayoutPanelContent.Dock = DockStyle.Fill;
            this.flowLayoutPanelContent.Location = new Point(0, 38);
            this.flowLayoutPanelContent.Name = "flowLayoutPanelContent";
            this.flowLayoutPanelContent.Size = new Size(605, 383);
            this.flowLayoutPanelContent.TabIndex = 1;
            // 
            // panelNormal
            // 
            this.panelNormal.Controls.Add(this.linkNormal3);
            this.panelNormal.Controls.Add(this.linkNormal2);
            this.panelNormal.Controls.Add(this.linkNormal1);
            this.panelNormal.Controls.Add(this.lblNormalDesc3);
            this.panelNormal.Controls.Add(this.lblNormalDesc2);
            this.panelNormal.Controls.Add(this.lblNormalDesc1);
            this.panelNormal.Controls.Add(this.lblNormalItem3);
            this.panelNormal.Controls.Add(this.lblNormalItem2);
            this.panelNormal.Controls.Add(this.lblNormalItem1);
            this.panelNormal.Location = new Point(0, 0);
            this.panelNormal.Margin = new Padding(0);
            this.panelNormal.Name = "panelNormal";
            this.panelNormal.Size = new Size(605, 85);
            this.panelNormal.TabIndex = 0;
            this.panelNormal.Visible = false;
            // 
            // linkNormal3
            // 
            this.linkNormal3.AutoSize = true;
            this.linkNormal3.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.linkNormal3.Location = new Point(121, 65);
            this.linkNormal3.Name = "linkNormal3";
            this.linkNormal3.Size = new Size(32, 17);
            this.linkNormal3.TabIndex = 2;
            this.linkNormal3.TabStop = true;
            this.linkNormal3.Text = "View";
            this.linkNormal3.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkNormal3_LinkClicked);
            // 
            // linkNormal2
            // 
            this.linkNormal2.AutoSize = true;
            this.linkNormal2.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.linkNormal2.Location = new Point(121, 40);
            this.linkNormal2.Name = "linkNormal2";
            this.linkNormal2.Size = new Size(32, 17);
            this.linkNormal2.TabIndex = 2;
            this.linkNormal2.TabStop = true;
            this.linkNormal2.Text = "View";
            this.linkNormal2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkNormal2_LinkClicked);
            // 
            // linkNormal1
            // 
            this.linkNormal1.AutoSize = true;
            this.linkNormal1.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.linkNormal1.Location = new Point(121, 16);
            this.linkNormal1.Name = "linkNormal1";
            this.linkNormal1.Size = new Size(32, 17);
            this.linkNormal1.TabIndex = 2;
            this.linkNormal1.TabStop = true;
            this.linkNormal1.Text = "View";
            this.linkNormal1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkNormal1_LinkClicked);
            // 
            // lblNormalDesc3
            // 
            this.lblNormalDesc3.AutoSize = true;
            this.lblNormalDesc3.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblNormalDesc3.Location = new Point(151, 66);
            this.lblNormalDesc3.Name = "lblNormalDesc3";
            this.lblNormalDesc3.Size = new Size(133, 17);
            this.lblNormalDesc3.TabIndex = 1;
            this.lblNormalDesc3.Text = "Description 3";
            // 
            // lblNormalDesc2
            // 
            this.lblNormalDesc2.AutoSize = true;
            this.lblNormalDesc2.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblNormalDesc2.Location = new Point(151, 41);
            this.lblNormalDesc2.Name = "lblNormalDesc2";
            this.lblNormalDesc2.Size = new Size(134, 17);
            this.lblNormalDesc2.TabIndex = 1;
            this.lblNormalDesc2.Text = "Description 2";
            // 
            // lblNormalDesc1
            // 
            this.lblNormalDesc1.AutoSize = true;
            this.lblNormalDesc1.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblNormalDesc1.Location = new Point(151, 17);
            this.lblNormalDesc1.Name = "lblNormalDesc1";
            this.lblNormalDesc1.Size = new Size(134, 17);
            this.lblNormalDesc1.TabIndex = 1;
            this.lblNormalDesc1.Text = "Description 1";
            // 
            // lblNormalItem3
            // 
            this.lblNormalItem3.AutoSize = true;
            this.lblNormalItem3.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblNormalItem3.Location = new Point(9, 66);
            this.lblNormalItem3.Name = "lblNormalItem3";
            this.lblNormalItem3.Size = new Size(116, 17);
            this.lblNormalItem3.TabIndex = 0;
            this.lblNormalItem3.Text = "Service C";
            // 
            // lblNormalItem2
            // 
            this.lblNormalItem2.AutoSize = true;
            this.lblNormalItem2.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblNormalItem2.Location = new Point(9, 41);
            this.lblNormalItem2.Name = "lblNormalItem2";
            this.lblNormalItem2.Size = new Size(116, 17);
            this.lblNormalItem2.TabIndex = 0;
            this.lblNormalItem2.Text = "Service B";
            // 
            // lblNormalItem1
            // 
            this.lblNormalItem1.AutoSize = true;
            this.lblNormalItem1.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblNormalItem1.Location = new Point(9, 17);
            this.lblNormalItem1.Name = "lblNormalItem1";
            this.lblNormalItem1.Size = new Size(116, 17);
            this.lblNormalItem1.TabIndex = 0;
            this.lblNormalItem1.Text = "Service A";
            // 
            // panelGold
            // 
            this.panelGold.Controls.Add(this.linkGold2);
            this.panelGold.Controls.Add(this.lblGoldItem2);
            this.panelGold.Controls.Add(this.linkGold1);
            this.panelGold.Controls.Add(this.lblGoldItem1);
            this.panelGold.Controls.Add(this.lblGoldDesc1);
            this.panelGold.Controls.Add(this.lblGoldDesc2);
            this.panelGold.Controls.Add(this.lblGoldTip);
            this.panelGold.Location = new Point(0, 85);
            this.panelGold.Margin = new Padding(0);
            this.panelGold.Name = "panelGold";
            this.panelGold.Size = new Size(605, 110);
            this.panelGold.TabIndex = 1;
            this.panelGold.Visible = false;
            // 
            // linkGold2
            // 
            this.linkGold2.AutoSize = true;
            this.linkGold2.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.linkGold2.Location = new Point(121, 81);
            this.linkGold2.Name = "linkGold2";
            this.linkGold2.Size = new Size(32, 17);
            this.linkGold2.TabIndex = 2;
            this.linkGold2.TabStop = true;
            this.linkGold2.Text = "View";
            this.linkGold2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkGold2_LinkClicked);
            // 
            // lblGoldItem2
            // 
            this.lblGoldItem2.AutoSize = true;
            this.lblGoldItem2.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblGoldItem2.Location = new Point(9, 82);
            this.lblGoldItem2.Name = "lblGoldItem2";
            this.lblGoldItem2.Size = new Size(116, 17);
            this.lblGoldItem2.TabIndex = 0;
            this.lblGoldItem2.Text = "Service C";
            // 
            // linkGold1
            // 
            this.linkGold1.AutoSize = true;
            this.linkGold1.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.linkGold1.Location = new Point(121, 56);
            this.linkGold1.Name = "linkGold1";
            this.linkGold1.Size = new Size(32, 17);
            this.linkGold1.TabIndex = 2;
            this.linkGold1.TabStop = true;
            this.linkGold1.Text = "View";
            this.linkGold1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkGold1_LinkClicked);
            // 
            // lblGoldItem1
            // 
            this.lblGoldItem1.AutoSize = true;
            this.lblGoldItem1.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblGoldItem1.Location = new Point(9, 57);
            this.lblGoldItem1.Name = "lblGoldItem1";
            this.lblGoldItem1.Size = new Size(116, 17);
            this.lblGoldItem1.TabIndex = 0;
            this.lblGoldItem1.Text = "Service B";
            // 
            // lblGoldDesc1
            // 
            this.lblGoldDesc1.AutoSize = true;
            this.lblGoldDesc1.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblGoldDesc1.Location = new Point(151, 57);
            this.lblGoldDesc1.Name = "lblGoldDesc1";
            this.lblGoldDesc1.Size = new Size(251, 17);
            this.lblGoldDesc1.TabIndex = 1;
            this.lblGoldDesc1.Text = "Description 4";
            // 
            // lblGoldDesc2
            // 
            this.lblGoldDesc2.AutoSize = true;
            this.lblGoldDesc2.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblGoldDesc2.Location = new Point(151, 82);
            this.lblGoldDesc2.Name = "lblGoldDesc2";
            this.lblGoldDesc2.Size = new Size(257, 17);
            this.lblGoldDesc2.TabIndex = 1;
            this.lblGoldDesc2.Text = "Description 5";
            // 
            // lblGoldTip
            // 
            this.lblGoldTip.AutoSize = true;
            this.lblGoldTip.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblGoldTip.Location = new Point(12, 19);
            this.lblGoldTip.Name = "lblGoldTip";
            this.lblGoldTip.Size = new Size(488, 34);
            this.lblGoldTip.TabIndex = 0;
            this.lblGoldTip.Text = "Membership tip";
            // 
            // panelOther
            // 
            this.panelOther.Controls.Add(this.linkOther2);
            this.panelOther.Controls.Add(this.lblOtherDesc2);
            this.panelOther.Controls.Add(this.lblOtherItem2);
            this.panelOther.Controls.Add(this.lblOtherDesc1);
            this.panelOther.Controls.Add(this.linkOther1);
            this.panelOther.Controls.Add(this.lblOtherItem1);
            this.panelOther.Controls.Add(this.lblOtherTip);
            this.panelOther.Location = new Point(0, 195);
            this.panelOther.Margin = new Padding(0);
            this.panelOther.Name = "panelOther";
            this.panelOther.Size = new Size(605, 109);
            this.panelOther.TabIndex = 2;
            this.panelOther.Visible = false;
            // 
            // linkOther2
            // 
            this.linkOther2.AutoSize = true;
            this.linkOther2.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.linkOther2.Location = new Point(121, 74);
            this.linkOther2.Name = "linkOther2";
            this.linkOther2.Size = new Size(32, 17);
            this.linkOther2.TabIndex = 2;
            this.linkOther2.TabStop = true;
            this.linkOther2.Text = "View";
            this.linkOther2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkOther2_LinkClicked);
            // 
            // lblOtherDesc2
            // 
            this.lblOtherDesc2.AutoSize = true;
            this.lblOtherDesc2.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblOtherDesc2.Location = new Point(151, 75);
            this.lblOtherDesc2.Name = "lblOtherDesc2";
            this.lblOtherDesc2.Size = new Size(250, 17);
            this.lblOtherDesc2.TabIndex = 1;
            this.lblOtherDesc2.Text = "Description 7";
            // 
            // lblOtherItem2
            // 
            this.lblOtherItem2.AutoSize = true;
            this.lblOtherItem2.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblOtherItem2.Location = new Point(9, 75);
            this.lblOtherItem2.Name = "lblOtherItem2";
            this.lblOtherItem2.Size = new Size(116, 17);
            this.lblOtherItem2.TabIndex = 0;
            this.lblOtherItem2.Text = "Service C";
            // 
            // lblOtherDesc1
            // 
            this.lblOtherDesc1.AutoSize = true;
            this.lblOtherDesc1.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblOtherDesc1.Location = new Point(151, 50);
            this.lblOtherDesc1.Name = "lblOtherDesc1";
            this.lblOtherDesc1.Size = new Size(251, 17);
            this.lblOtherDesc1.TabIndex = 1;
            this.lblOtherDesc1.Text = "Description 6";
            // 
            // linkOther1
            // 
            this.linkOther1.AutoSize = true;
            this.linkOther1.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.linkOther1.Location = new Point(121, 49);
            this.linkOther1.Name = "linkOther1";
            this.linkOther1.Size = new Size(32, 17);
            this.linkOther1.TabIndex = 2;
            this.linkOther1.TabStop = true;
            this.linkOther1.Text = "View";
            this.linkOther1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkOther1_LinkClicked);
            // 
            // lblOtherItem1
            // 
            this.lblOtherItem1.AutoSize = true;
            this.lblOtherItem1.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblOtherItem1.Location = new Point(9, 50);
            this.lblOtherItem1.Name = "lblOtherItem1";
            this.lblOtherItem1.Size = new Size(116, 17);
            this.lblOtherItem1.TabIndex = 0;
            this.lblOtherItem1.Text = "Service B";
            // 
            // lblOtherTip
            // 
            this.lblOtherTip.AutoSize = true;
            this.lblOtherTip.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblOtherTip.Location = new Point(12, 14);
            this.lblOtherTip.Name = "lblOtherTip";
            this.lblOtherTip.Size = new Size(488, 34);
            this.lblOtherTip.TabIndex = 0;
            this.lblOtherTip.Text = "Membership tip";
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btnOk);
            this.panelBottom.Location = new Point(0, 304);
            this.panelBottom.Margin = new Padding(0);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new Size(605, 79);
            this.panelBottom.TabIndex = 3;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = Color.LightSteelBlue;
            this.btnOk.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnOk.DownImage = null;
            this.btnOk.FlatAppearance.BorderColor = Color.Gray;
            this.btnOk.FlatStyle = FlatStyle.Flat;
            this.btnOk.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnOk.IsSelect = false;
            this.btnOk.Location = new Point(243, 18);
            this.btnOk.MoveImage = null;
            this.btnOk.Name = "btnOk";
            this.btnOk.NormalImage = null;
            this.btnOk.Size = new Size(89, 29);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // FrmVipTip
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(605, 421);
            this.Controls.Add(this.panelLeftBorder);
            this.Controls.Add(this.panelRightBorder);
            this.Controls.Add(this.panelBottomBorder);
            this.Controls.Add(this.panelTopBorder);
            this.Controls.Add(this.flowLayoutPanelContent);
            this.Controls.Add(this.panelTitle);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmVipTip";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FrmVipTip";
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.flowLayoutPanelContent.ResumeLayout(false);
            this.panelNormal.ResumeLayout(false);
            this.panelNormal.PerformLayout();
            this.panelGold.ResumeLayout(false);
            this.panelGold.PerformLayout();
            this.panelOther.ResumeLayout(false);
            this.panelOther.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
