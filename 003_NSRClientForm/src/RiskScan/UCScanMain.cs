/*
 * Runs a four-item health check on a background thread and lists each result with a percentage
 * score. btnRestart_Click resets the list, progress bar and counter, then starts ScanThread.
 * ScanThread calls CheckItem for each index in order and passes every result through Invoke to
 * ShowItem on the UI thread, then calls ShowEnd. isCancel is written on the UI thread and read by
 * the loop. passCount is changed only in ShowItem and read in ShowEnd, both on the UI thread.
 */
using System;
using System.Drawing;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using IniHelper;
using NorviNix;
using NSRClientCore;
using NSRClientGlobal;

namespace RiskScan
{
    /// <summary>
    /// 体检页：逐项检测服务器与消息服务器连接、税务软件、本地纳税人，显示每项结果与得分
    /// </summary>
    public class UCScanMain : UserControl
    {
        #region 字段
        /// <summary>
        /// 检测项名称
        /// </summary>
        private static readonly string[] ItemNames = { "服务器连接", "消息服务器连接", "税务软件", "本地纳税人" };

        /// <summary>
        /// 检测线程
        /// </summary>
        private Thread scanThread;

        /// <summary>
        /// 是否已取消
        /// </summary>
        private volatile bool isCancel;

        /// <summary>
        /// 通过的项数
        /// </summary>
        private int passCount;

        private Label labelTitle;
        private Label labelScore;
        private ProgressBar progressBar;
        private ListView lvResult;
        private Button btnCancel;
        private Button btnRestart;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数：加载后即开始检测
        /// </summary>
        public UCScanMain()
        {
            InitializeComponent();
            this.labelTitle.Image = SkinAssistant.GetSkinInstance().RISKTITLE;
            this.btnCancel.BackgroundImage = SkinAssistant.GetSkinInstance().CANCELSCAN;
            this.btnRestart.BackgroundImage = SkinAssistant.GetSkinInstance().RESTARTSCANPIC;
            // Load is wired to the restart handler, so the first scan starts as soon as the
            // control loads.
            this.Load += new EventHandler(this.btnRestart_Click);
        }
        #endregion

        #region 属性
        /// <summary>
        /// 是否正在检测
        /// </summary>
        private bool IsScanning
        {
            // A thread that has finished, or was never created, counts as idle, so restart can run
            // again after a scan ends.
            get { return scanThread != null && scanThread.IsAlive; }
        }
        #endregion

        #region 检测
        /// <summary>
        /// 开始（重新）检测
        /// </summary>
        private void btnRestart_Click(object sender, EventArgs e)
        {
            // A second start is ignored while a scan thread is alive, so two threads never feed
            // the same list and counter.
            if (IsScanning)
                return;
            isCancel = false;
            passCount = 0;
            lvResult.Items.Clear();
            // Maximum equals the item count, 4, so ShowItem can set Value to the number of listed
            // rows.
            progressBar.Maximum = ItemNames.Length;
            progressBar.Value = 0;
            labelTitle.Text = "正在体检…";
            btnCancel.Visible = true;
            btnRestart.Visible = false;
            scanThread = new Thread(ScanThread);
            // A background thread does not keep the process running if the application exits
            // during a slow connection check.
            scanThread.IsBackground = true;
            scanThread.Start();
        }

        /// <summary>
        /// 取消检测
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // This only sets the flag. The loop checks it before each item, so an item already in
            // progress finishes first, which can take up to 3 seconds for a connection.
            isCancel = true;
        }

        /// <summary>
        /// 逐项检测，结果交界面线程显示
        /// </summary>
        private void ScanThread()
        {
            // Invoke throws InvalidOperationException, or its subclass ObjectDisposedException,
            // once the control's handle is gone. The catch below then ends the thread quietly.
            try
            {
                for (int i = 0; i < ItemNames.Length && !isCancel; i++)
                {
                    string result = string.Empty;
                    bool isPass = CheckItem(i, ref result);
                    // Invoke waits until ShowItem has run, so rows appear in item order and
                    // passCount changes on one thread only.
                    this.Invoke(new Action<string, bool, string>(ShowItem), ItemNames[i], isPass, result);
                }
                // ShowEnd also runs after a cancel, so a cancelled scan still gets a title and
                // score.
                this.Invoke(new MethodInvoker(ShowEnd));
            }
            catch (InvalidOperationException)
            {
                // 检测中窗体已关闭
            }
        }

