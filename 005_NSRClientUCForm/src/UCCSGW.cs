/*
 * A finance workstation panel that shows a remaining advisory-session count and opens chat, web or
 * sub-panel views from its buttons. The constructor builds the controls, loads the count from the
 * server through GetServiceNum and subscribes to a static taxpayer-change event that reloads it.
 * Most button handlers first check ClientConstant.Expireflag. Web entries build a query from the
 * taxpayer fields and hand a new UCWeb to MessageProcess.NotifyChangeWorkare. Dispose removes the
 * event subscription.
 */
using System;
using System.Windows.Forms;

using Obrabex.Library.Control;
using NSRClientGlobal;
using NSRClientForm;
using System.Drawing;
using NorviNix;

namespace NSRClientUCForm
{
    public class UCCSGW : UCDecorator
    {
        /// <summary>
        /// Holds the most recently opened chat window; each click on btnCSZX replaces it with a new
        /// one.
        /// </summary>
        private ClientChatWin chatWin = null;
        /// <summary>
        /// Parsed session count, set only when the server value is not the sentinel string checked
        /// in GetServiceNum.
        /// </summary>
        private int iserviceNum = 0;
        /// <summary>
        /// Raw count text that the server call fills by reference.
        /// </summary>
        private string numValue="";
        private string sn = "";
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox picZJDY;
        private System.Windows.Forms.PictureBox picFXPG;
        private System.Windows.Forms.PictureBox picCSZX;
        private System.Windows.Forms.PictureBox picSSCH;
        private ButtonExt btnCSZX;
        private ButtonExt btnFXPG;
        private ButtonExt btnZJDY;
        private ButtonExt btnSSCH;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.PictureBox picZJRX;
        private ButtonExt btnZJRX;
        public System.Windows.Forms.Label lbtip;
        private System.Windows.Forms.PictureBox picCSKT;
        private ButtonExt btnCSKT;

        public UCCSGW(UCBase uplevel)
            : base(uplevel)
        {
            // Must run before GetServiceNum, which writes to lbtip.
            InitializeComponent();
            SetBgGradientFillColor();
            //增加读取服务器端授权状态，如果已购买，允许使用客户端实时通讯，否则，不允许
            this.numValue = "";
            this.sn = "";
            GetServiceNum();
            // The event is static, so it holds a reference to this control until Dispose removes
            // the handler.
            NSRClientGlobal.MessageProcess.ChangeNsrEvent += new EventHandler(MessageProcess_ChangeNsrEvent);

        }

        void MessageProcess_ChangeNsrEvent(object sender, EventArgs e)
        {
            GetServiceNum();
        }

        /// <summary>
        /// Skin images are applied here rather than in the constructor, so they are set when the
        /// control loads.
        /// </summary>
        public void UCCSGW_Load(object sender, EventArgs e)
        {
            //皮肤逻辑
            SetSkinButton();
            this.lbTitle.Text = "财务工位";
            
        }

