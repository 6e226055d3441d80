using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using System;
using Obrabex.Library.Control;

namespace NSRClientForm
{
	partial class FrmDownloaderProcess : FrmBase
	{
		private global::System.ComponentModel.IContainer components;

		private global::l5lcwqce3wT9UDYKEo.gxWBVwW5JqaXip4jFd progressBar;

		private global::System.Windows.Forms.Panel panelTitle;

		private global::System.Windows.Forms.Label labelTitle;

		private global::System.Windows.Forms.Label labelTip;

		private global::System.Windows.Forms.Label labelProgress;

		private global::System.Windows.Forms.Label labelSpeed;

		private global::System.Windows.Forms.Label labelPercent;

		private global::NSRClientCore.Downloader downloader;

		private global::System.Threading.Thread downloadThread;

		private global::System.Diagnostics.Stopwatch stopwatch;

		private global::System.Int64 lastSize;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(global::System.Boolean disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		[global::System.Diagnostics.DebuggerStepThrough]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::NSRClientForm.FrmDownloaderProcess));
			this.progressBar = new global::l5lcwqce3wT9UDYKEo.gxWBVwW5JqaXip4jFd();
			this.panelTitle = new global::System.Windows.Forms.Panel();
			this.labelTitle = new global::System.Windows.Forms.Label();
			this.labelTip = new global::System.Windows.Forms.Label();
			this.labelProgress = new global::System.Windows.Forms.Label();
			this.labelSpeed = new global::System.Windows.Forms.Label();
			this.labelPercent = new global::System.Windows.Forms.Label();
			this.panelTitle.SuspendLayout();
			base.SuspendLayout();
			this.progressBar.BackColor = global::System.Drawing.Color.LightGray;
			this.progressBar.Location = new global::System.Drawing.Point(19, 107);
			this.progressBar.Maximum = 0;
			this.progressBar.Name = "progressBar1";
			this.progressBar.Size = new global::System.Drawing.Size(313, 27);
			this.progressBar.TabIndex = 0;
			this.panelTitle.BackColor = global::System.Drawing.Color.FromArgb(231, 237, 249);
			this.panelTitle.Controls.Add(this.labelTitle);
			this.panelTitle.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.panelTitle.Location = new global::System.Drawing.Point(1, 1);
			this.panelTitle.Name = "panel21";
			this.panelTitle.Size = new global::System.Drawing.Size(348, 30);
			this.panelTitle.TabIndex = 27;
			this.labelTitle.AutoSize = true;
			this.labelTitle.Font = new global::System.Drawing.Font("Arial", 14f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
			this.labelTitle.Location = new global::System.Drawing.Point(11, 5);
			this.labelTitle.Name = "label12";
			this.labelTitle.Size = new global::System.Drawing.Size(65, 20);
			this.labelTitle.TabIndex = 10;
			this.labelTitle.Text = "下载更新";
			this.labelTip.AutoSize = true;
			this.labelTip.Font = new global::System.Drawing.Font("Arial", 14f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
			this.labelTip.Location = new global::System.Drawing.Point(16, 50);
			this.labelTip.Name = "label1";
			this.labelTip.Size = new global::System.Drawing.Size(116, 20);
			this.labelTip.TabIndex = 28;
			this.labelTip.Text = "请等待更新完成";
			this.labelProgress.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
			this.labelProgress.AutoSize = true;
			this.labelProgress.Font = new global::System.Drawing.Font("Arial", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
			this.labelProgress.ForeColor = global::System.Drawing.Color.FromArgb(51, 51, 51);
			this.labelProgress.Location = new global::System.Drawing.Point(303, 87);
			this.labelProgress.Name = "label6";
			this.labelProgress.Size = new global::System.Drawing.Size(26, 17);
			this.labelProgress.TabIndex = 29;
			this.labelProgress.Text = "0.0";
			this.labelSpeed.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
			this.labelSpeed.AutoSize = true;
			this.labelSpeed.Font = new global::System.Drawing.Font("Arial", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
			this.labelSpeed.ForeColor = global::System.Drawing.Color.FromArgb(51, 51, 51);
			this.labelSpeed.Location = new global::System.Drawing.Point(247, 87);
			this.labelSpeed.Name = "label3";
			this.labelSpeed.Size = new global::System.Drawing.Size(43, 17);
			this.labelSpeed.TabIndex = 30;
			this.labelSpeed.Text = "(kb/s)";
			this.labelPercent.AutoSize = true;
			this.labelPercent.Font = new global::System.Drawing.Font("Arial", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
			this.labelPercent.ForeColor = global::System.Drawing.Color.FromArgb(51, 51, 51);
			this.labelPercent.Location = new global::System.Drawing.Point(290, 87);
			this.labelPercent.Name = "label2";
			this.labelPercent.Size = new global::System.Drawing.Size(13, 17);
			this.labelPercent.TabIndex = 31;
			this.labelPercent.Text = "%";
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = global::System.Drawing.Color.White;
			base.ClientSize = new global::System.Drawing.Size(350, 168);
			base.Controls.Add(this.labelPercent);
			base.Controls.Add(this.labelSpeed);
			base.Controls.Add(this.labelProgress);
			base.Controls.Add(this.labelTip);
			base.Controls.Add(this.panelTitle);
			base.Controls.Add(this.progressBar);
			this.DoubleBuffered = true;
			base.Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.Name = "FrmDownloaderProcess";
			base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "下载更新";
			base.Load += new global::System.EventHandler(this.FrmDownloaderProcess_Load);
			base.Shown += new global::System.EventHandler(this.FrmDownloaderProcess_Shown);
			base.Controls.SetChildIndex(this.progressBar, 0);
			base.Controls.SetChildIndex(this.panelTitle, 0);
			base.Controls.SetChildIndex(this.labelTip, 0);
			base.Controls.SetChildIndex(this.labelProgress, 0);
			base.Controls.SetChildIndex(this.labelSpeed, 0);
			base.Controls.SetChildIndex(this.labelPercent, 0);
			this.panelTitle.ResumeLayout(false);
			this.panelTitle.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
