/*
 * Panel with two entry points, each a picture box and a button sharing one click handler. Either
 * click replaces the work area through NotifyChangeWorkare: one opens a UCZXSP panel, the other a
 * UCWeb page at the configured Zbkt link with the taxpayer number as the sbh query value.
 */
using Obrabex.Library.Control;

namespace NSRClientUCForm
{
	public class UCZXKT : UCDecorator
	{
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Label label1;

		private ButtonExt btn_ZXSP;

		private System.Windows.Forms.PictureBox pb_ZXSP;

		private System.Windows.Forms.PictureBox pb_ZBKT;

		private ButtonExt btn_ZBKT;

		private System.Windows.Forms.Label label2;

		public UCZXKT(UCBase uplevel)
			: base(uplevel)
		{
			InitializeComponent();
			// Skin images are set after InitializeComponent, which creates the picture boxes.
			pb_ZXSP.BackgroundImage = NorviNix.SkinAssistant.GetSkinInstance().ZXSP;
			pb_ZBKT.BackgroundImage = NorviNix.SkinAssistant.GetSkinInstance().ZBKT;
		}

		private void btn_ZXSP_Click(object sender, System.EventArgs e)
		{
			// Passing this as the uplevel panel gives UCZXSP a reference back to this panel.
			UCZXSP uCZXSP = new UCZXSP(this);
			NSRClientGlobal.MessageProcess.NotifyChangeWorkare(uCZXSP);
		}

		private void btn_ZBKTClick(object sender, System.EventArgs e)
		{
			// The query string is joined by plain concatenation, with no URL encoding.
			UCWeb ucwBank = new UCWeb(this, ClientIniHelper.WebLink.Zbkt+"?sbh="+ NSRClientGlobal.ClientConstant.NSRSBH);
			NSRClientGlobal.MessageProcess.NotifyChangeWorkare(ucwBank);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.btn_ZXSP = new ButtonExt();
			this.pb_ZXSP = new System.Windows.Forms.PictureBox();
			this.pb_ZBKT = new System.Windows.Forms.PictureBox();
			this.btn_ZBKT = new ButtonExt();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)this.pb_ZXSP).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pb_ZBKT).BeginInit();
			this.SuspendLayout();

			//label1
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label1.Location = new System.Drawing.Point(93, 250);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(224, 34);
			this.label1.TabIndex = 16;
			this.label1.Text = "实名认证的主管人员登录后可查看。";

			//btn_ZXSP
			this.btn_ZXSP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btn_ZXSP.DownImage = null;
			this.btn_ZXSP.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btn_ZXSP.FlatAppearance.BorderSize = 0;
			this.btn_ZXSP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_ZXSP.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.btn_ZXSP.IsSelect = false;
			this.btn_ZXSP.Location = new System.Drawing.Point(93, 206);
			this.btn_ZXSP.MoveImage = null;
			this.btn_ZXSP.Name = "btn_ZXSP";
			this.btn_ZXSP.NormalImage = null;
			this.btn_ZXSP.Size = new System.Drawing.Size(87, 27);
			this.btn_ZXSP.TabIndex = 14;
			this.btn_ZXSP.Text = "自办审批";
			this.btn_ZXSP.UseVisualStyleBackColor = true;
			this.btn_ZXSP.Click += new System.EventHandler(this.btn_ZXSP_Click);

			//pb_ZXSP
			this.pb_ZXSP.Location = new System.Drawing.Point(24, 197);
			this.pb_ZXSP.Margin = new System.Windows.Forms.Padding(0, 30, 0, 0);
			this.pb_ZXSP.Name = "pb_ZXSP";
			this.pb_ZXSP.Size = new System.Drawing.Size(50, 50);
			this.pb_ZXSP.TabIndex = 13;
			this.pb_ZXSP.TabStop = false;
			this.pb_ZXSP.Click += new System.EventHandler(this.btn_ZXSP_Click);

			//pb_ZBKT
			this.pb_ZBKT.Location = new System.Drawing.Point(24, 42);
			this.pb_ZBKT.Margin = new System.Windows.Forms.Padding(0, 30, 0, 0);
			this.pb_ZBKT.Name = "pb_ZBKT";
			this.pb_ZBKT.Size = new System.Drawing.Size(50, 50);
			this.pb_ZBKT.TabIndex = 13;
			this.pb_ZBKT.TabStop = false;
			this.pb_ZBKT.Click += new System.EventHandler(this.btn_ZBKTClick);

			//btn_ZBKT
			this.btn_ZBKT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btn_ZBKT.DownImage = null;
			this.btn_ZBKT.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btn_ZBKT.FlatAppearance.BorderSize = 0;
			this.btn_ZBKT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_ZBKT.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.btn_ZBKT.IsSelect = false;
			this.btn_ZBKT.Location = new System.Drawing.Point(93, 51);
			this.btn_ZBKT.MoveImage = null;
			this.btn_ZBKT.Name = "btn_ZBKT";
			this.btn_ZBKT.NormalImage = null;
			this.btn_ZBKT.Size = new System.Drawing.Size(87, 27);
			this.btn_ZBKT.TabIndex = 14;
			this.btn_ZBKT.Text = "自办审批";
			this.btn_ZBKT.UseVisualStyleBackColor = true;
			this.btn_ZBKT.Click += new System.EventHandler(this.btn_ZBKTClick);

			//label2
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label2.Location = new System.Drawing.Point(95, 95);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(236, 34);
			this.label2.TabIndex = 16;
			this.label2.Text = "财务负责人、法定代表人登录后可查看";

			//UCZXKT
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label2);
			this.Controls.Add(this.btn_ZBKT);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pb_ZBKT);
			this.Controls.Add(this.btn_ZXSP);
			this.Controls.Add(this.pb_ZXSP);
			this.Name = "UCZXKT";
			((System.ComponentModel.ISupportInitialize)this.pb_ZXSP).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pb_ZBKT).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
