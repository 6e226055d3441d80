/*
 * A borderless modal dialog collects a taxpayer identifier and name, validates them, and registers
 * the taxpayer through NsrManage. It then fetches a value from ServiceHelper and passes it to
 * UpdateTime with the current time. On success it copies both inputs into its public fields and
 * returns DialogResult.OK, so callers should read those fields only after an OK result.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using MessageCenter;
using Obrabex.Library.Control;
using NSRClientGlobal;
using NSRClientCore;
using ServerCommunication;

namespace NSRClientForm
{
    public class FrmTaxRecord : Form
    {
        #region 字段

        /// <summary>
        /// Filled only after a successful save. On cancel it keeps its initial empty string.
        /// </summary>
        public string nsrsbh = string.Empty;
        public string nsrmc = string.Empty;
        #endregion

        #region 控件
        private System.ComponentModel.IContainer components = null;
        private Panel panelTop;
        private Panel panelBottom;
        private Panel panelLeft;
        private Panel panelRight;
        private Panel panelTitle;
        private Label lblTitle;
        private ButtonExt btnClose;
        private ButtonExt btnSave;
        private Label lblNsrsbh;
        private TextBox txtNsrsbh;
        private TextBox txtNsrmc;
        private Label lblNsrmc;
        #endregion

        #region 构造函数
        public FrmTaxRecord()
        {
            InitializeComponent();

            // These replace the null images set in InitializeComponent. Image.FromFile throws if a
            // file is missing, so construction would fail.
            btnClose.NormalImage = Image.FromFile(SysConstant.ImgDirectory + "/标头关闭按钮一.png");
            btnClose.MoveImage = Image.FromFile(SysConstant.ImgDirectory + "/标头关闭按钮二.png");
            btnClose.DownImage = Image.FromFile(SysConstant.ImgDirectory + "/标头关闭按钮三.png");            
         }

        #endregion 

        #region 事件
        /// <summary>
        /// 保存数据事件
        /// </summary>
        private void btnSave_Click(object e, EventArgs o)
        {
            if (string.IsNullOrEmpty(txtNsrsbh.Text))
            {
                Obrabex.Library.Control.FrmTip.Show("提示", "请输入纳税人识别号", TipType.Warning);
                return;
            }
            // Accepted lengths are 15 to 20 inclusive. For example, 14 characters is rejected and
            // 20 is accepted.
            if (txtNsrsbh.Text.Length < 15)
            {
                Obrabex.Library.Control.FrmTip.Show("提示", "纳税人识别号不能少于" + 15 + "个字符！", TipType.Warning);
                return;
            }
            else if (txtNsrsbh.Text.Length > 20)
            {
                Obrabex.Library.Control.FrmTip.Show("提示", "纳税人识别号不能填写超过" + 20 + "个字符！", TipType.Warning);
                return;
            }
            // Doubling single quotes keeps the filter expression valid for input containing a
            // quote. The duplicate check is skipped when Nsrlist is null.
            if (ClientConstant.Nsrlist != null && ClientConstant.Nsrlist.Select(ClientConstant.nsrsbhcol + "='" + txtNsrsbh.Text.Replace("'", "''") + "'").Length > 0)
            {
                Obrabex.Library.Control.FrmTip.Show("提示", "本地已存在该纳税人识别号，请重新确认！", TipType.Warning);
                return;
            }
            if (string.IsNullOrEmpty(txtNsrmc.Text))
            {
                Obrabex.Library.Control.FrmTip.Show("提示", "请输入纳税人名称", TipType.Warning);
                return;
            }
            NsrManage manage = new NsrManage();

            string starttime = string.Empty;
            string endtime = string.Empty;
            // The tip is shown before AddNsr runs.
            Obrabex.Library.Control.FrmTip.Show("提示", "纳税人信息正在处理，稍等片刻", TipType.Warning);
            manage.AddNsr(txtNsrsbh.Text, txtNsrmc.Text);

            string lsh = string.Empty;
            // Both lsh and starttime are filled by reference. Only lsh is passed on, together with
            // the local current time.
            ServiceHelper.GetselectFW_SYSTEM_BASEService(ref lsh, ref starttime);
            manage.UpdateTime(System.DateTime.Now, lsh);

            nsrsbh = txtNsrsbh.Text;
            nsrmc = txtNsrmc.Text;
            // For a form shown with ShowDialog, setting DialogResult closes it, so no Close call
            // is needed here.
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// 关闭
        /// </summary>
        private void btnClose_Click(object e, EventArgs o)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 窗体跟随鼠标
        /// </summary>
        private void panelTitle_MouseMove(object e, MouseEventArgs o)
        {
            // With FormBorderStyle None, dragging the title panel is how the window is moved.
            FormMethod.MoveForm(this.Handle);
        }
        #endregion

        #region 设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The four 1-pixel docked panels draw the window's coloured border.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTaxRecord));
            this.panelTop = new Panel();
            this.panelBottom = new Panel();
            this.panelLeft = new Panel();
            this.panelRight = new Panel();
            this.panelTitle = new Panel();
            this.lblTitle = new Label();
            this.btnClose = new ButtonExt();
            this.btnSave = new ButtonExt();
            this.lblNsrsbh = new Label();
            this.txtNsrsbh = new TextBox();
            this.txtNsrmc = new TextBox();
            this.lblNsrmc = new Label();
            this.panelTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.BackColor = Color.FromArgb(144, 208, 255);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Location = new Point(0, 0);
            this.panelTop.Margin = new Padding(0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new Size(342, 1);
            this.panelTop.TabIndex = 16;
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = Color.FromArgb(144, 208, 255);
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Location = new Point(0, 178);
            this.panelBottom.Margin = new Padding(0);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new Size(342, 1);
            this.panelBottom.TabIndex = 17;
            // 
            // panelLeft
            // 
            this.panelLeft.BackColor = Color.FromArgb(144, 208, 255);
            this.panelLeft.Dock = DockStyle.Left;
            this.panelLeft.Location = new Point(0, 1);
            this.panelLeft.Margin = new Padding(0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new Size(1, 177);
            this.panelLeft.TabIndex = 18;
            // 
            // panelRight
            // 
            this.panelRight.BackColor = Color.FromArgb(144, 208, 255);
            this.panelRight.Dock = DockStyle.Right;
            this.panelRight.Location = new Point(341, 1);
            this.panelRight.Margin = new Padding(0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new Size(1, 177);
            this.panelRight.TabIndex = 19;
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = Color.FromArgb(53, 131, 193);
            this.panelTitle.Controls.Add(this.lblTitle);
            this.panelTitle.Controls.Add(this.btnClose);
            this.panelTitle.Dock = DockStyle.Top;
            this.panelTitle.Location = new Point(1, 1);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new Size(340, 27);
            this.panelTitle.TabIndex = 20;
            this.panelTitle.MouseMove += new MouseEventHandler(this.panelTitle_MouseMove);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Location = new Point(13, 7);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(101, 12);
            this.lblTitle.TabIndex = 7;
            this.lblTitle.Text = "Taxpayer record";
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnClose.DownImage = null;
            this.btnClose.FlatAppearance.BorderColor = Color.Gray;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.IsSelect = false;
            this.btnClose.Location = new Point(311, -1);
            this.btnClose.Margin = new Padding(0);
            this.btnClose.MoveImage = null;
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalImage = null;
            this.btnClose.Size = new Size(30, 27);
            this.btnClose.TabIndex = 6;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSave.DownImage = null;
            this.btnSave.FlatAppearance.BorderColor = Color.Gray;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.IsSelect = false;
            this.btnSave.Location = new Point(134, 126);
            this.btnSave.MoveImage = null;
            this.btnSave.Name = "btnSave";
            this.btnSave.NormalImage = null;
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // lblNsrsbh
            // 
            this.lblNsrsbh.AutoSize = true;
            this.lblNsrsbh.Location = new Point(52, 63);
            this.lblNsrsbh.Name = "lblNsrsbh";
            this.lblNsrsbh.Size = new Size(35, 12);
            this.lblNsrsbh.TabIndex = 22;
            this.lblNsrsbh.Text = "Tax ID";
            // 
            // txtNsrsbh
            // 
            this.txtNsrsbh.Location = new Point(93, 60);
            this.txtNsrsbh.Name = "txtNsrsbh";
            this.txtNsrsbh.Size = new Size(234, 21);
            this.txtNsrsbh.TabIndex = 23;
            // 
            // txtNsrmc
            // 
            this.txtNsrmc.Location = new Point(93, 87);
            this.txtNsrmc.Name = "txtNsrmc";
            this.txtNsrmc.Size = new Size(234, 21);
            this.txtNsrmc.TabIndex = 25;
            // 
            // lblNsrmc
            // 
            this.lblNsrmc.AutoSize = true;
            this.lblNsrmc.Location = new Point(28, 90);
            this.lblNsrmc.Name = "lblNsrmc";
            this.lblNsrmc.Size = new Size(59, 12);
            this.lblNsrmc.TabIndex = 24;
            this.lblNsrmc.Text = "Taxpayer name";
            // 
            // FrmTaxRecord
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(342, 179);
            this.Controls.Add(this.txtNsrmc);
            this.Controls.Add(this.lblNsrmc);
            this.Controls.Add(this.txtNsrsbh);
            this.Controls.Add(this.lblNsrsbh);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panelTitle);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "FrmTaxRecord";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Taxpayer record";
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
