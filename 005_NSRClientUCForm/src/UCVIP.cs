/*
 * Shows a VIP service panel: loading the control starts a background worker, which asks
 * ServiceHelper for the info text, a flag and the days remaining. The results are stored in
 * fields, and UpdateBarLable writes them to labels on the UI thread. A daily timer then counts the
 * days down. Clicking the customer-service label opens a dialog, and its choice picks which chat
 * window opens.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Obrabex.Library.Common;
using NSRClientGlobal;
using Obrabex.Library.Control;
using NSRClientCore;
using ServerCommunication;

namespace NSRClientUCForm
{
	//精致VIP
	public class UCVIP : UCDecorator
	{
		/// <summary>
		/// Days remaining, as parsed from the service reply; btnTimer_Tick lowers it by one on each
		/// tick.
		/// </summary>
		private int days;
		private string consumepack_bj;
		/// <summary>
		/// Info text from the service; it is shown in lblCPinfo, and the countdown starts only when
		/// it is non-empty.
		/// </summary>
		private string jsonstr;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblNsrsbhTitle;
		private System.Windows.Forms.Label lblNsrmcTitle;
		private System.Windows.Forms.Label lblnsrsbh;
		private System.Windows.Forms.Label lblnsrmc;
		private System.Windows.Forms.Label lblCPmanager;
		private System.Windows.Forms.Label lblCPinfo;
		private System.Windows.Forms.Label lblCPdays;
		private System.Windows.Forms.Label lbMsg2;
		private System.Windows.Forms.Label lblTitleDate;
		private System.Windows.Forms.Label lblNsrsbhTitle2;
		private System.Windows.Forms.Label kFeedbackbtn;
		private System.Windows.Forms.Label lbMsg;
		private System.Windows.Forms.Timer btnTimer;
		private System.ComponentModel.BackgroundWorker bgWork;
		private System.Windows.Forms.Label lblward;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public UCVIP(UCBase control)
			: base(control)
		{
			InitializeComponent();
			label2.Visible = false;
			lblCPmanager.Visible = false;
		}
		# region Event
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void lblToday_Click(object sender, EventArgs e)
		{
			UCApp ucapp = new UCApp();
			MessageProcess.NotifyChangeWorkare(ucapp);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UCVIP_Load(object sender, EventArgs e)
		{
			bgWork.RunWorkerAsync();
		}
		# endregion

		# region private Fun

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void bgWork_DoWork(object sender, DoWorkEventArgs e)
		{
			InitVipData();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitVipData()
		{
			try
			{
				string message = string.Empty;
				string dayRemaining = string.Empty;
				// The call fills jsonstr, consumepack_bj and dayRemaining through ref parameters.
				ServiceHelper.GetVipCodetService("JZ0008", ClientConstant.NSRSBH, ClientConstant.Nsrmc, "FWGX0012", ref  jsonstr, ref consumepack_bj, ref dayRemaining, ref message);

				// An empty reply leaves days unchanged, which is 0 on the first load; non-numeric
				// text makes int.Parse throw, and the catch rethrows it.
				if (!string.IsNullOrEmpty(dayRemaining))
					days = int.Parse(dayRemaining);
				// DoWork runs off the UI thread, so the label updates are marshalled through
				// Invoke.
				if (this.InvokeRequired)
				{
					MethodInvoker mi = new MethodInvoker(UpdateBarLable);
					this.Invoke(mi);
				}
				else
				{
					UpdateBarLable();
				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateBarLable()
		{
			lblward.Visible = false;
			lblCPinfo.Text = jsonstr;
			lblCPdays.Text = days.ToString() + "天";
			int nYear = 0;
			// For example, "2" gives the report-viewing text, while "0", an empty string or
			// non-numeric text gives the explanation text.
			if (int.TryParse(consumepack_bj, out nYear) && nYear > 0)
			{
				lblCPmanager.Text = "查看稽核报告";
			}
			else
			{
				lblCPmanager.Text = "什么是稽核报告";
			}

			if (!string.IsNullOrEmpty(jsonstr))
				this.btnTimer.Start();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnTimer_Tick(object sender, EventArgs e)
		{
			// The interval is 24*60*60*1000 = 86,400,000 ms, one day. Starting at 3, the ticks
			// show 2, 1 and 0, then the timer stops; starting at 0, one tick shows -1 and stops.
			days--;
			this.lblCPdays.Text = days.ToString() + "天";
			this.lblCPdays.Refresh();
			if (!(days > 0))
			{
				this.btnTimer.Stop();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void lblCPmanager_Click(object sender, EventArgs e)
		{
			// With one row in Nsrlist and Expireflag false, only the warning is shown.
			if (ClientConstant.Nsrlist.Rows.Count == 1 && !ClientConstant.Expireflag)
			{
				FrmTip.Show("消息提示", @"您尚未登录企业端，请登录企业端再操作！", TipType.Warning);
				return;
			}
			NSRClientForm.FrmCPinfo frmCPinfo = new NSRClientForm.FrmCPinfo();
			if (frmCPinfo.ShowDialog(this.FindForm()) == DialogResult.OK)
			{
				// A cplb of 0 opens chat with cpbh 1; any other value opens it with cpbh 2.
				if (frmCPinfo.cplb == 0)
				{
					NSRClientForm.ClientChatWin clw = new NSRClientForm.ClientChatWin();
					clw.cpbh = 1;
					clw.cpmc = "我的业务";
					clw.Show();
					clw.Activate();
					Obrabex.Library.Common.GCHandler.MemoryGC();
				}
				else
				{
					NSRClientForm.ClientChatWin clw = new NSRClientForm.ClientChatWin();
					clw.cpbh = 2;
					clw.cpmc = "智能辅税";
					clw.Show();
					clw.Activate();
					Obrabex.Library.Common.GCHandler.MemoryGC();
				}
			}
		}

		# endregion

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lbMsg2 = new System.Windows.Forms.Label();
			this.lblCPdays = new System.Windows.Forms.Label();
			this.lblCPinfo = new System.Windows.Forms.Label();
			this.lblCPmanager = new System.Windows.Forms.Label();
			this.lblnsrmc = new System.Windows.Forms.Label();
			this.lblnsrsbh = new System.Windows.Forms.Label();
			this.lblNsrmcTitle = new System.Windows.Forms.Label();
			this.lblNsrsbhTitle = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lblTitleDate = new System.Windows.Forms.Label();
			this.lblNsrsbhTitle2 = new System.Windows.Forms.Label();
			this.kFeedbackbtn = new System.Windows.Forms.Label();
			this.lbMsg = new System.Windows.Forms.Label();
			this.btnTimer = new System.Windows.Forms.Timer(this.components);
			this.bgWork = new System.ComponentModel.BackgroundWorker();
			this.lblward = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lbMsg2
			// 
			this.lbMsg2.AutoSize = true;
			this.lbMsg2.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lbMsg2.ForeColor = System.Drawing.Color.Black;
			this.lbMsg2.Location = new System.Drawing.Point(67, 295);
			this.lbMsg2.Name = "lbMsg2";
			this.lbMsg2.Size = new System.Drawing.Size(140, 30);
			this.lbMsg2.TabIndex = 18;
			this.lbMsg2.Text = "服务将于后天";
			// 
			// lblCPdays
			// 
			this.lblCPdays.AutoSize = true;
			this.lblCPdays.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblCPdays.ForeColor = System.Drawing.Color.Red;
			this.lblCPdays.Location = new System.Drawing.Point(167, 194);
			this.lblCPdays.Name = "lblCPdays";
			this.lblCPdays.Size = new System.Drawing.Size(0, 21);
			this.lblCPdays.TabIndex = 17;
			// 
			// lblCPinfo
			// 
			this.lblCPinfo.AutoSize = true;
			this.lblCPinfo.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblCPinfo.ForeColor = System.Drawing.Color.Black;
			this.lblCPinfo.Location = new System.Drawing.Point(211, 126);
			this.lblCPinfo.Name = "lblCPinfo";
			this.lblCPinfo.Size = new System.Drawing.Size(0, 30);
			this.lblCPinfo.TabIndex = 16;
			// 
			// lblCPmanager
			// 
			this.lblCPmanager.AutoSize = true;
			this.lblCPmanager.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblCPmanager.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(132)))), ((int)(((byte)(192)))));
			this.lblCPmanager.Location = new System.Drawing.Point(179, 74);
			this.lblCPmanager.Name = "lblCPmanager";
			this.lblCPmanager.Size = new System.Drawing.Size(0, 30);
			this.lblCPmanager.TabIndex = 15;
			// 
			// lblnsrmc
			// 
			this.lblnsrmc.AutoSize = true;
			this.lblnsrmc.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblnsrmc.Location = new System.Drawing.Point(14, 259);
			this.lblnsrmc.Name = "lblnsrmc";
			this.lblnsrmc.Size = new System.Drawing.Size(138, 21);
			this.lblnsrmc.TabIndex = 14;
			this.lblnsrmc.Text = "企业名称：--";
			// 
			// lblnsrsbh
			// 
			this.lblnsrsbh.AutoSize = true;
			this.lblnsrsbh.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblnsrsbh.Location = new System.Drawing.Point(14, 194);
			this.lblnsrsbh.Name = "lblnsrsbh";
			this.lblnsrsbh.Size = new System.Drawing.Size(142, 21);
			this.lblnsrsbh.TabIndex = 13;
			this.lblnsrsbh.Text = "纳税人识别号：";
			// 
			// lblNsrmcTitle
			// 
			this.lblNsrmcTitle.AutoSize = true;
			this.lblNsrmcTitle.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblNsrmcTitle.Location = new System.Drawing.Point(14, 135);
			this.lblNsrmcTitle.Name = "lblNsrmcTitle";
			this.lblNsrmcTitle.Size = new System.Drawing.Size(186, 21);
			this.lblNsrmcTitle.TabIndex = 12;
			this.lblNsrmcTitle.Text = "企业名称[切换企业]：";
			// 
			// lblNsrsbhTitle
			// 
			this.lblNsrsbhTitle.AutoSize = true;
			this.lblNsrsbhTitle.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblNsrsbhTitle.Location = new System.Drawing.Point(14, 114);
			this.lblNsrsbhTitle.Name = "lblNsrsbhTitle";
			this.lblNsrsbhTitle.Size = new System.Drawing.Size(106, 21);
			this.lblNsrsbhTitle.TabIndex = 11;
			this.lblNsrsbhTitle.Text = "销售额度：";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.label2.Location = new System.Drawing.Point(14, 83);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(154, 21);
			this.label2.TabIndex = 10;
			this.label2.Text = "剩余可用天数：";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label1.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(132)))), ((int)(((byte)(192)))));
			this.label1.Location = new System.Drawing.Point(14, 20);
			this.label1.Margin = new System.Windows.Forms.Padding(15, 20, 0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(42, 21);
			this.label1.TabIndex = 9;
			this.label1.Text = "返回";
			this.label1.Click += new System.EventHandler(this.lblToday_Click);
			// 
			// lblTitleDate
			// 
			this.lblTitleDate.AutoSize = true;
			this.lblTitleDate.Font = new System.Drawing.Font("微软雅黑", 7F);
			this.lblTitleDate.ForeColor = System.Drawing.Color.Gainsboro;
			this.lblTitleDate.Location = new System.Drawing.Point(3, 368);
			this.lblTitleDate.Name = "lblTitleDate";
			this.lblTitleDate.Size = new System.Drawing.Size(330, 10);
			this.lblTitleDate.TabIndex = 19;
			this.lblTitleDate.Text = "精致VIP版                                                ";
			// 
			// lblNsrsbhTitle2
			// 
			this.lblNsrsbhTitle2.AutoSize = true;
			this.lblNsrsbhTitle2.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblNsrsbhTitle2.Location = new System.Drawing.Point(14, 390);
			this.lblNsrsbhTitle2.Name = "lblNsrsbhTitle2";
			this.lblNsrsbhTitle2.Size = new System.Drawing.Size(178, 19);
			this.lblNsrsbhTitle2.TabIndex = 20;
			this.lblNsrsbhTitle2.Text = "遇到问题，请点此处咨询";
			// 
			// kFeedbackbtn
			// 
			this.kFeedbackbtn.AutoSize = true;
			this.kFeedbackbtn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.kFeedbackbtn.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.kFeedbackbtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(132)))), ((int)(((byte)(192)))));
			this.kFeedbackbtn.Location = new System.Drawing.Point(189, 390);
			this.kFeedbackbtn.Name = "kFeedbackbtn";
			this.kFeedbackbtn.Size = new System.Drawing.Size(61, 19);
			this.kFeedbackbtn.TabIndex = 21;
			this.kFeedbackbtn.Text = "智能客服";
			this.kFeedbackbtn.Click += new System.EventHandler(this.lblCPmanager_Click);
			// 
			// lbMsg
			// 
			this.lbMsg.AutoSize = true;
			this.lbMsg.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lbMsg.Location = new System.Drawing.Point(250, 390);
			this.lbMsg.Name = "lbMsg";
			this.lbMsg.Size = new System.Drawing.Size(61, 19);
			this.lbMsg.TabIndex = 22;
			this.lbMsg.Text = "(在线客服)";
			// 
			// btnTimer
			// 
			this.btnTimer.Interval = 24 * 60 * 60 * 1000;
			this.btnTimer.Tick += new System.EventHandler(this.btnTimer_Tick);
			// 
			// bgWork
			// 
			this.bgWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWork_DoWork);
			// 
			// lblward
			// 
			this.lblward.AutoSize = true;
			this.lblward.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblward.ForeColor = System.Drawing.Color.Red;
			this.lblward.Location = new System.Drawing.Point(14, 59);
			this.lblward.Name = "lblward";
			this.lblward.Size = new System.Drawing.Size(186, 21);
			this.lblward.TabIndex = 23;
			this.lblward.Text = "微信公众号：国家税务总局";
			// 
			// UCVIP
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.lblward);
			this.Controls.Add(this.lbMsg);
			this.Controls.Add(this.kFeedbackbtn);
			this.Controls.Add(this.lblNsrsbhTitle2);
			this.Controls.Add(this.lblTitleDate);
			this.Controls.Add(this.lbMsg2);
			this.Controls.Add(this.lblCPdays);
			this.Controls.Add(this.lblCPinfo);
			this.Controls.Add(this.lblCPmanager);
			this.Controls.Add(this.lblnsrmc);
			this.Controls.Add(this.lblnsrsbh);
			this.Controls.Add(this.lblNsrmcTitle);
			this.Controls.Add(this.lblNsrsbhTitle);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Name = "UCVIP";
			this.Load += new System.EventHandler(this.UCVIP_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
