namespace NSRClientForm
{
    partial class ClientChatWin
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientChatWin));
            this.topBorderPanel = new System.Windows.Forms.Panel();
            this.bottomBorderPanel = new System.Windows.Forms.Panel();
            this.rightBorderPanel = new System.Windows.Forms.Panel();
            this.leftBorderPanel = new System.Windows.Forms.Panel();
            this.headpanel = new System.Windows.Forms.Panel();
            this.windowBtnFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.closebtn_pictureBox = new System.Windows.Forms.PictureBox();
            this.minbtn_pictureBox = new System.Windows.Forms.PictureBox();
            this.maxbtn_pictureBox = new System.Windows.Forms.PictureBox();
            this.picMiniLogo = new System.Windows.Forms.PictureBox();
            this.pichead = new System.Windows.Forms.PictureBox();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.chatpanel = new System.Windows.Forms.Panel();
            this.chatBSession = new ControlLibrary.Controls.ChatBox();
            this.inputPanel = new System.Windows.Forms.Panel();
            this.chatwri = new ControlLibrary.Controls.ChatBox();
            this.sendFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.btnsend = new Obrabex.Library.Control.ButtonExt();
            this.ServerClosebtn = new Obrabex.Library.Control.ButtonExt();
            this.toolPanel = new System.Windows.Forms.Panel();
            this.rightToolFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.btnmessagelog = new Obrabex.Library.Control.ButtonExt();
            this.leftToolFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.fontBtn = new Obrabex.Library.Control.ButtonExt();
            this.faceBtn = new Obrabex.Library.Control.ButtonExt();
            this.picBtn = new Obrabex.Library.Control.ButtonExt();
            this.fileBtn = new Obrabex.Library.Control.ButtonExt();
            this.btnsceenshoots = new Obrabex.Library.Control.ButtonExt();
            this.btnremote = new Obrabex.Library.Control.ButtonExt();
            this.picSat = new Obrabex.Library.Control.ButtonExt();
            this.rightPanel = new System.Windows.Forms.Panel();
            this.webpanel = new System.Windows.Forms.Panel();
            this.chatpicPictureBox2 = new System.Windows.Forms.PictureBox();
            this.OutBtn = new Obrabex.Library.Control.ButtonExt();
            this.labvalidfor = new System.Windows.Forms.Label();
            this.starttimelable = new System.Windows.Forms.Label();
            this.labcpmcTitle = new System.Windows.Forms.Label();
            this.labnsrmcTitle = new System.Windows.Forms.Label();
            this.labnsrsbhTitle = new System.Windows.Forms.Label();
            this.labcpmc = new System.Windows.Forms.Label();
            this.labnsrmc = new System.Windows.Forms.Label();
            this.labnsrsbh = new System.Windows.Forms.Label();
            this.chatpicPictureBox1 = new System.Windows.Forms.PictureBox();
            this.chatpicPictureBox = new System.Windows.Forms.PictureBox();
            this.headpanel.SuspendLayout();
            this.windowBtnFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.closebtn_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minbtn_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxbtn_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMiniLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pichead)).BeginInit();
            this.mainPanel.SuspendLayout();
            this.chatpanel.SuspendLayout();
            this.inputPanel.SuspendLayout();
            this.sendFlowPanel.SuspendLayout();
            this.toolPanel.SuspendLayout();
            this.rightToolFlowPanel.SuspendLayout();
            this.leftToolFlowPanel.SuspendLayout();
            this.rightPanel.SuspendLayout();
            this.webpanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chatpicPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatpicPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatpicPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // topBorderPanel
            // 
            this.topBorderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.topBorderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topBorderPanel.Location = new System.Drawing.Point(1, 0);
            this.topBorderPanel.Margin = new System.Windows.Forms.Padding(0);
            this.topBorderPanel.Name = "topBorderPanel";
            this.topBorderPanel.Size = new System.Drawing.Size(708, 1);
            this.topBorderPanel.TabIndex = 5;
            // 
            // bottomBorderPanel
            // 
            this.bottomBorderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.bottomBorderPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomBorderPanel.Location = new System.Drawing.Point(1, 569);
            this.bottomBorderPanel.Margin = new System.Windows.Forms.Padding(0);
            this.bottomBorderPanel.Name = "bottomBorderPanel";
            this.bottomBorderPanel.Size = new System.Drawing.Size(708, 1);
            this.bottomBorderPanel.TabIndex = 6;
            // 
            // rightBorderPanel
            // 
            this.rightBorderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.rightBorderPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightBorderPanel.Location = new System.Drawing.Point(709, 0);
            this.rightBorderPanel.Margin = new System.Windows.Forms.Padding(0);
            this.rightBorderPanel.Name = "rightBorderPanel";
            this.rightBorderPanel.Size = new System.Drawing.Size(1, 570);
            this.rightBorderPanel.TabIndex = 7;
            // 
            // leftBorderPanel
            // 
            this.leftBorderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.leftBorderPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftBorderPanel.Location = new System.Drawing.Point(0, 0);
            this.leftBorderPanel.Margin = new System.Windows.Forms.Padding(0);
            this.leftBorderPanel.Name = "leftBorderPanel";
            this.leftBorderPanel.Size = new System.Drawing.Size(1, 570);
            this.leftBorderPanel.TabIndex = 8;
            // 
            // headpanel
            // 
            this.headpanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.headpanel.Controls.Add(this.windowBtnFlowPanel);
            this.headpanel.Controls.Add(this.picMiniLogo);
            this.headpanel.Controls.Add(this.pichead);
            this.headpanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headpanel.Location = new System.Drawing.Point(1, 1);
            this.headpanel.Margin = new System.Windows.Forms.Padding(0);
            this.headpanel.Name = "headpanel";
            this.headpanel.Size = new System.Drawing.Size(708, 83);
            this.headpanel.TabIndex = 3;
            this.headpanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseMove);
            // 
            // windowBtnFlowPanel
            // 
            this.windowBtnFlowPanel.BackColor = System.Drawing.Color.Transparent;
            this.windowBtnFlowPanel.Controls.Add(this.closebtn_pictureBox);
            this.windowBtnFlowPanel.Controls.Add(this.minbtn_pictureBox);
            this.windowBtnFlowPanel.Controls.Add(this.maxbtn_pictureBox);
            this.windowBtnFlowPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.windowBtnFlowPanel.Location = new System.Drawing.Point(604, 0);
            this.windowBtnFlowPanel.Name = "windowBtnFlowPanel";
            this.windowBtnFlowPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.windowBtnFlowPanel.Size = new System.Drawing.Size(104, 83);
            this.windowBtnFlowPanel.TabIndex = 4;
            // 
            // closebtn_pictureBox
            // 
            this.closebtn_pictureBox.Location = new System.Drawing.Point(74, 0);
            this.closebtn_pictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.closebtn_pictureBox.Name = "closebtn_pictureBox";
            this.closebtn_pictureBox.Size = new System.Drawing.Size(30, 27);
            this.closebtn_pictureBox.TabIndex = 2;
            this.closebtn_pictureBox.TabStop = false;
            this.closebtn_pictureBox.Click += new System.EventHandler(this.closebtn_pictureBox_Click);
            this.closebtn_pictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.closebtn_pictureBox_MouseDown);
            this.closebtn_pictureBox.MouseEnter += new System.EventHandler(this.closebtn_pictureBox_MouseEnter);
            this.closebtn_pictureBox.MouseLeave += new System.EventHandler(this.closebtn_pictureBox_MouseLeave);
            // 
            // minbtn_pictureBox
            // 
            this.minbtn_pictureBox.Location = new System.Drawing.Point(44, 0);
            this.minbtn_pictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.minbtn_pictureBox.Name = "minbtn_pictureBox";
            this.minbtn_pictureBox.Size = new System.Drawing.Size(30, 27);
            this.minbtn_pictureBox.TabIndex = 2;
            this.minbtn_pictureBox.TabStop = false;
            this.minbtn_pictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.minbtn_pictureBox_MouseDown);
            this.minbtn_pictureBox.MouseEnter += new System.EventHandler(this.minbtn_pictureBox_MouseEnter);
            this.minbtn_pictureBox.MouseLeave += new System.EventHandler(this.minbtn_pictureBox_MouseLeave);
            // 
            // maxbtn_pictureBox
            // 
            this.maxbtn_pictureBox.Location = new System.Drawing.Point(14, 0);
            this.maxbtn_pictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.maxbtn_pictureBox.Name = "maxbtn_pictureBox";
            this.maxbtn_pictureBox.Size = new System.Drawing.Size(30, 27);
            this.maxbtn_pictureBox.TabIndex = 2;
            this.maxbtn_pictureBox.TabStop = false;
            this.maxbtn_pictureBox.Click += new System.EventHandler(this.maxbtn_pictureBox_Click);
            this.maxbtn_pictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maxbtn_pictureBox_MouseDown);
            this.maxbtn_pictureBox.MouseEnter += new System.EventHandler(this.maxbtn_pictureBox_MouseEnter);
            this.maxbtn_pictureBox.MouseLeave += new System.EventHandler(this.maxbtn_pictureBox_MouseLeave);
            // 
            // picMiniLogo
            // 
            this.picMiniLogo.BackColor = System.Drawing.Color.Transparent;
            this.picMiniLogo.Location = new System.Drawing.Point(65, 22);
            this.picMiniLogo.Name = "picMiniLogo";
            this.picMiniLogo.Size = new System.Drawing.Size(104, 18);
            this.picMiniLogo.TabIndex = 3;
            this.picMiniLogo.TabStop = false;
            // 
            // pichead
            // 
            this.pichead.Location = new System.Drawing.Point(12, 6);
            this.pichead.Margin = new System.Windows.Forms.Padding(0);
            this.pichead.Name = "pichead";
            this.pichead.Size = new System.Drawing.Size(46, 46);
            this.pichead.TabIndex = 0;
            this.pichead.TabStop = false;
            this.pichead.Click += new System.EventHandler(this.picMiniLogo_Click);
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.chatpanel);
            this.mainPanel.Controls.Add(this.inputPanel);
            this.mainPanel.Controls.Add(this.rightPanel);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(1, 84);
            this.mainPanel.Margin = new System.Windows.Forms.Padding(0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(708, 485);
            this.mainPanel.TabIndex = 4;
            // 
            // chatpanel
            // 
            this.chatpanel.Controls.Add(this.chatBSession);
            this.chatpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chatpanel.Location = new System.Drawing.Point(0, 0);
            this.chatpanel.Name = "chatpanel";
            this.chatpanel.Size = new System.Drawing.Size(508, 320);
            this.chatpanel.TabIndex = 5;
            // 
            // chatBSession
            // 
            this.chatBSession.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.chatBSession.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.chatBSession.ContextMenuMode = ControlLibrary.Controls.ChatBoxContextMenuMode.ForOutput;
            this.chatBSession.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chatBSession.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chatBSession.Location = new System.Drawing.Point(0, 0);
            this.chatBSession.Name = "chatBSession";
            this.chatBSession.PopoutImageWhenDoubleClick = true;
            this.chatBSession.Size = new System.Drawing.Size(508, 320);
            this.chatBSession.TabIndex = 0;
            this.chatBSession.Text = "";
            // 
            // inputPanel
            // 
            this.inputPanel.Controls.Add(this.chatwri);
            this.inputPanel.Controls.Add(this.sendFlowPanel);
            this.inputPanel.Controls.Add(this.toolPanel);
            this.inputPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.inputPanel.Location = new System.Drawing.Point(0, 320);
            this.inputPanel.Name = "inputPanel";
            this.inputPanel.Size = new System.Drawing.Size(508, 165);
            this.inputPanel.TabIndex = 4;
            // 
            // chatwri
            // 
            this.chatwri.BackColor = System.Drawing.Color.AliceBlue;
            this.chatwri.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.chatwri.ContextMenuMode = ControlLibrary.Controls.ChatBoxContextMenuMode.ForInput;
            this.chatwri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chatwri.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chatwri.Location = new System.Drawing.Point(0, 31);
            this.chatwri.MaxLength = 10000;
            this.chatwri.Name = "chatwri";
            this.chatwri.PopoutImageWhenDoubleClick = true;
            this.chatwri.Size = new System.Drawing.Size(508, 98);
            this.chatwri.TabIndex = 1;
            this.chatwri.Text = "";
            this.chatwri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chatwri_KeyDown);
            // 
            // sendFlowPanel
            // 
            this.sendFlowPanel.Controls.Add(this.btnsend);
            this.sendFlowPanel.Controls.Add(this.ServerClosebtn);
            this.sendFlowPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sendFlowPanel.Location = new System.Drawing.Point(0, 129);
            this.sendFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.sendFlowPanel.Name = "sendFlowPanel";
            this.sendFlowPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sendFlowPanel.Size = new System.Drawing.Size(508, 36);
            this.sendFlowPanel.TabIndex = 6;
            // 
            // btnsend
            // 
            this.btnsend.BackColor = System.Drawing.SystemColors.HighlightText;
            this.btnsend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnsend.DownImage = null;
            this.btnsend.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.btnsend.FlatAppearance.BorderSize = 0;
            this.btnsend.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnsend.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnsend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnsend.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.btnsend.IsSelect = false;
            this.btnsend.Location = new System.Drawing.Point(440, 3);
            this.btnsend.MoveImage = null;
            this.btnsend.Name = "btnsend";
            this.btnsend.NormalImage = null;
            this.btnsend.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnsend.Size = new System.Drawing.Size(65, 27);
            this.btnsend.TabIndex = 0;
            this.btnsend.Text = "发送";
            this.btnsend.UseVisualStyleBackColor = false;
            this.btnsend.Click += new System.EventHandler(this.btnsend_Click);
            // 
            // ServerClosebtn
            // 
            this.ServerClosebtn.BackColor = System.Drawing.SystemColors.HighlightText;
            this.ServerClosebtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ServerClosebtn.DownImage = null;
            this.ServerClosebtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.ServerClosebtn.FlatAppearance.BorderSize = 0;
            this.ServerClosebtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ServerClosebtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.ServerClosebtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ServerClosebtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.ServerClosebtn.IsSelect = false;
            this.ServerClosebtn.Location = new System.Drawing.Point(369, 3);
            this.ServerClosebtn.MoveImage = null;
            this.ServerClosebtn.Name = "ServerClosebtn";
            this.ServerClosebtn.NormalImage = null;
            this.ServerClosebtn.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ServerClosebtn.Size = new System.Drawing.Size(65, 27);
            this.ServerClosebtn.TabIndex = 0;
            this.ServerClosebtn.Text = "关闭";
            this.ServerClosebtn.UseVisualStyleBackColor = false;
            this.ServerClosebtn.Click += new System.EventHandler(this.ServerClosebtn_Click);
            // 
            // toolPanel
            // 
            this.toolPanel.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.toolPanel.Controls.Add(this.rightToolFlowPanel);
            this.toolPanel.Controls.Add(this.leftToolFlowPanel);
            this.toolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolPanel.Location = new System.Drawing.Point(0, 0);
            this.toolPanel.Name = "toolPanel";
            this.toolPanel.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.toolPanel.Size = new System.Drawing.Size(508, 31);
            this.toolPanel.TabIndex = 3;
            this.toolPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.toolPanel_Paint);
            // 
            // rightToolFlowPanel
            // 
            this.rightToolFlowPanel.Controls.Add(this.btnmessagelog);
            this.rightToolFlowPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightToolFlowPanel.Location = new System.Drawing.Point(325, 1);
            this.rightToolFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.rightToolFlowPanel.Name = "rightToolFlowPanel";
            this.rightToolFlowPanel.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.rightToolFlowPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rightToolFlowPanel.Size = new System.Drawing.Size(183, 30);
            this.rightToolFlowPanel.TabIndex = 3;
            // 
            // btnmessagelog
            // 
            this.btnmessagelog.BackColor = System.Drawing.Color.Transparent;
            this.btnmessagelog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnmessagelog.DownImage = null;
            this.btnmessagelog.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnmessagelog.FlatAppearance.BorderSize = 0;
            this.btnmessagelog.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnmessagelog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnmessagelog.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnmessagelog.IsSelect = false;
            this.btnmessagelog.Location = new System.Drawing.Point(114, 0);
            this.btnmessagelog.Margin = new System.Windows.Forms.Padding(0);
            this.btnmessagelog.MoveImage = null;
            this.btnmessagelog.Name = "btnmessagelog";
            this.btnmessagelog.NormalImage = null;
            this.btnmessagelog.Size = new System.Drawing.Size(68, 30);
            this.btnmessagelog.TabIndex = 0;
            this.btnmessagelog.Tag = "消息记录";
            this.btnmessagelog.UseVisualStyleBackColor = false;
            this.btnmessagelog.Click += new System.EventHandler(this.btnmessagelog_Click);
            // 
            // leftToolFlowPanel
            // 
            this.leftToolFlowPanel.BackColor = System.Drawing.Color.Transparent;
            this.leftToolFlowPanel.Controls.Add(this.fontBtn);
            this.leftToolFlowPanel.Controls.Add(this.faceBtn);
            this.leftToolFlowPanel.Controls.Add(this.picBtn);
            this.leftToolFlowPanel.Controls.Add(this.fileBtn);
            this.leftToolFlowPanel.Controls.Add(this.btnsceenshoots);
            this.leftToolFlowPanel.Controls.Add(this.btnremote);
            this.leftToolFlowPanel.Controls.Add(this.picSat);
            this.leftToolFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leftToolFlowPanel.Location = new System.Drawing.Point(0, 1);
            this.leftToolFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.leftToolFlowPanel.Name = "leftToolFlowPanel";
            this.leftToolFlowPanel.Size = new System.Drawing.Size(508, 30);
            this.leftToolFlowPanel.TabIndex = 2;
            // 
            // fontBtn
            // 
            this.fontBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.fontBtn.DownImage = null;
            this.fontBtn.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.fontBtn.FlatAppearance.BorderSize = 0;
            this.fontBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.fontBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fontBtn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fontBtn.IsSelect = false;
            this.fontBtn.Location = new System.Drawing.Point(0, 0);
            this.fontBtn.Margin = new System.Windows.Forms.Padding(0);
            this.fontBtn.MoveImage = null;
            this.fontBtn.Name = "fontBtn";
            this.fontBtn.NormalImage = null;
            this.fontBtn.Size = new System.Drawing.Size(30, 30);
            this.fontBtn.TabIndex = 0;
            this.fontBtn.Tag = "字体";
            this.fontBtn.UseVisualStyleBackColor = true;
            this.fontBtn.Click += new System.EventHandler(this.fontBtn_Click);
            // 
            // faceBtn
            // 
            this.faceBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.faceBtn.DownImage = null;
            this.faceBtn.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.faceBtn.FlatAppearance.BorderSize = 0;
            this.faceBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.faceBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.faceBtn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.faceBtn.IsSelect = false;
            this.faceBtn.Location = new System.Drawing.Point(30, 0);
            this.faceBtn.Margin = new System.Windows.Forms.Padding(0);
            this.faceBtn.MoveImage = null;
            this.faceBtn.Name = "faceBtn";
            this.faceBtn.NormalImage = null;
            this.faceBtn.Size = new System.Drawing.Size(30, 30);
            this.faceBtn.TabIndex = 0;
            this.faceBtn.Tag = "表情";
            this.faceBtn.UseVisualStyleBackColor = true;
            this.faceBtn.Click += new System.EventHandler(this.faceBtn_Click);
            // 
            // picBtn
            // 
            this.picBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picBtn.DownImage = null;
            this.picBtn.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.picBtn.FlatAppearance.BorderSize = 0;
            this.picBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.picBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.picBtn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.picBtn.IsSelect = false;
            this.picBtn.Location = new System.Drawing.Point(60, 0);
            this.picBtn.Margin = new System.Windows.Forms.Padding(0);
            this.picBtn.MoveImage = null;
            this.picBtn.Name = "picBtn";
            this.picBtn.NormalImage = null;
            this.picBtn.Size = new System.Drawing.Size(30, 30);
            this.picBtn.TabIndex = 0;
            this.picBtn.Tag = "图片";
            this.picBtn.UseVisualStyleBackColor = true;
            this.picBtn.Click += new System.EventHandler(this.InserPic_Click);
            // 
            // fileBtn
            // 
            this.fileBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.fileBtn.DownImage = null;
            this.fileBtn.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.fileBtn.FlatAppearance.BorderSize = 0;
            this.fileBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.fileBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fileBtn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fileBtn.IsSelect = false;
            this.fileBtn.Location = new System.Drawing.Point(90, 0);
            this.fileBtn.Margin = new System.Windows.Forms.Padding(0);
            this.fileBtn.MoveImage = null;
            this.fileBtn.Name = "fileBtn";
            this.fileBtn.NormalImage = null;
            this.fileBtn.Size = new System.Drawing.Size(30, 30);
            this.fileBtn.TabIndex = 0;
            this.fileBtn.Tag = "文件";
            this.fileBtn.UseVisualStyleBackColor = true;
            this.fileBtn.Click += new System.EventHandler(this.InserF_Click);
            // 
            // btnsceenshoots
            // 
            this.btnsceenshoots.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnsceenshoots.DownImage = null;
            this.btnsceenshoots.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnsceenshoots.FlatAppearance.BorderSize = 0;
            this.btnsceenshoots.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnsceenshoots.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnsceenshoots.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnsceenshoots.IsSelect = false;
            this.btnsceenshoots.Location = new System.Drawing.Point(120, 0);
            this.btnsceenshoots.Margin = new System.Windows.Forms.Padding(0);
            this.btnsceenshoots.MoveImage = null;
            this.btnsceenshoots.Name = "btnsceenshoots";
            this.btnsceenshoots.NormalImage = null;
            this.btnsceenshoots.Size = new System.Drawing.Size(30, 30);
            this.btnsceenshoots.TabIndex = 0;
            this.btnsceenshoots.Tag = "截图";
            this.btnsceenshoots.UseVisualStyleBackColor = true;
            this.btnsceenshoots.Click += new System.EventHandler(this.InserImgTool_Click);
            // 
            // btnremote
            // 
            this.btnremote.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnremote.DownImage = null;
            this.btnremote.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnremote.FlatAppearance.BorderSize = 0;
            this.btnremote.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnremote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnremote.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnremote.IsSelect = false;
            this.btnremote.Location = new System.Drawing.Point(150, 0);
            this.btnremote.Margin = new System.Windows.Forms.Padding(0);
            this.btnremote.MoveImage = null;
            this.btnremote.Name = "btnremote";
            this.btnremote.NormalImage = null;
            this.btnremote.Size = new System.Drawing.Size(30, 30);
            this.btnremote.TabIndex = 0;
            this.btnremote.Tag = "远程协助";
            this.btnremote.UseVisualStyleBackColor = true;
            this.btnremote.Click += new System.EventHandler(this.btnremoteshow_Click);
            // 
            // picSat
            // 
            this.picSat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picSat.DownImage = null;
            this.picSat.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.picSat.FlatAppearance.BorderSize = 0;
            this.picSat.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.picSat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.picSat.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.picSat.IsSelect = false;
            this.picSat.Location = new System.Drawing.Point(183, 0);
            this.picSat.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.picSat.MoveImage = null;
            this.picSat.Name = "picSat";
            this.picSat.NormalImage = null;
            this.picSat.Size = new System.Drawing.Size(88, 30);
            this.picSat.TabIndex = 0;
            this.picSat.Tag = "满意度评价";
            this.picSat.UseVisualStyleBackColor = true;
            this.picSat.Click += new System.EventHandler(this.picSat_Click);
            // 
            // rightPanel
            // 
            this.rightPanel.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.rightPanel.Controls.Add(this.webpanel);
            this.rightPanel.Controls.Add(this.OutBtn);
            this.rightPanel.Controls.Add(this.labvalidfor);
            this.rightPanel.Controls.Add(this.starttimelable);
            this.rightPanel.Controls.Add(this.labcpmcTitle);
            this.rightPanel.Controls.Add(this.labnsrmcTitle);
            this.rightPanel.Controls.Add(this.labnsrsbhTitle);
            this.rightPanel.Controls.Add(this.labcpmc);
            this.rightPanel.Controls.Add(this.labnsrmc);
            this.rightPanel.Controls.Add(this.labnsrsbh);
            this.rightPanel.Controls.Add(this.chatpicPictureBox1);
            this.rightPanel.Controls.Add(this.chatpicPictureBox);
            this.rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightPanel.Location = new System.Drawing.Point(508, 0);
            this.rightPanel.Name = "rightPanel";
            this.rightPanel.Size = new System.Drawing.Size(200, 485);
            this.rightPanel.TabIndex = 3;
            // 
            // webpanel
            // 
            this.webpanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.webpanel.Controls.Add(this.chatpicPictureBox2);
            this.webpanel.Location = new System.Drawing.Point(4, 183);
            this.webpanel.Name = "webpanel";
            this.webpanel.Size = new System.Drawing.Size(191, 266);
            this.webpanel.TabIndex = 19;
            // 
            // chatpicPictureBox2
            // 
            this.chatpicPictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chatpicPictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chatpicPictureBox2.Location = new System.Drawing.Point(0, 0);
            this.chatpicPictureBox2.Margin = new System.Windows.Forms.Padding(0);
            this.chatpicPictureBox2.Name = "chatpicPictureBox2";
            this.chatpicPictureBox2.Size = new System.Drawing.Size(191, 266);
            this.chatpicPictureBox2.TabIndex = 0;
            this.chatpicPictureBox2.TabStop = false;
            // 
            // OutBtn
            // 
            this.OutBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.OutBtn.DownImage = null;
            this.OutBtn.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.OutBtn.FlatAppearance.BorderSize = 0;
            this.OutBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OutBtn.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.OutBtn.IsSelect = false;
            this.OutBtn.Location = new System.Drawing.Point(62, 110);
            this.OutBtn.MoveImage = null;
            this.OutBtn.Name = "OutBtn";
            this.OutBtn.NormalImage = null;
            this.OutBtn.Size = new System.Drawing.Size(70, 27);
            this.OutBtn.TabIndex = 18;
            this.OutBtn.Tag = "注销";
            this.OutBtn.UseVisualStyleBackColor = true;
            this.OutBtn.Click += new System.EventHandler(this.OutBtn_Click);
            // 
            // labvalidfor
            // 
            this.labvalidfor.AutoSize = true;
            this.labvalidfor.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labvalidfor.Location = new System.Drawing.Point(127, 86);
            this.labvalidfor.Name = "labvalidfor";
            this.labvalidfor.Size = new System.Drawing.Size(0, 17);
            this.labvalidfor.TabIndex = 17;
            // 
            // starttimelable
            // 
            this.starttimelable.AutoSize = true;
            this.starttimelable.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.starttimelable.Location = new System.Drawing.Point(3, 86);
            this.starttimelable.Name = "starttimelable";
            this.starttimelable.Size = new System.Drawing.Size(116, 17);
            this.starttimelable.TabIndex = 16;
            this.starttimelable.Text = "服务资格状态：";
            // 
            // labcpmcTitle
            // 
            this.labcpmcTitle.AutoSize = true;
            this.labcpmcTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labcpmcTitle.Location = new System.Drawing.Point(2, 65);
            this.labcpmcTitle.Name = "labcpmcTitle";
            this.labcpmcTitle.Size = new System.Drawing.Size(92, 17);
            this.labcpmcTitle.TabIndex = 15;
            this.labcpmcTitle.Text = "当前服务客服：";
            // 
            // labnsrmcTitle
            // 
            this.labnsrmcTitle.AutoSize = true;
            this.labnsrmcTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labnsrmcTitle.Location = new System.Drawing.Point(2, 28);
            this.labnsrmcTitle.Name = "labnsrmcTitle";
            this.labnsrmcTitle.Size = new System.Drawing.Size(44, 17);
            this.labnsrmcTitle.TabIndex = 14;
            this.labnsrmcTitle.Text = "名称：";
            // 
            // labnsrsbhTitle
            // 
            this.labnsrsbhTitle.AutoSize = true;
            this.labnsrsbhTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labnsrsbhTitle.Location = new System.Drawing.Point(2, 10);
            this.labnsrsbhTitle.Name = "labnsrsbhTitle";
            this.labnsrsbhTitle.Size = new System.Drawing.Size(44, 17);
            this.labnsrsbhTitle.TabIndex = 13;
            this.labnsrsbhTitle.Text = "税号：";
            // 
            // labcpmc
            // 
            this.labcpmc.AutoSize = true;
            this.labcpmc.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labcpmc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.labcpmc.Location = new System.Drawing.Point(102, 65);
            this.labcpmc.Name = "labcpmc";
            this.labcpmc.Size = new System.Drawing.Size(0, 17);
            this.labcpmc.TabIndex = 12;
            // 
            // labnsrmc
            // 
            this.labnsrmc.AutoSize = true;
            this.labnsrmc.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labnsrmc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(134)))), ((int)(((byte)(192)))));
            this.labnsrmc.Location = new System.Drawing.Point(50, 29);
            this.labnsrmc.Name = "labnsrmc";
            this.labnsrmc.Size = new System.Drawing.Size(0, 17);
            this.labnsrmc.TabIndex = 2;
            // 
            // labnsrsbh
            // 
            this.labnsrsbh.AutoSize = true;
            this.labnsrsbh.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labnsrsbh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.labnsrsbh.Location = new System.Drawing.Point(50, 11);
            this.labnsrsbh.Name = "labnsrsbh";
            this.labnsrsbh.Size = new System.Drawing.Size(0, 17);
            this.labnsrsbh.TabIndex = 1;
            // 
            // chatpicPictureBox1
            // 
            this.chatpicPictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chatpicPictureBox1.Location = new System.Drawing.Point(3, 161);
            this.chatpicPictureBox1.Name = "chatpicPictureBox1";
            this.chatpicPictureBox1.Size = new System.Drawing.Size(192, 16);
            this.chatpicPictureBox1.TabIndex = 0;
            this.chatpicPictureBox1.TabStop = false;
            this.chatpicPictureBox1.Visible = false;
            // 
            // chatpicPictureBox
            // 
            this.chatpicPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chatpicPictureBox.Location = new System.Drawing.Point(4, 3);
            this.chatpicPictureBox.Name = "chatpicPictureBox";
            this.chatpicPictureBox.Size = new System.Drawing.Size(191, 2);
            this.chatpicPictureBox.TabIndex = 0;
            this.chatpicPictureBox.TabStop = false;
            this.chatpicPictureBox.Visible = false;
            // 
            // ClientChatWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ClientSize = new System.Drawing.Size(710, 570);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.headpanel);
            this.Controls.Add(this.topBorderPanel);
            this.Controls.Add(this.bottomBorderPanel);
            this.Controls.Add(this.leftBorderPanel);
            this.Controls.Add(this.rightBorderPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ClientChatWin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "在线咨询";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClientChat_FormClosing);
            this.Load += new System.EventHandler(this.ClientChatWin_Load);
            this.Shown += new System.EventHandler(this.ClientChatWin_Shown);
            this.headpanel.ResumeLayout(false);
            this.windowBtnFlowPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.closebtn_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minbtn_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxbtn_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMiniLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pichead)).EndInit();
            this.mainPanel.ResumeLayout(false);
            this.chatpanel.ResumeLayout(false);
            this.inputPanel.ResumeLayout(false);
            this.sendFlowPanel.ResumeLayout(false);
            this.toolPanel.ResumeLayout(false);
            this.rightToolFlowPanel.ResumeLayout(false);
            this.leftToolFlowPanel.ResumeLayout(false);
            this.rightPanel.ResumeLayout(false);
            this.rightPanel.PerformLayout();
            this.webpanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chatpicPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatpicPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatpicPictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel topBorderPanel;
        private System.Windows.Forms.Panel leftBorderPanel;
        private System.Windows.Forms.Panel rightBorderPanel;
        private System.Windows.Forms.Panel bottomBorderPanel;
        private System.Windows.Forms.Panel headpanel;
        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.Panel inputPanel;
        private System.Windows.Forms.Panel toolPanel;
        private System.Windows.Forms.Panel rightPanel;
        private System.Windows.Forms.Panel chatpanel;
        private Obrabex.Library.Control.ButtonExt ServerClosebtn;
        private Obrabex.Library.Control.ButtonExt btnsend;
        private System.Windows.Forms.FlowLayoutPanel rightToolFlowPanel;
        private System.Windows.Forms.FlowLayoutPanel leftToolFlowPanel;
        private System.Windows.Forms.PictureBox closebtn_pictureBox;
        private System.Windows.Forms.PictureBox minbtn_pictureBox;
        private System.Windows.Forms.PictureBox maxbtn_pictureBox;
        private System.Windows.Forms.PictureBox pichead;
        private System.Windows.Forms.PictureBox picMiniLogo;
        private System.Windows.Forms.FlowLayoutPanel windowBtnFlowPanel;
        private ControlLibrary.Controls.ChatBox chatwri;
        private System.Windows.Forms.FlowLayoutPanel sendFlowPanel;
        private System.Windows.Forms.PictureBox chatpicPictureBox2;
        private System.Windows.Forms.PictureBox chatpicPictureBox1;
        private System.Windows.Forms.Label labnsrmc;
        private System.Windows.Forms.Label labnsrsbh;
        private System.Windows.Forms.Label labcpmc;
        private System.Windows.Forms.Label labcpmcTitle;
        private System.Windows.Forms.Label labnsrmcTitle;
        private System.Windows.Forms.Label labnsrsbhTitle;
        private System.Windows.Forms.PictureBox chatpicPictureBox;
        public ControlLibrary.Controls.ChatBox chatBSession;
        private System.Windows.Forms.Label labvalidfor;
        private System.Windows.Forms.Label starttimelable;
        private Obrabex.Library.Control.ButtonExt OutBtn;
        private Obrabex.Library.Control.ButtonExt fontBtn;
        private Obrabex.Library.Control.ButtonExt faceBtn;
        private Obrabex.Library.Control.ButtonExt picBtn;
        private Obrabex.Library.Control.ButtonExt fileBtn;
        private Obrabex.Library.Control.ButtonExt btnsceenshoots;
        private Obrabex.Library.Control.ButtonExt btnmessagelog;
        private Obrabex.Library.Control.ButtonExt picSat;
        private System.Windows.Forms.Panel webpanel;
        private Obrabex.Library.Control.ButtonExt btnremote;
    }
}
