namespace NSRClientForm
{
    using Obrabex.Library.Control;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using System.Windows.Forms;
    using NSRClientForm.Properties;

    public class FrmTipPGJ : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmTipPGJ));
            this.btn_close = new ButtonExt();
            this.pn_Top = new Panel();
            this.lb_email = new Label();
            this.pb_logo = new PictureBox();
            this.btn_open = new ButtonExt();
            this.panel2 = new Panel();
            this.panel1 = new Panel();
            this.pn_Top.SuspendLayout();
            ((ISupportInitialize)this.pb_logo).BeginInit();
            this.panel2.SuspendLayout();
            base.SuspendLayout();
            this.btn_close.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_close.DownImage = null;
            this.btn_close.FlatAppearance.BorderColor = Color.Gray;
            this.btn_close.FlatStyle = FlatStyle.Flat;
            this.btn_close.Font = new Font("微软雅黑", 10f);
            this.btn_close.IsSelect = false;
            this.btn_close.Location = new Point(0x197, 11);
            this.btn_close.MoveImage = null;
            this.btn_close.Name = "btn_close";
            this.btn_close.NormalImage = null;
            this.btn_close.Size = new Size(0x65, 0x23);
            this.btn_close.TabIndex = 1;
            this.btn_close.Text = "关闭";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new EventHandler(this.btnClose_Click);
            this.pn_Top.BackColor = Color.White;
            this.pn_Top.Controls.Add(this.lb_email);
            this.pn_Top.Controls.Add(this.pb_logo);
            this.pn_Top.Dock = DockStyle.Top;
            this.pn_Top.Location = new Point(0, 0);
            this.pn_Top.Name = "pn_Top";
            this.pn_Top.Size = new Size(520, 0x75);
            this.pn_Top.TabIndex = 3;
            this.lb_email.AutoSize = true;
            this.lb_email.Location = new Point(0x69, 0x13);
            this.lb_email.Name = "lb_email";
            this.lb_email.Size = new Size(0x11f, 0x2a);
            this.lb_email.TabIndex = 1;
            this.lb_email.Text = "很抱歉，由于证件类型中包含外国护照，因此不能使用此客户端。";
            this.pb_logo.BackgroundImage = Resources.error1;
            this.pb_logo.BackgroundImageLayout = ImageLayout.Stretch;
            this.pb_logo.Location = new Point(0x11, 0x11);
            this.pb_logo.Name = "pb_logo";
            this.pb_logo.Size = new Size(50, 50);
            this.pb_logo.TabIndex = 0;
            this.pb_logo.TabStop = false;
            this.btn_open.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_open.DownImage = null;
            this.btn_open.FlatAppearance.BorderColor = Color.Gray;
            this.btn_open.FlatStyle = FlatStyle.Flat;
            this.btn_open.Font = new Font("微软雅黑", 10f);
            this.btn_open.IsSelect = false;
            this.btn_open.Location = new Point(0x117, 11);
            this.btn_open.MoveImage = null;
            this.btn_open.Name = "btn_open";
            this.btn_open.NormalImage = null;
            this.btn_open.Size = new Size(0x65, 0x23);
            this.btn_open.TabIndex = 4;
            this.btn_open.Text = "操作说明";
            this.btn_open.UseVisualStyleBackColor = true;
            this.btn_open.Click += new EventHandler(this.btnDownload_Click);
            this.panel2.Controls.Add(this.btn_open);
            this.panel2.Controls.Add(this.btn_close);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0x75);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(520, 0x3e);
            this.panel2.TabIndex = 6;
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0xb3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(520, 0);
            this.panel1.TabIndex = 7;
            base.AutoScaleDimensions = new SizeF(7f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(520, 0xb3);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.pn_Top);
            base.Font = new Font("微软雅黑", 10f);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmTipPGJ";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " ";
            base.TopMost = true;
            this.pn_Top.ResumeLayout(false);
            this.pn_Top.PerformLayout();
            ((ISupportInitialize)this.pb_logo).EndInit();
            this.panel2.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmTipPGJ()
        {
            this.InitializeComponent();
            this.initBtnImage();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initBtnImage()
        {
            this.btn_open.NormalImage = Obrabex.Library.Control.Properties.Resources.button_normarl;
            this.btn_open.MoveImage = Obrabex.Library.Control.Properties.Resources.button_move;
            this.btn_open.DownImage = Obrabex.Library.Control.Properties.Resources.button_down;
            this.btn_close.NormalImage = Obrabex.Library.Control.Properties.Resources.button_normarl;
            this.btn_close.MoveImage = Obrabex.Library.Control.Properties.Resources.button_move;
            this.btn_close.DownImage = Obrabex.Library.Control.Properties.Resources.button_down;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDownload_Click(object sender, EventArgs e)
        {
            Process.Start("https://xxx");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private ButtonExt btn_close;
        private ButtonExt btn_open;
        private IContainer components = null;
        private Label lb_email;
        private Panel panel1;
        private Panel panel2;
        private PictureBox pb_logo;
        private Panel pn_Top;
    }
}
