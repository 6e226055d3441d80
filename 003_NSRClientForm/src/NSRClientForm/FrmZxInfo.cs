/*
 * A borderless, always-on-top dialog where the user picks a taxpayer identification number from a
 * selection list and confirms it through a server lookup before it is accepted. The constructor
 * links a FrmNsrSelected list to the read-only TextSelecter, fills the list from
 * ClientConstant.Nsrlist and pre-fills the number and name from ClientConstant. Picking a row
 * updates the text and nsrmc. OK checks the number, rejects numbers already in
 * GlobalVariable.ChatNsrsbh, and queries the service. On success it stores nsrsbh, records the
 * number and closes with DialogResult.OK, after which callers read nsrsbh and nsrmc.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Obrabex.Library.Control;
using NSRClientCore;
using NSRClientGlobal;
using NorviNix;
using IniHelper;
using ClientIniHelper;
using CommonMethod;
using ServerCommunication;


namespace NSRClientForm
{
    public class FrmZxInfo : Form
    {
        private IContainer components = null;
        private Panel borderBottom;
        private Panel borderTop;
        private Panel borderLeft;
        private Panel borderRight;
        private Label nsrsbhLabel;
        private TextSelecter nsrsbhText;
        private Panel XYTitle;
        private Label Title;
        private ButtonExt OkBtn;
        private Panel contentPanel;
        private ButtonExt CancelBtn;

        /// <summary>
        /// This list is not added to components, so Dispose releases it separately.
        /// </summary>
        FrmNsrSelected selectlist = null;

        /// <summary>
        /// Assigned only when the OK checks and the server lookup pass.
        /// </summary>
        public string nsrsbh;
        /// <summary>
        /// Follows the pre-fill or the last picked row; the OK handler does not check it.
        /// </summary>
        public string nsrmc;

 
        public FrmZxInfo()
        {
            InitializeComponent();
            // Any exception during setup is swallowed, so the form can still open with an empty
            // list or an empty pre-fill.
            try
            {
                #region 窗体初始化设置
                //设置按钮样式
                SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(CancelBtn);
                SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(OkBtn);
                #endregion

                selectlist = new FrmNsrSelected();
                nsrsbhText.Selecter = selectlist;
                selectlist.OwnerControl = nsrsbhText;
                selectlist.SelectContent += new SelectContentHandler(selectlist_SelectContent);

                // The list gets a data source only when the global table exists and has rows.
                if (ClientConstant.Nsrlist != null && ClientConstant.Nsrlist.Rows.Count > 0)
                {
                    selectlist.SetDataSource(ClientConstant.Nsrlist);
                }

                nsrsbhText.InnerText = ClientConstant.NSRSBH;
                nsrmc = ClientConstant.Nsrmc;
            }
            catch (Exception)
            { }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The field is nulled after disposal, so a repeated Dispose call skips this block.
            if (disposing && selectlist != null)
            {
                selectlist.Dispose();
                selectlist = null;
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmZxInfo));
            this.borderBottom = new Panel();
            this.borderTop = new Panel();
            this.borderLeft = new Panel();
            this.borderRight = new Panel();
            this.nsrsbhLabel = new Label();
            this.nsrsbhText = new TextSelecter();
            this.XYTitle = new Panel();
            this.CancelBtn = new ButtonExt();
            this.Title = new Label();
            this.OkBtn = new ButtonExt();
            this.contentPanel = new Panel();
            this.XYTitle.SuspendLayout();
            this.contentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // borderBottom
            // 
            this.borderBottom.BackColor = Color.FromArgb(144, 208, 255);
            this.borderBottom.Dock = DockStyle.Bottom;
            this.borderBottom.Location = new Point(0, 173);
            this.borderBottom.Margin = new Padding(0);
            this.borderBottom.Name = "borderBottom";
            this.borderBottom.Size = new Size(441, 1);
            this.borderBottom.TabIndex = 6;
            // 
            // borderTop
            // 
            this.borderTop.BackColor = Color.FromArgb(144, 208, 255);
            this.borderTop.Dock = DockStyle.Top;
            this.borderTop.Location = new Point(0, 0);
            this.borderTop.Margin = new Padding(0);
            this.borderTop.Name = "borderTop";
            this.borderTop.Size = new Size(441, 1);
            this.borderTop.TabIndex = 7;
            // 
            // borderLeft
            // 
            this.borderLeft.BackColor = Color.FromArgb(144, 208, 255);
            this.borderLeft.Dock = DockStyle.Left;
            this.borderLeft.Location = new Point(0, 1);
            this.borderLeft.Margin = new Padding(0);
            this.borderLeft.Name = "borderLeft";
            this.borderLeft.Size = new Size(1, 172);
            this.borderLeft.TabIndex = 8;
            // 
            // borderRight
            // 
            this.borderRight.BackColor = Color.FromArgb(144, 208, 255);
            this.borderRight.Dock = DockStyle.Right;
            this.borderRight.Location = new Point(440, 1);
            this.borderRight.Margin = new Padding(0);
            this.borderRight.Name = "borderRight";
            this.borderRight.Size = new Size(1, 172);
            this.borderRight.TabIndex = 9;
            // 
            // nsrsbhLabel
            // 
            this.nsrsbhLabel.AutoSize = true;
            this.nsrsbhLabel.Font = new Font("宋体", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.nsrsbhLabel.Location = new Point(43, 73);
            this.nsrsbhLabel.Name = "nsrsbhLabel";
            this.nsrsbhLabel.Size = new Size(92, 13);
            this.nsrsbhLabel.TabIndex = 6;
            this.nsrsbhLabel.Text = "纳税人识别号：";
            // 
            // nsrsbhText
            // 
            this.nsrsbhText.AutoSize = true;
            this.nsrsbhText.BackColor = Color.White;
            this.nsrsbhText.BorderStyle = BorderStyle.FixedSingle;
            this.nsrsbhText.Font = new Font("宋体", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.nsrsbhText.InnerText = "";
            this.nsrsbhText.Location = new Point(163, 69);
            this.nsrsbhText.Margin = new Padding(5);
            this.nsrsbhText.MaxLength = 30;
            this.nsrsbhText.Name = "nsrsbhText";
            this.nsrsbhText.Selecter = null;
            this.nsrsbhText.SelectRow = null;
            this.nsrsbhText.Size = new Size(233, 21);
            this.nsrsbhText.TabIndex = 11;
            this.nsrsbhText.TxtBackColor = SystemColors.Window;
            this.nsrsbhText.TxtBorderStyle = BorderStyle.None;
            this.nsrsbhText.TxtFont = new Font("宋体", 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.nsrsbhText.TxtReadOnly = true;
            // 
            // XYTitle
            // 
            this.XYTitle.BackColor = Color.FromArgb(53, 131, 193);
            this.XYTitle.Controls.Add(this.CancelBtn);
            this.XYTitle.Controls.Add(this.Title);
            this.XYTitle.Dock = DockStyle.Top;
            this.XYTitle.Location = new Point(0, 0);
            this.XYTitle.Name = "XYTitle";
            this.XYTitle.Size = new Size(439, 32);
            this.XYTitle.TabIndex = 12;
            this.XYTitle.MouseMove += new MouseEventHandler(this.XYTitle_MouseMove);
            // 
            // CancelBtn
            // 
            this.CancelBtn.BackgroundImageLayout = ImageLayout.Stretch;
            this.CancelBtn.DownImage = null;
            this.CancelBtn.FlatAppearance.BorderColor = Color.Gray;
            this.CancelBtn.FlatAppearance.BorderSize = 0;
            this.CancelBtn.FlatStyle = FlatStyle.Flat;
            this.CancelBtn.IsSelect = false;
            this.CancelBtn.Location = new Point(410, -2);
            this.CancelBtn.Margin = new Padding(0);
            this.CancelBtn.MoveImage = null;
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.NormalImage = null;
            this.CancelBtn.Size = new Size(30, 27);
            this.CancelBtn.TabIndex = 6;
            this.CancelBtn.Tag = "关闭";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new EventHandler(this.btnCancel_Click);
            // 
            // Title
            // 
            this.Title.AutoSize = true;
            this.Title.Font = new Font("宋体", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.Title.ForeColor = Color.White;
            this.Title.Location = new Point(188, 8);
            this.Title.Name = "Title";
            this.Title.Size = new Size(63, 14);
            this.Title.TabIndex = 0;
            this.Title.Text = "咨询信息";
            this.Title.MouseMove += new MouseEventHandler(this.XYTitle_MouseMove);
            // 
            // OkBtn
            // 
            this.OkBtn.BackgroundImageLayout = ImageLayout.Zoom;
            this.OkBtn.DownImage = null;
            this.OkBtn.FlatAppearance.BorderColor = Color.Gray;
            this.OkBtn.FlatAppearance.BorderSize = 0;
            this.OkBtn.FlatStyle = FlatStyle.Flat;
            this.OkBtn.IsSelect = false;
            this.OkBtn.Location = new Point(175, 123);
            this.OkBtn.MoveImage = null;
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.NormalImage = null;
            this.OkBtn.Size = new Size(88, 26);
            this.OkBtn.TabIndex = 14;
            this.OkBtn.Tag = "确定";
            this.OkBtn.UseVisualStyleBackColor = true;
            this.OkBtn.Click += new EventHandler(this.LoginBtn_Click);
            // 
            // contentPanel
            // 
            this.contentPanel.Controls.Add(this.OkBtn);
            this.contentPanel.Controls.Add(this.XYTitle);
            this.contentPanel.Controls.Add(this.nsrsbhText);
            this.contentPanel.Controls.Add(this.nsrsbhLabel);
            this.contentPanel.Dock = DockStyle.Fill;
            this.contentPanel.Location = new Point(1, 1);
            this.contentPanel.Margin = new Padding(0);
            this.contentPanel.Name = "contentPanel";
            this.contentPanel.Size = new Size(439, 172);
            this.contentPanel.TabIndex = 10;
            // 
            // FrmZxInfo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(441, 174);
            this.Controls.Add(this.contentPanel);
            this.Controls.Add(this.borderRight);
            this.Controls.Add(this.borderLeft);
            this.Controls.Add(this.borderTop);
            this.Controls.Add(this.borderBottom);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmZxInfo";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "咨询信息";
            this.TopMost = true;
            this.XYTitle.ResumeLayout(false);
            this.XYTitle.PerformLayout();
            this.contentPanel.ResumeLayout(false);
            this.contentPanel.PerformLayout();
            this.ResumeLayout(false);
        }

       /// <summary>
       /// The list raises this when a row is picked, reading the columns named by ClientConstant.
       /// nsrmc changes here even if the dialog is later cancelled.
       /// </summary>
       void selectlist_SelectContent(string selectValue, DataRow SelectRow)
        {
            nsrsbhText.InnerText = SelectRow[ClientConstant.nsrsbhcol].ToString();
            nsrmc = SelectRow[ClientConstant.nsrmccol].ToString();
        }

        #region 登陆控制
        /// <summary>
        /// 点击【登陆】时的控制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoginBtn_Click(object sender, EventArgs e)
        {
            // Checks run in order: empty, shorter than 15, longer than 20, already open. For
            // example, an 18-character new number reaches the server query. Every tip uses
            // TipType.Success.
            if (string.IsNullOrEmpty(nsrsbhText.InnerText))
            {
                FrmTip.Show(NSRClientForm.Properties.Resources.XITONGTS, NSRClientForm.Properties.Resources.NSRSBHNOTNULL, TipType.Success); 
            }
            else if (nsrsbhText.InnerText.Length < 15)
            {
                FrmTip.Show(NSRClientForm.Properties.Resources.XITONGTS, "纳税人识别号不能小于15个字符!", TipType.Success); 
            }
            else if (nsrsbhText.InnerText.Length > 20)
            {
                FrmTip.Show(NSRClientForm.Properties.Resources.XITONGTS, "纳税人识别号不能大于20个字符!", TipType.Success); 
            }
            else if (NSRClientGlobal.GlobalVariable.ChatNsrsbh.Contains(nsrsbhText.InnerText))
            {
                FrmTip.Show(NSRClientForm.Properties.Resources.XITONGTS, NSRClientForm.Properties.Resources.ALREADYEXISTSZX, TipType.Success);
            }
            else
            {
                DataTable nsrsbhTable = new DataTable();
                string sSendMsg = "";
                string sRecvMsg = "";
                string msgtypeid = "";
                string msgimpid = "";

                // Results come back through the ref parameters, and only nsrsbhTable is read
                // afterwards.
                ServiceHelper.GetTAXPAYEREXPIREService(nsrsbhText.InnerText, ref nsrsbhTable, ref msgtypeid, ref msgimpid, ref sRecvMsg, ref sSendMsg);
                if (nsrsbhTable == null || nsrsbhTable.Rows.Count == 0)
                {
                    FrmTip.Show(NSRClientForm.Properties.Resources.XITONGTS, NSRClientForm.Properties.Resources.CXNSRSBHSAIL, TipType.Success); 
  
                }
                else
                {
                    // Rows whose NSRSBH values are all null count as not found and show a separate
                    // warning.
                    if (nsrsbhTable.Select("NSRSBH IS NOT NULL").Length < 1)
                    {
                        FrmTip.Show(NSRClientForm.Properties.Resources.XITONGTS, NSRClientForm.Properties.Resources.LOGINWARNTYJGUZX, TipType.Success); 
                    }
                    else
                    {
                        nsrsbh = nsrsbhText.InnerText;
                        // Recording the number makes a later attempt with it hit the already-open
                        // branch. Setting DialogResult closes the modal dialog.
                        NSRClientGlobal.GlobalVariable.ChatNsrsbh.Add(nsrsbhText.InnerText);
                        DialogResult = DialogResult.OK;
                    }
                }    
            }
        }
        #endregion

        #region 窗体移动
        private void XYTitle_MouseMove(object sender, MouseEventArgs e)
        {
            // Runs on every mouse move over the title bar or its label, passing this window's
            // handle to FormMethod.MoveForm.
            FormMethod.MoveForm(Handle); //调用位置                win32 API 窗体平滑移动
        }
        #endregion

        #region 关闭事件
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes a modal dialog without touching ChatNsrsbh or nsrsbh.
            DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