        private void SetSkinButton()
        {
            picCSZX.BackgroundImage = SkinAssistant.GetSkinInstance().CSZX;
            picFXPG.BackgroundImage = SkinAssistant.GetSkinInstance().FXPG;
            picSSCH.BackgroundImage = SkinAssistant.GetSkinInstance().SSCH;
            picZJDY.BackgroundImage = SkinAssistant.GetSkinInstance().ZJDY;
            picZJRX.BackgroundImage = SkinAssistant.GetSkinInstance().ZJRX;
            picCSKT.BackgroundImage =SkinAssistant.GetSkinInstance().CSKT;

            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnCSKT);
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnCSZX);
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnFXPG);
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnSSCH);
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnZJDY);
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnZJRX);
            // Three entries are built and wired but hidden here, so their click handlers are
            // unreachable from the UI.
            picFXPG.Visible = false;//发行评估暂时隐藏，待美化后使用
            btnFXPG.Visible = false;
            picZJDY.Visible = false;//增加资金对应暂时隐藏，待美化后使用
            btnZJDY.Visible = false;
            picSSCH.Visible = false;//实时抄缴暂时隐藏，待美化后使用
            btnSSCH.Visible = false;
        }
       
         //获取坐席人数量有效个数
        public bool GetServiceNum()
        {
            try
            {
                string msg = string.Empty;
                bool bHasGetValue = ServerCommunication.ServiceHelper.GetselectUserZjCountService(NSRClientGlobal.ClientConstant.NSRSBH, ref numValue, ref msg);
                if (bHasGetValue)
                {
                    lbtip.Visible = true;
                    // This sentinel selects the unlimited-time text and skips parsing, so
                    // iserviceNum keeps its previous value.
                    if (numValue == "00000000000")
                    {
                        lbtip.Text = "（不限时间）";
                    }
                    else
                    {
                        lbtip.Text = "（您还剩 " + numValue + " 次财税顾问会话机会）";
                        // A non-numeric value throws here and falls into the catch below, which
                        // also returns false.
                        iserviceNum = Convert.ToInt32(numValue);
                    }
                }
                else
                {
                    FrmTip.Show("财税顾问", "读取财税顾问会话次数,失败:" + msg, TipType.Fail);
                    return false;
                }
                return true;
            }
            catch (System.Exception ex)
            {
                FrmTip.Show("财税顾问", "读取财税顾问会话次数,失败:" + ex.Message, TipType.Fail);
                return false;
            }
        }

        /// <summary>
        /// 财税顾问
        /// </summary>
        private void btnCSZX_Click(object sender, EventArgs e)
        {
            // A false Expireflag means the licence has expired; the same guard opens most handlers
            // below.
            if (!ClientConstant.Expireflag)
            {
                FrmTip.Show("财税顾问", "授权已经过期，请重新授权！", TipType.Warn);
                return;
            }
            //计数器为零，弹出提示信息
            if (!GetServiceNum())
            {
                return ;
            }
            // Example: the server returns "0", so iserviceNum is 0 and the warning shows; the
            // sentinel string passes even though iserviceNum may be 0.
            if ((iserviceNum <= 0) && numValue != "00000000000")
            {
                FrmTip.Show("财税顾问", "您的服务已经使用完毕，如有需要，请联系客服人员！", TipType.Warn);
                return;
            }

            // The closing handler is attached before Show so it runs when this window closes.
            chatWin = new ClientChatWin(1);
            chatWin.FormClosing +=new FormClosingEventHandler(chatWin_FormClosing);
            chatWin.Show();
          
        }

        /// <summary>
        /// Only the label changes: with iserviceNum 5 it shows 4, while the field stays 5 until the
        /// next GetServiceNum.
        /// </summary>
        void chatWin_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (((ClientChatWin)sender).isUpdateServiceNum)
            {
               //需要更新服务次数
                if (iserviceNum > 0)
                {
                    lbtip.Text = "（您还剩 " + (iserviceNum - 1).ToString() + " 次财税顾问会话机会）";
                }
            }
           
        }

    private void btnFXPG_Click(object sender, EventArgs e)
        {
            if (!ClientConstant.Expireflag)
            {
                FrmTip.Show("财税顾问", "授权已经过期，请重新授权！", TipType.Warn);
                return;
            }
            // Only the name is URL-encoded; the tax number and area code are inserted as they are,
            // giving a query shaped like ?sbh=…&nsrmc=…&fhdqdm=….
            string url = ClientIniHelper.WebLink.Fxpg +
string.Format("?sbh={0}&nsrmc={1}&fhdqdm={2}", ClientConstant.NSRSBH, System.Web.HttpUtility.UrlEncode(ClientConstant.Nsrmc), ClientConstant.AREAID);
            UCWeb uc = new UCWeb(this, url);
            NSRClientGlobal.MessageProcess.NotifyChangeWorkare(uc);
        }

        private void btnSSCH_Click(object sender, EventArgs e)
        {
            if (!ClientConstant.Expireflag)
            {
                FrmTip.Show("财税顾问", "授权已经过期，请重新授权！", TipType.Warn);
                return;
            }
            string url = ClientIniHelper.WebLink.Ssch +
      string.Format("?sbh={0}&nsrmc={1}&fhdqdm={2}", ClientConstant.NSRSBH, System.Web.HttpUtility.UrlEncode(ClientConstant.Nsrmc), ClientConstant.AREAID);
            UCWeb uc = new UCWeb(this, url);
            NSRClientGlobal.MessageProcess.NotifyChangeWorkare(uc);
        }

        /// <summary>
        /// 资金对应
        /// </summary>
        private void btnZJDY_Click(object sender, EventArgs e)
        {
            // Uses the Cszx link with the same query shape and, unlike the other web entries, has
            // no expiry check.
            string url = ClientIniHelper.WebLink.Cszx +
  string.Format("?sbh={0}&nsrmc={1}&fhdqdm={2}", ClientConstant.NSRSBH, System.Web.HttpUtility.UrlEncode(ClientConstant.Nsrmc), ClientConstant.AREAID);
            UCWeb uc = new UCWeb(this, url);
            NSRClientGlobal.MessageProcess.NotifyChangeWorkare(uc);
        }

        /// <summary>
        /// panel1 is one pixel wide, so drawing at x = 0 over its full height produces a dotted
        /// vertical divider.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            using (Pen p = new Pen(SystemColors.ControlDark))//实例化Pen类
            {
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;//指定绘制虚线为点线
                e.Graphics.DrawLine(p, 0, 0, 0,panel1.Height);//绘制纵向虚线
            }
        }

        private void btnZJRX_Click(object sender, EventArgs e)
        {
            if (!ClientConstant.Expireflag)
            {
                FrmTip.Show("财税顾问", "授权已经过期，请重新授权！", TipType.Warn);
                return;
            }
            // The result is ignored: a failed read shows its tip, but UCVIPInfo still opens.
            GetServiceNum();
            //初始化财务会话次数界面

            UCVIPInfo uc = new UCVIPInfo(this);
            NSRClientGlobal.MessageProcess.NotifyChangeWorkare(uc);

        }

        private void btnCSKT_Click(object sender, EventArgs e)
        {
            if (!ClientConstant.Expireflag)
            {
                FrmTip.Show("财税顾问", "授权已经过期，请重新授权！", TipType.Warn);
                return;
            }

            // The new panel receives this control as its parent level, as the UCWeb entries do.
            UCCSKT uc = new UCCSKT(this);
            NSRClientGlobal.MessageProcess.NotifyChangeWorkare(uc);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removal matches by target and method, so a newly created delegate removes the
                // handler added in the constructor.
                NSRClientGlobal.MessageProcess.ChangeNsrEvent -= new EventHandler(MessageProcess_ChangeNsrEvent);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Positions and wires all controls. The picture boxes are bracketed by BeginInit and
        /// EndInit, and layout is suspended until every control has been added.
        /// </summary>
        private void InitializeComponent()
        {
            this.picZJDY = new System.Windows.Forms.PictureBox();
            this.picFXPG = new System.Windows.Forms.PictureBox();
            this.picCSZX = new System.Windows.Forms.PictureBox();
            this.picSSCH = new System.Windows.Forms.PictureBox();
            this.btnSSCH = new ButtonExt();
            this.btnZJDY = new ButtonExt();
            this.btnFXPG = new ButtonExt();
            this.btnCSZX = new ButtonExt();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbTitle = new System.Windows.Forms.Label();
            this.picZJRX = new System.Windows.Forms.PictureBox();
            this.btnZJRX = new ButtonExt();
            this.lbtip = new System.Windows.Forms.Label();
            this.picCSKT = new System.Windows.Forms.PictureBox();
            this.btnCSKT = new ButtonExt();
            ((System.ComponentModel.ISupportInitialize)(this.picZJDY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFXPG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCSZX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSSCH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picZJRX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCSKT)).BeginInit();
            this.SuspendLayout();
            // 
            // picZJDY
            // 
            this.picZJDY.Location = new System.Drawing.Point(29, 51);
            this.picZJDY.Name = "picZJDY";
            this.picZJDY.Size = new System.Drawing.Size(45, 45);
            this.picZJDY.TabIndex = 6;
            this.picZJDY.TabStop = false;
            // 
            // picFXPG
            // 
            this.picFXPG.Location = new System.Drawing.Point(29, 277);
            this.picFXPG.Margin = new System.Windows.Forms.Padding(0, 30, 0, 0);
            this.picFXPG.Name = "picFXPG";
            this.picFXPG.Size = new System.Drawing.Size(45, 45);
            this.picFXPG.TabIndex = 7;
            this.picFXPG.TabStop = false;
            // 
            // picCSZX
            // 
            this.picCSZX.Location = new System.Drawing.Point(29, 336);
            this.picCSZX.Margin = new System.Windows.Forms.Padding(0, 30, 0, 0);
            this.picCSZX.Name = "picCSZX";
            this.picCSZX.Size = new System.Drawing.Size(45, 45);
            this.picCSZX.TabIndex = 8;
            this.picCSZX.TabStop = false;
            // 
            // picSSCH
            // 
            this.picSSCH.Location = new System.Drawing.Point(29, 386);
            this.picSSCH.Margin = new System.Windows.Forms.Padding(0, 30, 0, 0);
            this.picSSCH.Name = "picSSCH";
            this.picSSCH.Size = new System.Drawing.Size(45, 45);
            this.picSSCH.TabIndex = 9;
            this.picSSCH.TabStop = false;
            // 
            // btnSSCH
            // 
            this.btnSSCH.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSSCH.DownImage = null;
            this.btnSSCH.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSSCH.FlatAppearance.BorderSize = 0;
            this.btnSSCH.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSSCH.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSSCH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSSCH.IsSelect = false;
            this.btnSSCH.Location = new System.Drawing.Point(95, 395);
            this.btnSSCH.MoveImage = null;
            this.btnSSCH.Name = "btnSSCH";
            this.btnSSCH.NormalImage = null;
            this.btnSSCH.Size = new System.Drawing.Size(85, 27);
            this.btnSSCH.TabIndex = 13;
            this.btnSSCH.Tag = "";
            this.btnSSCH.UseVisualStyleBackColor = true;
            this.btnSSCH.Click += new System.EventHandler(this.btnSSCH_Click);
            // 
            // btnZJDY
            // 
            this.btnZJDY.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnZJDY.DownImage = null;
            this.btnZJDY.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnZJDY.FlatAppearance.BorderSize = 0;
            this.btnZJDY.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnZJDY.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnZJDY.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZJDY.IsSelect = false;
            this.btnZJDY.Location = new System.Drawing.Point(95, 346);
            this.btnZJDY.MoveImage = null;
            this.btnZJDY.Name = "btnZJDY";
            this.btnZJDY.NormalImage = null;
            this.btnZJDY.Size = new System.Drawing.Size(85, 27);
            this.btnZJDY.TabIndex = 12;
            this.btnZJDY.Tag = "";
            this.btnZJDY.UseVisualStyleBackColor = true;
            this.btnZJDY.Click += new System.EventHandler(this.btnZJDY_Click);
            // 
            // btnFXPG
            // 
            this.btnFXPG.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFXPG.DownImage = null;
            this.btnFXPG.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnFXPG.FlatAppearance.BorderSize = 0;
            this.btnFXPG.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnFXPG.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnFXPG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFXPG.IsSelect = false;
            this.btnFXPG.Location = new System.Drawing.Point(95, 286);
            this.btnFXPG.MoveImage = null;
            this.btnFXPG.Name = "btnFXPG";
            this.btnFXPG.NormalImage = null;
            this.btnFXPG.Size = new System.Drawing.Size(85, 27);
            this.btnFXPG.TabIndex = 11;
            this.btnFXPG.Tag = "";
            this.btnFXPG.UseVisualStyleBackColor = true;
            this.btnFXPG.Click += new System.EventHandler(this.btnFXPG_Click);
            // 
            // btnCSZX
            // 
            this.btnCSZX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCSZX.DownImage = null;
            this.btnCSZX.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCSZX.FlatAppearance.BorderSize = 0;
            this.btnCSZX.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCSZX.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCSZX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCSZX.IsSelect = false;
            this.btnCSZX.Location = new System.Drawing.Point(95, 60);
            this.btnCSZX.MoveImage = null;
            this.btnCSZX.Name = "btnCSZX";
            this.btnCSZX.NormalImage = null;
            this.btnCSZX.Size = new System.Drawing.Size(85, 27);
            this.btnCSZX.TabIndex = 10;
            this.btnCSZX.Tag = "";
            this.btnCSZX.UseVisualStyleBackColor = true;
            this.btnCSZX.Click += new System.EventHandler(this.btnCSZX_Click);
            // 
            // panel1
            // 
            this.panel1.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel1.Location = new System.Drawing.Point(208, 60);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1, 260);
            this.panel1.TabIndex = 14;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTitle.Location = new System.Drawing.Point(221, 61);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(50, 20);
            this.lbTitle.TabIndex = 15;
            this.lbTitle.Text = "lbTitle";
            // 
            // picZJRX
            // 
            this.picZJRX.Location = new System.Drawing.Point(29, 131);
            this.picZJRX.Margin = new System.Windows.Forms.Padding(0, 30, 0, 0);
            this.picZJRX.Name = "picZJRX";
            this.picZJRX.Size = new System.Drawing.Size(45, 45);
            this.picZJRX.TabIndex = 7;
            this.picZJRX.TabStop = false;
            // 
            // btnZJRX
            // 
            this.btnZJRX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnZJRX.DownImage = null;
            this.btnZJRX.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnZJRX.FlatAppearance.BorderSize = 0;
            this.btnZJRX.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnZJRX.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnZJRX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZJRX.IsSelect = false;
            this.btnZJRX.Location = new System.Drawing.Point(95, 140);
            this.btnZJRX.MoveImage = null;
            this.btnZJRX.Name = "btnZJRX";
            this.btnZJRX.NormalImage = null;
            this.btnZJRX.Size = new System.Drawing.Size(85, 27);
            this.btnZJRX.TabIndex = 11;
            this.btnZJRX.Tag = "";
            this.btnZJRX.UseVisualStyleBackColor = true;
            this.btnZJRX.Click += new System.EventHandler(this.btnZJRX_Click);
            // 
            // lbtip
            // 
            this.lbtip.AutoSize = true;
            this.lbtip.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbtip.ForeColor = System.Drawing.Color.Red;
            this.lbtip.Location = new System.Drawing.Point(29, 104);
            this.lbtip.Name = "lbtip";
            this.lbtip.Size = new System.Drawing.Size(135, 17);
            this.lbtip.TabIndex = 16;
            this.lbtip.Text = "";
            // 
            // picCSKT
            // 
            this.picCSKT.Location = new System.Drawing.Point(29, 206);
            this.picCSKT.Margin = new System.Windows.Forms.Padding(0, 30, 0, 0);
            this.picCSKT.Name = "picCSKT";
            this.picCSKT.Size = new System.Drawing.Size(45, 45);
            this.picCSKT.TabIndex = 7;
            this.picCSKT.TabStop = false;
            // 
            // btnCSKT
            // 
            this.btnCSKT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCSKT.DownImage = null;
            this.btnCSKT.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCSKT.FlatAppearance.BorderSize = 0;
            this.btnCSKT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCSKT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCSKT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCSKT.IsSelect = false;
            this.btnCSKT.Location = new System.Drawing.Point(95, 215);
            this.btnCSKT.MoveImage = null;
            this.btnCSKT.Name = "btnCSKT";
            this.btnCSKT.NormalImage = null;
            this.btnCSKT.Size = new System.Drawing.Size(85, 27);
            this.btnCSKT.TabIndex = 11;
            this.btnCSKT.Tag = "";
            this.btnCSKT.UseVisualStyleBackColor = true;
            this.btnCSKT.Click += new System.EventHandler(this.btnCSKT_Click);
            // 
            // UCCSGW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.lbtip);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnSSCH);
            this.Controls.Add(this.btnZJDY);
            this.Controls.Add(this.btnZJRX);
            this.Controls.Add(this.btnCSKT);
            this.Controls.Add(this.btnFXPG);
            this.Controls.Add(this.btnCSZX);
            this.Controls.Add(this.picSSCH);
            this.Controls.Add(this.picZJRX);
            this.Controls.Add(this.picCSKT);
            this.Controls.Add(this.picCSZX);
            this.Controls.Add(this.picFXPG);
            this.Controls.Add(this.picZJDY);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UCCSGW";
            this.Load += new System.EventHandler(this.UCCSGW_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picZJDY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFXPG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCSZX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSSCH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picZJRX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCSKT)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
