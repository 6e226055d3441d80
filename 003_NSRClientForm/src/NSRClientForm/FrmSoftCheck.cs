/*
 * When the form loads, it starts a background thread that checks the drive holding the program
 * directory. The drive must have at least DownloadLimitNumber KB free, a value read from the app
 * settings. The thread reports each step through Invoke into ShowProgress, which moves the bar and
 * appends a line to the result box. Checklimit separately probes whether a download folder and a
 * temporary file can be created and deleted in the program directory. IsConnectInternet wraps the
 * wininet connection query.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Configuration;
using System.ComponentModel;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
namespace NSRClientForm
{
	public class FrmSoftCheck : Form
	{
		private delegate void ShowProgressHandler(int totalProgress, int currentProgress, string tip);

		/// <summary>
		/// This is read once in the constructor. A missing or non-numeric setting makes TryParse
		/// fail, so CheckDrive returns false.
		/// </summary>
		private string downloadLimitNumber;

		private Thread checkThread;

		private IContainer components;

		private Panel panelTop;

		private Panel panelRight;

		private Panel panelLeft;

		private Panel panelBottom;

		private Panel panelTitle;

		private Label labelTitle;

		private GroupBox groupBoxResult;

		private TextBox textBoxResult;

		private GroupBox groupBoxProgress;

		private ProgressBar progressBar;

		[DllImport("wininet.dll")]
		private static extern bool InternetGetConnectedState(int p0, int p1);

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FrmSoftCheck()
		{
			this.downloadLimitNumber = ConfigurationManager.AppSettings["DownloadLimitNumber"];
			this.components = null;
			this.InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void frmSoftCheck_Load(object o, EventArgs e)
		{
			// Refresh paints the form before the worker thread begins to post updates.
			base.Refresh();
			ParameterizedThreadStart start = new ParameterizedThreadStart(this.CheckThread);
			this.checkThread = new Thread(start);
			this.checkThread.IsBackground = true;
			this.checkThread.Start();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CheckThread(object obj)
		{
			object[] parameters = new object[]
			{
				100,
				0,
				"正在检测软件"
			};
			// The first message leaves the bar at 0 of 100.
			base.Invoke(new FrmSoftCheck.ShowProgressHandler(this.ShowProgress), parameters);
			string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
			// 程序目录所在的盘（Windows 为盘符，Linux 为最长匹配的挂载点）
			DriveInfo dr = DriveInfo.GetDrives().Where(d => baseDirectory.StartsWith(d.RootDirectory.FullName, StringComparison.OrdinalIgnoreCase)).OrderByDescending(d => d.RootDirectory.FullName.Length).First();
			// Both outcomes report 20 of 100 and then the thread ends, so the bar stops at 20.
			if (this.CheckDrive(dr))
			{
				object[] parameters2 = new object[]
				{
					100,
					20,
					"检测磁盘空间限制通过"
				};
				base.Invoke(new FrmSoftCheck.ShowProgressHandler(this.ShowProgress), parameters2);
				return;
			}
			object[] parameters3 = new object[]
			{
				100,
				20,
				"您的磁盘已超过最大限制"
			};
			base.Invoke(new FrmSoftCheck.ShowProgressHandler(this.ShowProgress), parameters3);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowProgress(int totalProgress, int currentProgress, string tip)
		{
			// Maximum is set before Value so that the new value falls inside the range.
			this.progressBar.Maximum = totalProgress;
			if (this.progressBar.Value != currentProgress)
			{
				this.progressBar.Value = currentProgress;
			}
			// A null or empty tip updates only the bar.
			if (!string.IsNullOrEmpty(tip))
			{
				this.textBoxResult.AppendText(tip + Environment.NewLine);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool CheckDrive(DriveInfo dr)
		{
			bool result;
			try
			{
				int limitKB = 0;
				if (int.TryParse(this.downloadLimitNumber, out limitKB))
				{
					// The long multiply avoids int overflow: 2097152 KB becomes 2147483648 bytes.
					// A limit of "1024" needs at least 1,048,576 free bytes.
					if (dr.AvailableFreeSpace >= limitKB * 1024L)
					{
						result = true;
						return result;
					}
				}
				result = false;
			}
			catch
			{
				// Exceptions from the drive query, such as a drive that is not ready, count as
				// failure.
				result = false;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Checklimit(DriveInfo dr)
		{
			bool result;
			try
			{
				string path = AppDomain.CurrentDomain.BaseDirectory + "\\download";
				// An existing folder is deleted with its contents; a missing one is created and
				// then deleted. In both cases, success proves write access and leaves no folder
				// behind.
				if (Directory.Exists(path))
				{
					Directory.Delete(path, true);
					if (Directory.Exists(path))
					{
						result = false;
						return result;
					}
				}
				else
				{
					Directory.CreateDirectory(path);
					if (!Directory.Exists(path))
					{
						result = false;
						return result;
					}
					Directory.Delete(path, true);
				}
				path = AppDomain.CurrentDomain.BaseDirectory + "\\bakdown.tmp";
				if (File.Exists(path))
				{
					File.Delete(path);
					if (File.Exists(path))
					{
						result = false;
						return result;
					}
				}
				else
				{
					// The stream from File.Create is closed at once, so the handle is released
					// before Delete.
					File.Create(path).Close();
					if (!File.Exists(path))
					{
						result = false;
						return result;
					}
					File.Delete(path);
				}
				// This is reached only when both probes succeed; any exception yields false.
				result = true;
			}
			catch
			{
				result = false;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsConnectInternet()
		{
			int p = 0;
			// Both arguments are passed as 0, and the Boolean from wininet is returned unchanged.
			return FrmSoftCheck.InternetGetConnectedState(p, 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.panelTop = new Panel();
			this.panelRight = new Panel();
			this.panelLeft = new Panel();
			this.panelBottom = new Panel();
			this.panelTitle = new Panel();
			this.labelTitle = new Label();
			this.groupBoxResult = new GroupBox();
			this.textBoxResult = new TextBox();
			this.groupBoxProgress = new GroupBox();
			this.progressBar = new ProgressBar();
			this.panelTitle.SuspendLayout();
			this.groupBoxResult.SuspendLayout();
			this.groupBoxProgress.SuspendLayout();
			base.SuspendLayout();
			this.panelTop.BackColor = Color.FromArgb(160, 160, 160);
			this.panelTop.Dock = DockStyle.Top;
			this.panelTop.Location = new Point(0, 0);
			this.panelTop.Margin = new Padding(0);
			this.panelTop.Name = "panelTop";
			this.panelTop.Size = new Size(567, 1);
			this.panelTop.TabIndex = 5;
			this.panelRight.BackColor = Color.FromArgb(160, 160, 160);
			this.panelRight.Dock = DockStyle.Right;
			this.panelRight.Location = new Point(566, 1);
			this.panelRight.Margin = new Padding(0);
			this.panelRight.Name = "panelRight";
			this.panelRight.Size = new Size(1, 391);
			this.panelRight.TabIndex = 8;
			this.panelLeft.BackColor = Color.FromArgb(160, 160, 160);
			this.panelLeft.Dock = DockStyle.Left;
			this.panelLeft.Location = new Point(0, 1);
			this.panelLeft.Margin = new Padding(0);
			this.panelLeft.Name = "panelLeft";
			this.panelLeft.Size = new Size(1, 391);
			this.panelLeft.TabIndex = 7;
			this.panelBottom.BackColor = Color.FromArgb(160, 160, 160);
			this.panelBottom.Dock = DockStyle.Bottom;
			this.panelBottom.Location = new Point(0, 392);
			this.panelBottom.Margin = new Padding(0);
			this.panelBottom.Name = "panelBottom";
			this.panelBottom.Size = new Size(567, 1);
			this.panelBottom.TabIndex = 6;
			this.panelTitle.BackColor = Color.FromArgb(53, 131, 193);
			this.panelTitle.Controls.Add(this.labelTitle);
			this.panelTitle.Dock = DockStyle.Top;
			this.panelTitle.Location = new Point(1, 1);
			this.panelTitle.Name = "panelTitle";
			this.panelTitle.Size = new Size(565, 27);
			this.panelTitle.TabIndex = 9;
			this.labelTitle.AutoSize = true;
			this.labelTitle.ForeColor = Color.White;
			this.labelTitle.Location = new Point(273, 7);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new Size(53, 12);
			this.labelTitle.TabIndex = 7;
			this.labelTitle.Text = "软件检测";
			this.groupBoxResult.Controls.Add(this.textBoxResult);
			this.groupBoxResult.Font = new Font("宋体", 10f);
			this.groupBoxResult.Location = new Point(40, 142);
			this.groupBoxResult.Name = "groupBoxResult";
			this.groupBoxResult.Size = new Size(487, 210);
			this.groupBoxResult.TabIndex = 11;
			this.groupBoxResult.TabStop = false;
			this.groupBoxResult.Text = "检测结果";
			this.textBoxResult.AcceptsReturn = true;
			this.textBoxResult.BackColor = Color.White;
			this.textBoxResult.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxResult.ImeMode = ImeMode.NoControl;
			this.textBoxResult.Location = new Point(19, 19);
			this.textBoxResult.Multiline = true;
			this.textBoxResult.Name = "textBoxResult";
			this.textBoxResult.ReadOnly = true;
			this.textBoxResult.ScrollBars = ScrollBars.Both;
			this.textBoxResult.Size = new Size(448, 172);
			this.textBoxResult.TabIndex = 0;
			this.groupBoxProgress.Controls.Add(this.progressBar);
			this.groupBoxProgress.Font = new Font("宋体", 10f);
			this.groupBoxProgress.Location = new Point(40, 40);
			this.groupBoxProgress.Name = "groupBoxProgress";
			this.groupBoxProgress.Size = new Size(487, 79);
			this.groupBoxProgress.TabIndex = 10;
			this.groupBoxProgress.TabStop = false;
			this.groupBoxProgress.Text = "检测进度";
			this.progressBar.Location = new Point(15, 32);
			this.progressBar.MarqueeAnimationSpeed = 0;
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new Size(448, 23);
			this.progressBar.Step = 20;
			this.progressBar.TabIndex = 0;
			this.progressBar.UseWaitCursor = true;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.ClientSize = new Size(567, 393);
			base.Controls.Add(this.groupBoxResult);
			base.Controls.Add(this.groupBoxProgress);
			base.Controls.Add(this.panelTitle);
			base.Controls.Add(this.panelRight);
			base.Controls.Add(this.panelLeft);
			base.Controls.Add(this.panelBottom);
			base.Controls.Add(this.panelTop);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Name = "FrmSoftCheck";
			this.Text = "FrmSoftCheck";
			base.Load += new EventHandler(this.frmSoftCheck_Load);
			this.panelTitle.ResumeLayout(false);
			this.panelTitle.PerformLayout();
			this.groupBoxResult.ResumeLayout(false);
			this.groupBoxResult.PerformLayout();
			this.groupBoxProgress.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
