/*
 * A borderless settings dialog that loads the MQ and server addresses, top-most and auto-run flags
 * and the serial number into its controls, and shows the current and latest client version. Load
 * fills the fields and starts a background version query that writes the result back through
 * Invoke. The test buttons open a TCP connection on a pool thread, and Save writes the values back
 * with their scheme prefixes. The update button launches the external updater and then ends this
 * process.
 */
using MessageCenter;
using NSRClientCore;
using NSRClientGlobal;
using NorviNix;
using ServerCommunication;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Obrabex.Library.Control;
using CommonMethod;

namespace NSRClientForm
{
    public class FrmSet : Form
    {
        /// <summary>
        /// Designer container, released in Dispose; no component in InitializeComponent is added to
        /// it.
        /// </summary>
        private IContainer components = null;
        private Panel pnlTop;
        private Panel pnlBottom;
        private Panel pnlLeft;
        private Panel pnlRight;
        /// <summary>
        /// Acts as the title bar: the form has no system border, so this panel and its label are
        /// the drag handles for moving the window.
        /// </summary>
        private Panel gpTitle;
        private ButtonExt btnClose;
        private Label lblTitle;
        private Label lblMqServer;
        private Label lblServerAddress;
        private Label lblSoftPath;
        private TextBox txtMqServer;
        private TextBox txtServerAddress;
        private TextBox txtSoftPath;
        private ButtonExt btnMQTest;
        private ButtonExt btnServerTest;
        private ButtonExt btnSearchSoft;
        private ButtonExt btnSave;
        private ButtonExt btnCancal;
        private Label lblStyle;
        private ComboBox cboStyle;
        /// <summary>
        /// Persisted as the string "1" or "0" in the INI, not as a bool.
        /// </summary>
        private CheckBox iisTopMost;
        private Label lblCurrent;
        private Label lblNew;
        private Label lblCurrentVersion;
        private Label lblNewVersion;
        private ButtonExt btnUpdate;
        private Label lblBasicSetting;
        private Label lblVersionInfo;
        private Label lblSerialNum;
        /// <summary>
        /// A Label despite its prefix, so the serial number is shown read-only.
        /// </summary>
        private Label txtSerialNum;
        private CheckBox iisAutoRun;