        /// <summary>
        /// 检测一项
        /// </summary>
        /// <param name="index">检测项序号</param>
        /// <param name="result">结果说明</param>
        /// <returns>是否通过</returns>
        private static bool CheckItem(int index, ref string result)
        {
            // Any exception becomes a failed item with its message as the description, and the
            // loop goes on to the next item.
            try
            {
                // Indexes 0 to 3 follow the order of ItemNames. Any index above 2 falls to the
                // taxpayer count case.
                switch (index)
                {
                    case 0:
                        return CheckConnect(NetOptionIni.ServerAddress, ref result);
                    case 1:
                        return CheckConnect(NetOptionIni.MQAddress, ref result);
                    case 2:
                        // The item passes when at least one path is found. For example, 2 paths
                        // give "找到2个税务软件".
                        int count = ScanTaxSoft.GetAllObrabexPath().Count;
                        result = count > 0 ? "找到" + count + "个税务软件" : "未找到税务软件";
                        return count > 0;
                    default:
                        // A null Nsrlist counts as zero taxpayers, so the item fails without
                        // throwing.
                        int nsrCount = ClientConstant.Nsrlist == null ? 0 : ClientConstant.Nsrlist.Rows.Count;
                        result = nsrCount > 0 ? "已添加" + nsrCount + "个纳税人" : "尚未添加纳税人";
                        return nsrCount > 0;
                }
            }
            catch (Exception ex)
            {
                result = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 连接地址（"http://主机:端口/"、"tcp://主机:端口"）中的主机与端口
        /// </summary>
        private static bool CheckConnect(string address, ref string result)
        {
            Uri uri;
            // A null, empty or relative address fails here without any network attempt.
            if (!Uri.TryCreate(address, UriKind.Absolute, out uri))
            {
                result = "地址未设置";
                return false;
            }
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    // Wait returns false when no connection is made within 3000 ms. A refused
                    // connection faults the task, and Wait then throws, which lands in the catch
                    // below as "无法连接".
                    if (!client.ConnectAsync(uri.Host, uri.Port).Wait(3000))
                    {
                        result = uri.Host + ":" + uri.Port + " 连接超时";
                        return false;
                    }
                }
                // The TcpClient has already been disposed here. The check proves only that a
                // connection could be opened.
                result = uri.Host + ":" + uri.Port + " 连接正常";
                return true;
            }
            catch (Exception)
            {
                result = uri.Host + ":" + uri.Port + " 无法连接";
                return false;
            }
        }

        /// <summary>
        /// 显示一项结果
        /// </summary>
        private void ShowItem(string name, bool isPass, string result)
        {
            // This runs on the UI thread through Invoke, so the increment needs no locking.
            if (isPass)
                passCount++;
            ListViewItem item = new ListViewItem(new string[] { name, isPass ? "正常" : "异常", result });
            item.ForeColor = isPass ? Color.Green : Color.Red;
            lvResult.Items.Add(item);
            // Value tracks the row count, so the bar is full only when all four items have run.
            progressBar.Value = lvResult.Items.Count;
        }

        /// <summary>
        /// 检测结束：显示得分
        /// </summary>
        private void ShowEnd()
        {
            labelTitle.Text = isCancel ? "体检已取消" : "体检完成";
            // The score is an integer percentage of all four items, not of the items that ran. For
            // example, 3 passes give 300/4 = 75, and a cancel after 2 passes gives 50.
            labelScore.Text = (passCount * 100 / ItemNames.Length).ToString();
            btnCancel.Visible = false;
            btnRestart.Visible = true;
        }
        #endregion

        /// <summary>
        /// btnCancel and btnRestart share one location. The start and end steps toggle their
        /// Visible flags so only one shows at a time.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTitle = new Label();
            this.labelScore = new Label();
            this.progressBar = new ProgressBar();
            this.lvResult = new ListView();
            this.btnCancel = new Button();
            this.btnRestart = new Button();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new Font("Microsoft YaHei", 26F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelTitle.ForeColor = Color.White;
            this.labelTitle.ImageAlign = ContentAlignment.MiddleLeft;
            this.labelTitle.Location = new Point(60, 30);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new Size(500, 40);
            // 
            // labelScore
            // 
            this.labelScore.Font = new Font("Microsoft YaHei", 40F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelScore.ForeColor = Color.White;
            this.labelScore.Location = new Point(620, 20);
            this.labelScore.Name = "labelScore";
            this.labelScore.Size = new Size(100, 56);
            this.labelScore.TextAlign = ContentAlignment.MiddleRight;
            // 
            // progressBar
            // 
            this.progressBar.Location = new Point(60, 90);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(780, 10);
            // 
            // lvResult
            // 
            this.lvResult.Columns.Add("检测项", 200);
            this.lvResult.Columns.Add("状态", 100);
            this.lvResult.Columns.Add("说明", 470);
            this.lvResult.Font = new Font("Microsoft YaHei", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lvResult.FullRowSelect = true;
            this.lvResult.Location = new Point(60, 120);
            this.lvResult.Name = "lvResult";
            this.lvResult.Size = new Size(780, 280);
            this.lvResult.View = View.Details;
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnCancel.Location = new Point(740, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 36);
            this.btnCancel.Text = "取消体检";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnRestart
            // 
            this.btnRestart.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnRestart.Location = new Point(740, 30);
            this.btnRestart.Name = "btnRestart";
            this.btnRestart.Size = new Size(100, 36);
            this.btnRestart.Text = "重新体检";
            this.btnRestart.Visible = false;
            this.btnRestart.Click += new EventHandler(this.btnRestart_Click);
            // 
            // UCScanMain
            // 
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelScore);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.lvResult);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnRestart);
            this.Dock = DockStyle.Fill;
            this.Name = "UCScanMain";
            this.Size = new Size(900, 472);
            this.ResumeLayout(false);
        }
    }
}
