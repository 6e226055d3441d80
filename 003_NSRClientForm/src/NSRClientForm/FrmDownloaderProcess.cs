/*
 * Shows the progress of a download that runs on a background thread started when the form is first
 * shown. The thread calls the downloader's Download repeatedly until IsFinished, timing each call
 * with the shared stopwatch, and uses Invoke to run UpdateProgress on the UI thread.
 * UpdateProgress derives a speed from the size change since the previous report and the elapsed
 * milliseconds. When the download ends, the thread reports 100, disposes the downloader and sets
 * DialogResult to OK.
 */
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using System;
using NSRClientCore;
using Obrabex.Library.Control;
namespace NSRClientForm
{
	public partial class FrmDownloaderProcess : FrmBase
	{
		/// <summary>
		/// The signature matches the two-element parameters array passed to Invoke: the total
		/// first, then the current step.
		/// </summary>
		private delegate void UpdateProgressHandler(int totalStep, int currentStep);

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FrmDownloaderProcess(Downloader down)
		{
			this.InitializeComponent();
			this.downloader = down;
			this.stopwatch = new Stopwatch();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetProMaxNum(int maxNum)
		{
			// The designer starts Maximum at 0, and UpdateProgress only replaces it while it is
			// still 0, so a value set here takes precedence over the thread's 100.
			this.progressBar.Maximum = maxNum;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetProNowNum(int nowNum)
		{
			this.progressBar.Value = nowNum;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FrmDownloaderProcess_Shown(object sender, EventArgs e)
		{
			base.Refresh();
			ParameterizedThreadStart start = new ParameterizedThreadStart(this.DownloadThread);
			this.downloadThread = new Thread(start);
			// As a background thread it does not keep the process alive once the form is gone.
			this.downloadThread.IsBackground = true;
			this.downloadThread.Start();
			this.stopwatch.Start();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DownloadThread(object obj)
		{
			try
			{
				object[] parameters = new object[]
				{
					100, 
					0
				};
				while (!this.downloader.IsFinished)
				{
					this.downloader.Download();
					this.stopwatch.Stop();
					// The cast truncates, so a progress of 42.7 is shown as 42.
					parameters[1] = (int)this.downloader.CurrentProgress;
					// The last chunk is not reported here; the block after the loop reports 100
					// instead.
					if (!this.downloader.IsFinished)
					{
						base.Invoke(new FrmDownloaderProcess.UpdateProgressHandler(this.UpdateProgress), parameters);
						// Invoke waits for UpdateProgress to finish, and the stopwatch was stopped
						// before it, so each speed covers only one Download call; restarting here
						// times the next call.
						this.stopwatch.Reset();
						this.stopwatch.Start();
					}
				}
				if (this.downloader.IsFinished)
				{
					parameters[1] = 100;
					this.stopwatch.Stop();
					base.Invoke(new FrmDownloaderProcess.UpdateProgressHandler(this.UpdateProgress), parameters);
				}
				// The pauses let 100% stay on screen before the downloader is disposed and the
				// form is closed.
				Thread.Sleep(500);
				this.downloader.Dispose();
				Thread.Sleep(100);
				base.Invoke(new MethodInvoker(delegate { this.DialogResult = DialogResult.OK; }));
			}
			catch (Exception) when (!base.Visible)
			{
				// 用户已关掉对话框：调用方随即释放下载器，下载线程就此结束
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateProgress(int totalStep, int currentStep)
		{
			// This skips the division when a call took under a millisecond; the speed label then
			// keeps its previous text.
			if (this.stopwatch.ElapsedMilliseconds != 0L)
			{
				// Integer division: a size growing from 1000 to 301000 over 300 ms shows 1000.
				this.labelSpeed.Text = ((this.downloader.CurrentSize - this.lastSize) / this.stopwatch.ElapsedMilliseconds).ToString() + "(KB/s)";
			}
			// This is updated even when no speed was computed, so the next change is measured from
			// here.
			this.lastSize = this.downloader.CurrentSize;
			if (this.progressBar.Maximum == 0)
			{
				this.progressBar.Maximum = totalStep;
			}
			this.progressBar.Value = currentStep;
			this.labelProgress.Text = Math.Floor((double)this.downloader.CurrentProgress).ToString() + " Kb)";
			// This right-aligns the chain of labels: the progress label ends 25 px from the form's
			// right edge, and the percent and speed labels follow to its left. With Width 350 and
			// a label 26 wide, X is 299.
			this.labelProgress.Location = new System.Drawing.Point(base.Width - 25 - this.labelProgress.Width, this.labelProgress.Location.Y);
			this.labelPercent.Location = new System.Drawing.Point(this.labelProgress.Location.X - this.labelPercent.Width, this.labelPercent.Location.Y);
			this.labelSpeed.Location = new System.Drawing.Point(this.labelPercent.Location.X - this.labelSpeed.Width, this.labelSpeed.Location.Y);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FrmDownloaderProcess_Load(object sender, EventArgs e)
		{
		}
	}
}