        public FrmSet()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The four 1-pixel grey panels docked to each edge draw the window outline, since
        /// FormBorderStyle is None.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSet));
            this.pnlTop = new Panel();
            this.pnlBottom = new Panel();
            this.pnlLeft = new Panel();
            this.pnlRight = new Panel();
            this.gpTitle = new Panel();
            this.lblTitle = new Label();
            this.btnClose = new ButtonExt();
            this.lblMqServer = new Label();
            this.lblServerAddress = new Label();
            this.lblSoftPath = new Label();
            this.txtMqServer = new TextBox();
            this.txtServerAddress = new TextBox();
            this.txtSoftPath = new TextBox();
            this.btnMQTest = new ButtonExt();
            this.btnServerTest = new ButtonExt();
            this.btnSearchSoft = new ButtonExt();
            this.btnSave = new ButtonExt();
            this.btnCancal = new ButtonExt();
            this.lblStyle = new Label();
            this.cboStyle = new ComboBox();
            this.iisTopMost = new CheckBox();
            this.lblCurrent = new Label();
            this.lblNew = new Label();
            this.lblCurrentVersion = new Label();
            this.lblNewVersion = new Label();
            this.btnUpdate = new ButtonExt();
            this.lblBasicSetting = new Label();
            this.lblVersionInfo = new Label();
            this.lblSerialNum = new Label();
            this.txtSerialNum = new Label();
            this.iisAutoRun = new CheckBox();
            this.gpTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = Color.FromArgb(160, 160, 160);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Location = new Point(0, 0);
            this.pnlTop.Margin = new Padding(0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(446, 1);
            this.pnlTop.TabIndex = 0;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = Color.FromArgb(160, 160, 160);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Location = new Point(0, 306);
            this.pnlBottom.Margin = new Padding(0);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(446, 1);
            this.pnlBottom.TabIndex = 1;
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = Color.FromArgb(160, 160, 160);
            this.pnlLeft.Dock = DockStyle.Left;
            this.pnlLeft.Location = new Point(0, 1);
            this.pnlLeft.Margin = new Padding(0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new Size(1, 305);
            this.pnlLeft.TabIndex = 2;
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = Color.FromArgb(160, 160, 160);
            this.pnlRight.Dock = DockStyle.Right;
            this.pnlRight.Location = new Point(445, 1);
            this.pnlRight.Margin = new Padding(0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new Size(1, 305);
            this.pnlRight.TabIndex = 3;
            // 
            // gpTitle
            // 
            this.gpTitle.BackColor = Color.FromArgb(53, 131, 193);
            this.gpTitle.Controls.Add(this.lblTitle);
            this.gpTitle.Controls.Add(this.btnClose);
            this.gpTitle.Dock = DockStyle.Top;
            this.gpTitle.Location = new Point(1, 1);
            this.gpTitle.Name = "gpTitle";
            this.gpTitle.Size = new Size(444, 27);
            this.gpTitle.TabIndex = 4;
            this.gpTitle.MouseMove += new MouseEventHandler(this.gpTitle_MouseMove);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Location = new Point(13, 7);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(53, 12);
            this.lblTitle.TabIndex = 7;
            this.lblTitle.Text = "Settings";
            this.lblTitle.MouseMove += new MouseEventHandler(this.gpTitle_MouseMove);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnClose.DownImage = null;
            this.btnClose.FlatAppearance.BorderColor = Color.Gray;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.IsSelect = false;
            this.btnClose.Location = new Point(414, -2);
            this.btnClose.Margin = new Padding(0);
            this.btnClose.MoveImage = null;
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalImage = null;
            this.btnClose.Size = new Size(30, 27);
            this.btnClose.TabIndex = 6;
            this.btnClose.Tag = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // lblMqServer
            // 
            this.lblMqServer.AutoSize = true;
            this.lblMqServer.Font = new Font("Microsoft YaHei", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblMqServer.ForeColor = Color.Black;
            this.lblMqServer.Location = new Point(23, 62);
            this.lblMqServer.Name = "lblMqServer";
            this.lblMqServer.Size = new Size(129, 19);
            this.lblMqServer.TabIndex = 5;
            this.lblMqServer.Text = "MQ server address:";
            // 
            // lblServerAddress
            // 
            this.lblServerAddress.AutoSize = true;
            this.lblServerAddress.Font = new Font("Microsoft YaHei", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblServerAddress.ForeColor = Color.Black;
            this.lblServerAddress.Location = new Point(62, 89);
            this.lblServerAddress.Name = "lblServerAddress";
            this.lblServerAddress.Size = new Size(90, 19);
            this.lblServerAddress.TabIndex = 6;
            this.lblServerAddress.Text = "Server address:";
            // 
            // lblSoftPath
            // 
            this.lblSoftPath.AutoSize = true;
            this.lblSoftPath.Location = new Point(353, 121);
            this.lblSoftPath.Name = "lblSoftPath";
            this.lblSoftPath.Size = new Size(83, 12);
            this.lblSoftPath.TabIndex = 7;
            this.lblSoftPath.Text = "Tax software path:";
            this.lblSoftPath.Visible = false;
            // 
            // txtMqServer
            // 
            this.txtMqServer.Font = new Font("Microsoft YaHei", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txtMqServer.ForeColor = Color.Black;
            this.txtMqServer.Location = new Point(158, 59);
            this.txtMqServer.Name = "txtMqServer";
            this.txtMqServer.Size = new Size(186, 25);
            this.txtMqServer.TabIndex = 8;
            // 
            // txtServerAddress
            // 
            this.txtServerAddress.Font = new Font("Microsoft YaHei", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txtServerAddress.ForeColor = Color.Black;
            this.txtServerAddress.Location = new Point(158, 86);
            this.txtServerAddress.Name = "txtServerAddress";
            this.txtServerAddress.Size = new Size(186, 25);
            this.txtServerAddress.TabIndex = 9;
            // 
            // txtSoftPath
            // 
            this.txtSoftPath.BackColor = Color.White;
            this.txtSoftPath.Location = new Point(250, 169);
            this.txtSoftPath.Name = "txtSoftPath";
            this.txtSoftPath.ReadOnly = true;
            this.txtSoftPath.Size = new Size(186, 21);
            this.txtSoftPath.TabIndex = 10;
            this.txtSoftPath.Visible = false;
            // 
            // btnMQTest
            // 
            this.btnMQTest.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnMQTest.DownImage = null;
            this.btnMQTest.FlatAppearance.BorderColor = Color.Gray;
            this.btnMQTest.FlatStyle = FlatStyle.Flat;
            this.btnMQTest.IsSelect = false;
            this.btnMQTest.Location = new Point(371, 60);
            this.btnMQTest.MoveImage = null;
            this.btnMQTest.Name = "btnMQTest";
            this.btnMQTest.NormalImage = null;
            this.btnMQTest.Size = new Size(50, 23);
            this.btnMQTest.TabIndex = 11;
            this.btnMQTest.Text = "Test";
            this.btnMQTest.UseVisualStyleBackColor = true;
            this.btnMQTest.Click += new EventHandler(this.btnMQTest_Click);
            // 
            // btnServerTest
            // 
            this.btnServerTest.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnServerTest.DownImage = null;
            this.btnServerTest.FlatAppearance.BorderColor = Color.Gray;
            this.btnServerTest.FlatStyle = FlatStyle.Flat;
            this.btnServerTest.IsSelect = false;
            this.btnServerTest.Location = new Point(371, 89);
            this.btnServerTest.MoveImage = null;
            this.btnServerTest.Name = "btnServerTest";
            this.btnServerTest.NormalImage = null;
            this.btnServerTest.Size = new Size(50, 23);
            this.btnServerTest.TabIndex = 12;
            this.btnServerTest.Text = "Test";
            this.btnServerTest.UseVisualStyleBackColor = true;
            this.btnServerTest.Click += new EventHandler(this.btnServerTest_Click);
            // 
            // btnSearchSoft
            // 
            this.btnSearchSoft.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSearchSoft.DownImage = null;
            this.btnSearchSoft.FlatAppearance.BorderColor = Color.Gray;
            this.btnSearchSoft.FlatStyle = FlatStyle.Flat;
            this.btnSearchSoft.IsSelect = false;
            this.btnSearchSoft.Location = new Point(371, 136);
            this.btnSearchSoft.MoveImage = null;
            this.btnSearchSoft.Name = "btnSearchSoft";
            this.btnSearchSoft.NormalImage = null;
            this.btnSearchSoft.Size = new Size(50, 23);
            this.btnSearchSoft.TabIndex = 13;
            this.btnSearchSoft.Text = "Search";
            this.btnSearchSoft.UseVisualStyleBackColor = true;
            this.btnSearchSoft.Visible = false;
            this.btnSearchSoft.Click += new EventHandler(this.btnSearchSoft_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSave.DownImage = null;
            this.btnSave.FlatAppearance.BorderColor = Color.Gray;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.IsSelect = false;
            this.btnSave.Location = new Point(162, 266);
            this.btnSave.MoveImage = null;
            this.btnSave.Name = "btnSave";
            this.btnSave.NormalImage = null;
            this.btnSave.Size = new Size(50, 23);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancal
            // 
            this.btnCancal.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnCancal.DownImage = null;
            this.btnCancal.FlatAppearance.BorderColor = Color.Gray;
            this.btnCancal.FlatStyle = FlatStyle.Flat;
            this.btnCancal.IsSelect = false;
            this.btnCancal.Location = new Point(235, 266);
            this.btnCancal.MoveImage = null;
            this.btnCancal.Name = "btnCancal";
            this.btnCancal.NormalImage = null;
            this.btnCancal.Size = new Size(50, 23);
            this.btnCancal.TabIndex = 15;
            this.btnCancal.Text = "Cancel";
            this.btnCancal.UseVisualStyleBackColor = true;
            this.btnCancal.Click += new EventHandler(this.btnCancal_Click);
            // 
            // lblStyle
            // 
            this.lblStyle.AutoSize = true;
            this.lblStyle.Font = new Font("Microsoft YaHei", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblStyle.Location = new Point(280, 200);
            this.lblStyle.Name = "lblStyle";
            this.lblStyle.Size = new Size(90, 19);
            this.lblStyle.TabIndex = 16;
            this.lblStyle.Text = "Style:";
            this.lblStyle.Visible = false;
            // 
            // cboStyle
            // 
            this.cboStyle.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboStyle.FlatStyle = FlatStyle.Flat;
            this.cboStyle.FormattingEnabled = true;
            this.cboStyle.Items.AddRange(new object[]
            {
                "Style 1",
                "Style 2"
            });
            this.cboStyle.Location = new Point(313, 196);
            this.cboStyle.Name = "cboStyle";
            this.cboStyle.Size = new Size(121, 20);
            this.cboStyle.TabIndex = 17;
            this.cboStyle.Visible = false;
            // 
            // iisTopMost
            // 
            this.iisTopMost.AutoSize = true;
            this.iisTopMost.Font = new Font("Microsoft YaHei", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.iisTopMost.ForeColor = Color.Black;
            this.iisTopMost.Location = new Point(44, 116);
            this.iisTopMost.Name = "iisTopMost";
            this.iisTopMost.Size = new Size(106, 23);
            this.iisTopMost.TabIndex = 18;
            this.iisTopMost.Text = "Always on top";
            this.iisTopMost.UseVisualStyleBackColor = true;
            // 
            // lblCurrent
            // 
            this.lblCurrent.AutoSize = true;
            this.lblCurrent.Font = new Font("Microsoft YaHei", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblCurrent.ForeColor = Color.Black;
            this.lblCurrent.Location = new Point(86, 200);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new Size(64, 19);
            this.lblCurrent.TabIndex = 19;
            this.lblCurrent.Text = "Current version:";
            // 
            // lblNew
            // 
            this.lblNew.AutoSize = true;
            this.lblNew.Font = new Font("Microsoft YaHei", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblNew.ForeColor = Color.DodgerBlue;
            this.lblNew.Location = new Point(86, 234);
            this.lblNew.Name = "lblNew";
            this.lblNew.Size = new Size(64, 19);
            this.lblNew.TabIndex = 20;
            this.lblNew.Text = "Latest version:";
            // 
            // lblCurrentVersion
            // 
            this.lblCurrentVersion.AutoSize = true;
            this.lblCurrentVersion.Font = new Font("Microsoft YaHei", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblCurrentVersion.ForeColor = Color.Black;
            this.lblCurrentVersion.Location = new Point(158, 200);
            this.lblCurrentVersion.Name = "lblCurrentVersion";
            this.lblCurrentVersion.Size = new Size(0, 19);
            this.lblCurrentVersion.TabIndex = 21;
            // 
            // lblNewVersion
            // 
            this.lblNewVersion.AutoSize = true;
            this.lblNewVersion.Font = new Font("Microsoft YaHei", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblNewVersion.ForeColor = Color.DodgerBlue;
            this.lblNewVersion.Location = new Point(158, 234);
            this.lblNewVersion.Name = "lblNewVersion";
            this.lblNewVersion.Size = new Size(96, 19);
            this.lblNewVersion.TabIndex = 22;
            this.lblNewVersion.Text = "Checking...";
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = Color.DodgerBlue;
            this.btnUpdate.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnUpdate.DownImage = null;
            this.btnUpdate.FlatAppearance.BorderColor = Color.Gray;
            this.btnUpdate.FlatStyle = FlatStyle.Flat;
            this.btnUpdate.ForeColor = Color.White;
            this.btnUpdate.IsSelect = false;
            this.btnUpdate.Location = new Point(371, 234);
            this.btnUpdate.MoveImage = null;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.NormalImage = null;
            this.btnUpdate.Size = new Size(50, 23);
            this.btnUpdate.TabIndex = 23;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            // 
            // lblBasicSetting
            // 
            this.lblBasicSetting.AutoSize = true;
            this.lblBasicSetting.Font = new Font("Microsoft YaHei", 14f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblBasicSetting.ForeColor = Color.Black;
            this.lblBasicSetting.Location = new Point(12, 35);
            this.lblBasicSetting.Name = "lblBasicSetting";
            this.lblBasicSetting.Size = new Size(65, 19);
            this.lblBasicSetting.TabIndex = 24;
            this.lblBasicSetting.Text = "Settings";
            // 
            // lblVersionInfo
            // 
            this.lblVersionInfo.AutoSize = true;
            this.lblVersionInfo.Font = new Font("Microsoft YaHei", 14f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblVersionInfo.ForeColor = Color.Black;
            this.lblVersionInfo.Location = new Point(12, 173);
            this.lblVersionInfo.Name = "lblVersionInfo";
            this.lblVersionInfo.Size = new Size(65, 19);
            this.lblVersionInfo.TabIndex = 25;
            this.lblVersionInfo.Text = "Version";
            // 
            // lblSerialNum
            // 
            this.lblSerialNum.AutoSize = true;
            this.lblSerialNum.Font = new Font("Microsoft YaHei", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblSerialNum.ForeColor = Color.Black;
            this.lblSerialNum.Location = new Point(70, 142);
            this.lblSerialNum.Name = "lblSerialNum";
            this.lblSerialNum.Size = new Size(82, 19);
            this.lblSerialNum.TabIndex = 26;
            this.lblSerialNum.Text = "Serial number:";
            // 
            // txtSerialNum
            // 
            this.txtSerialNum.AutoSize = true;
            this.txtSerialNum.Font = new Font("Microsoft YaHei", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txtSerialNum.ForeColor = Color.Black;
            this.txtSerialNum.Location = new Point(154, 142);
            this.txtSerialNum.Name = "txtSerialNum";
            this.txtSerialNum.Size = new Size(0, 19);
            this.txtSerialNum.TabIndex = 27;
            // 
            // iisAutoRun
            // 
            this.iisAutoRun.AutoSize = true;
            this.iisAutoRun.Font = new Font("Microsoft YaHei", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.iisAutoRun.ForeColor = Color.Black;
            this.iisAutoRun.Location = new Point(158, 116);
            this.iisAutoRun.Name = "iisAutoRun";
            this.iisAutoRun.Size = new Size(145, 23);
            this.iisAutoRun.TabIndex = 28;
            this.iisAutoRun.Text = "Start with Windows";
            this.iisAutoRun.UseVisualStyleBackColor = true;
            // 
            // FrmSet
            // 
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(446, 307);
            this.Controls.Add(this.iisAutoRun);
            this.Controls.Add(this.txtSerialNum);
            this.Controls.Add(this.lblSerialNum);
            this.Controls.Add(this.lblVersionInfo);
            this.Controls.Add(this.lblBasicSetting);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.lblNewVersion);
            this.Controls.Add(this.lblCurrentVersion);
            this.Controls.Add(this.lblNew);
            this.Controls.Add(this.lblCurrent);
            this.Controls.Add(this.iisTopMost);
            this.Controls.Add(this.cboStyle);
            this.Controls.Add(this.lblStyle);
            this.Controls.Add(this.btnCancal);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnSearchSoft);
            this.Controls.Add(this.btnServerTest);
            this.Controls.Add(this.btnMQTest);
            this.Controls.Add(this.txtSoftPath);
            this.Controls.Add(this.txtServerAddress);
            this.Controls.Add(this.txtMqServer);
            this.Controls.Add(this.lblSoftPath);
            this.Controls.Add(this.lblServerAddress);
            this.Controls.Add(this.lblMqServer);
            this.Controls.Add(this.gpTitle);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "FrmSet";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.Load += new EventHandler(this.FrmSet_Load);
            this.gpTitle.ResumeLayout(false);
            this.gpTitle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Fills the controls from the INI settings, then starts the version check last so the
        /// current-version label is set before the query runs.
        /// </summary>
        private void FrmSet_Load(object sender, EventArgs e)
        {
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(this.btnClose);
            this.txtMqServer.Text = IniHelper.NetOptionIni.MQAddress.Split(new char[]
            {
                '/'
            })[2];
            this.txtServerAddress.Text = IniHelper.NetOptionIni.ServerAddress.Split(new char[]
            {
                '/'
            })[2];
            this.txtSoftPath.Text = ClientIniHelper.SysInfoIni.TaxSoftPath;
            this.txtSerialNum.Text = ClientConstant.UkeySerialNumber;
            // Any value other than exactly "1" leaves the box unchecked.
            if (ClientIniHelper.SysInfoIni.Topmost == "1")
            {
                this.iisTopMost.Checked = true;
            }
            else
            {
                this.iisTopMost.Checked = false;
            }
            this.iisAutoRun.Checked = ClientIniHelper.SysInfoIni.AutoRun;
            this.CheckVersion();
        }

        /// <summary>
        /// Reads the installed version from Config/Main.xml and shows it right away. It then asks
        /// the update service for the latest version on a pool thread, so the dialog stays
        /// responsive while the query runs.
        /// </summary>
        private void CheckVersion()
        {
            string mainid = "";
            XmlDocument xmlDocument = new XmlDocument();
            // With a null resolver, external DTDs and entities in the file are not fetched.
            xmlDocument.XmlResolver = null;
            xmlDocument.Load(SysConstant.DirectoryCurrent + "Config/Main.xml");
            // Requires at least one mainid element; otherwise indexer [0] yields null and
            // InnerText throws.
            mainid = xmlDocument.GetElementsByTagName("mainid")[0].InnerText;
            this.lblCurrentVersion.Text = mainid;
            string _message = "";
            List<UpdateInfo> updatefileList = null;
            MethodInvoker methodInvoker = delegate
            {
                // If the call returns false, the delegate does nothing and the label keeps its
                // initial text.
                if (ServiceHelper.GetUpdateService("01", mainid, ref updatefileList, ref _message))
                {
                    string newVersion = string.Empty;
                    // An empty or null list means nothing newer exists, so the current version is
                    // shown. btnUpdate_Click then sees equal texts and reports "up to date".
                    if (updatefileList != null && updatefileList.Count > 0)
                    {
                        newVersion = updatefileList[0].Version;
                    }
                    else
                    {
                        newVersion = mainid;
                    }
                    // The delegate runs on a pool thread, so the label update is marshalled back
                    // to the UI thread through Invoke.
                    if (this.InvokeRequired)
                    {
                        MethodInvoker method = delegate
                        {
                            this.lblNewVersion.Text = newVersion;
                        };
                        base.Invoke(method);
                    }
                    else
                    {
                        this.lblNewVersion.Text = newVersion;
                    }
                }
            };
            // Fire-and-forget: EndInvoke is never called, and an exception inside the delegate
            // does not reach this method.
            methodInvoker.BeginInvoke(null, null);
        }

        /// <summary>
        /// Returns true only if a TCP connect to ip:port completes. A bad port string or a refused
        /// or unreachable host is caught and returns false. The 500 ms timeouts govern send and
        /// receive; Connect itself is not bounded by them.
        /// </summary>
        public bool ConnectionTest(string ip, string port)
        {
            bool result;
            try
            {
                TcpClient tcpClient = new TcpClient();
                tcpClient.ReceiveTimeout = 500;
                tcpClient.SendTimeout = 500;
                tcpClient.Connect(ip, int.Parse(port));
                tcpClient.Close();
                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        private void btnMQTest_Click(object sender, EventArgs e)
        {
            MethodInvoker methodInvoker = delegate
            {
                char[] separator = new char[]
                {
                    ':'
                };
                // Expects "host:port". Text without a colon gives a one-element array, so index
                // [1] throws before ConnectionTest is reached.
                string ip = this.txtMqServer.Text.Split(separator)[0];
                if (this.ConnectionTest(ip, this.txtMqServer.Text.Split(separator)[1]))
                {
                    // FrmTip is shown through Invoke so the tip is created on the UI thread, not
                    // on the pool thread.
                    base.Invoke(new MethodInvoker(() => FrmTip.Show("提示", "连接成功", TipType.None)));
                }
                else
                {
                    base.Invoke(new MethodInvoker(() => FrmTip.Show("提示", "连接失败", TipType.None)));
                }
            };
            methodInvoker.BeginInvoke(null, null);
        }

        /// <summary>
        /// Same pattern as btnMQTest_Click, applied to the server address field.
        /// </summary>
        private void btnServerTest_Click(object sender, EventArgs e)
        {
            MethodInvoker methodInvoker = delegate
            {
                char[] separator = new char[]
                {
                    ':'
                };
                string ip = this.txtServerAddress.Text.Split(separator)[0];
                if (this.ConnectionTest(ip, this.txtServerAddress.Text.Split(separator)[1]))
                {
                    base.Invoke(new MethodInvoker(() => FrmTip.Show("提示", "连接成功", TipType.None)));
                }
                else
                {
                    base.Invoke(new MethodInvoker(() => FrmTip.Show("提示", "连接失败", TipType.None)));
                }
            };
            methodInvoker.BeginInvoke(null, null);
        }

        private void btnSearchSoft_Click(object sender, EventArgs e)
        {
            // If any paths are found, the user picks one in a modal dialog; otherwise a tip asks
            // for manual entry.
            List<string> allObrabexPath = ScanTaxSoft.GetAllObrabexPath();
            if (allObrabexPath.Count > 0)
            {
                FrmTaxSoftSelect frmTaxSoftSelect = new FrmTaxSoftSelect(allObrabexPath, false);
                frmTaxSoftSelect.ShowDialog(this);
                // Whatever selectsoftPath holds after the dialog closes replaces the field,
                // including when nothing was picked.
                this.txtSoftPath.Text = frmTaxSoftSelect.selectsoftPath;
            }
            else
            {
                FrmTip.Show("提示", "没有搜到税务软件，请手动输入", TipType.None);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnCancal_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            IniHelper.NetOptionIni.MQAddress = string.Format("tcp://{0}", this.txtMqServer.Text);
            IniHelper.NetOptionIni.ServerAddress = string.Format("http://{0}", this.txtServerAddress.Text);
            ClientIniHelper.SysInfoIni.TaxSoftPath = this.txtSoftPath.Text;
            // Also updates the in-memory value, so later code in this session sees the new path
            // without re-reading the INI.
            ClientConstant.TaxSoftPath = this.txtSoftPath.Text;
            if (this.iisTopMost.Checked)
            {
                ClientIniHelper.SysInfoIni.Topmost = "1";
            }
            else
            {
                ClientIniHelper.SysInfoIni.Topmost = "0";
            }
            if (this.iisAutoRun.Checked)
            {
                ClientIniHelper.SysInfoIni.AutoRun = true;
                // Adds or removes the startup entry named "NSRClient" that points to the main
                // executable in the current directory.
                CommonMethod.RegistrySet.SetAutoRun("NSRClient", SysConstant.DirectoryCurrent + ClientConstant.MainFileName, null, true);
            }
            else
            {
                ClientIniHelper.SysInfoIni.AutoRun = false;
                CommonMethod.RegistrySet.SetAutoRun("NSRClient", SysConstant.DirectoryCurrent + ClientConstant.MainFileName, null, false);
            }
            // The dialog stays open after saving; the tip tells the user the settings take effect
            // after a restart.
            FrmTip.Show("提示", "设置完成，重启后生效", TipType.None);
        }

        private void gpTitle_MouseMove(object sender, MouseEventArgs e)
        {
            FormMethod.MoveForm(base.Handle);
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Compares the displayed texts only. While the check is still pending, "Checking..."
            // differs from the current version, so BeginUpdater runs and performs its own query.
            if (this.lblNewVersion.Text == this.lblCurrentVersion.Text)
            {
                FrmTip.Show("提示", "当前已是最新版本", TipType.None);
            }
            else
            {
                BeginUpdater();
            }
        }

        /// <summary>
        /// Repeats the version query synchronously on the UI thread. When packages exist, it builds
        /// the updater arguments and starts NSRUpdate.exe, either right away or after confirmation.
        /// Nothing happens if the query fails or returns no packages.
        /// </summary>
        private static void BeginUpdater()
        {
            string mainid = "";
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;
            xmlDocument.Load(SysConstant.DirectoryCurrent + "Config/Main.xml");
            mainid = xmlDocument.GetElementsByTagName("mainid")[0].InnerText;
            string newVersion = "";
            string message = "";
            List<UpdateInfo> updatefileList = null;
            if (ServiceHelper.GetUpdateService("01", mainid, ref updatefileList, ref message))
            {
                if (updatefileList != null && updatefileList.Count > 0)
                {
                    // Any previous BackPKG directory under the base directory is deleted
                    // recursively before the new update starts.
                    string path = AppDomain.CurrentDomain.BaseDirectory + "BackPKG";
                    if (Directory.Exists(path))
                    {
                        Directory.Delete(path, true);
                    }
                    newVersion = updatefileList[0].Version;
                    string pkgPaths = "";
                    string pkgNames = "";
                    bool force = false;
                    foreach (UpdateInfo current in updatefileList)
                    {
                        // For example, packages a.zip at /p1/ and b.zip at /p2/ give
                        // "/p1/a.zip&/p2/b.zip&" and "a.zip&b.zip&". The trailing '&' is trimmed
                        // before the values are passed.
                        pkgPaths = pkgPaths + current.Pkgpath + current.Pkgname + "&";
                        pkgNames = pkgNames + current.Pkgname + "&";
                        // A single package with Force "1" makes the whole update mandatory and
                        // skips the prompt.
                        if (current.Force == "1")
                        {
                            force = true;
                        }
                    }
                    if (force)
                    {
                        Process process = new Process();
                        string fileName = SysConstant.DirectoryCurrent + "NSRUpdate.exe";
                        // The updater receives four arguments in order: main executable path, new
                        // version, package names and package paths.
                        string arguments = string.Concat(new string[]
                        {
                            QuoteArgument(SysConstant.DirectoryCurrent + ClientConstant.MainFileName),
                            " ",
                            QuoteArgument(newVersion),
                            " ",
                            QuoteArgument(pkgNames.Trim(new char[]
                            {
                                '&'
                            })),
                            " ",
                            QuoteArgument(pkgPaths.Trim(new char[]
                            {
                                '&'
                            }))
                        });
                        process.StartInfo = new ProcessStartInfo(fileName, arguments);
                        process.Start();
                        // Ends this process at once, without the normal form-closing sequence.
                        Environment.Exit(0);
                    }
                    else if (FrmTipForYesNo.Show("提示", "有可用的更新,是否立即更新", TipType.None) == DialogResult.Yes)
                    {
                        Process process2 = new Process();
                        string fileName2 = SysConstant.DirectoryCurrent + "NSRUpdate.exe";
                        string arguments2 = string.Concat(new string[]
                        {
                            QuoteArgument(SysConstant.DirectoryCurrent + ClientConstant.MainFileName),
                            " ",
                            QuoteArgument(newVersion),
                            " ",
                            QuoteArgument(pkgNames.Trim(new char[]
                            {
                                '&'
                            })),
                            " ",
                            QuoteArgument(pkgPaths.Trim(new char[]
                            {
                                '&'
                            }))
                        });
                        process2.StartInfo = new ProcessStartInfo(fileName2, arguments2);
                        process2.Start();
                        Environment.Exit(0);
                    }
                }
            }
        }

        /// <summary>
        /// Quotes one argument using the backslash-and-quote rules of the Windows command-line
        /// parser. Example: C:\My App\ becomes "C:\My App\\", and a\"b becomes "a\\\"b".
        /// </summary>
        private static string QuoteArgument(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                // An empty value becomes a pair of quotes, so it still takes up its position in
                // the argument list.
                return "\"\"";
            }
            if (value.IndexOfAny(new char[] { ' ', '\t', '\n', '\v', '"' }) < 0)
            {
                return value;
            }
            StringBuilder sb = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in value)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                // Backslashes are buffered and written out only once the next character is known.
                // Before a quote they are doubled and one more backslash escapes the quote itself;
                // before any other character they stay as they are.
                sb.Append('\\', c == '"' ? backslashes * 2 + 1 : backslashes);
                backslashes = 0;
                sb.Append(c);
            }
            // Trailing backslashes are doubled so that the closing quote is not read as escaped.
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }
    }
}
