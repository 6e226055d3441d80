/*
 * A single tile on the video page. The constructor fills in the name, the play count and the
 * skin's default images, then tries to replace the picture with one downloaded from the server.
 * Clicking the picture or the name sends the video's ID to VideoOnline.UpdateVideoCount and raises
 * the count shown on the tile.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using NorviNix;
using NSRClientCore;

namespace NSRClientUCForm
{
    /// <summary>
    /// 视频块：指导视频页中的一个视频（图片、名称、播放次数），点击即记一次播放
    /// </summary>
    public class UCVideoInfo : UserControl
    {
        #region 字段
        /// <summary>
        /// 视频
        /// </summary>
        private VideoInfo video;

        private PictureBox picVideo;
        private Label lbName;
        private Label lbCount;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="video">视频信息</param>
        public UCVideoInfo(VideoInfo video)
        {
            this.video = video;
            InitializeComponent();
            this.lbName.Text = video.VideoName;
            this.lbCount.Text = video.VideoNum;
            // The skin defaults are set first so they stay when the URL is empty, cannot be
            // formed, or the download fails with a WebException.
            this.picVideo.Image = SkinAssistant.GetSkinInstance().VIDEOPIC;
            this.lbCount.Image = SkinAssistant.GetSkinInstance().VIDEOCOUNT;
            Uri picUrl;
            // A relative VideoPicUrl is resolved against the configured server address, so a path
            // such as pic/1.jpg is fetched from that server.
            if (!string.IsNullOrEmpty(video.VideoPicUrl) && Uri.TryCreate(new Uri(IniHelper.NetOptionIni.ServerAddress), video.VideoPicUrl, out picUrl))
            {
                try
                {
                    using (WebClient client = new WebClient())
                        this.picVideo.Image = Image.FromStream(new MemoryStream(client.DownloadData(picUrl)));
                }
                catch (WebException)
                {
                    // 取不到视频图片时保留默认图片
                }
            }
        }
        #endregion

        #region 播放
        /// <summary>
        /// 打开视频：记一次播放并显示新的播放次数
        /// </summary>
        private void Video_Click(object sender, EventArgs e)
        {
            VideoOnline.UpdateVideoCount(video.VideoID);
            int count = 0;
            // A count that is not a number parses to 0, so the label then shows 1; a count of "12"
            // becomes "13". The new value is computed locally, not read back from the server.
            int.TryParse(video.VideoNum, out count);
            video.VideoNum = (count + 1).ToString();
            this.lbCount.Text = video.VideoNum;
        }
        #endregion

        private void InitializeComponent()
        {
            this.picVideo = new PictureBox();
            this.lbName = new Label();
            this.lbCount = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.picVideo)).BeginInit();
            this.SuspendLayout();
            // 
            // picVideo
            // 
            this.picVideo.Cursor = Cursors.Hand;
            this.picVideo.Location = new Point(0, 0);
            this.picVideo.Name = "picVideo";
            this.picVideo.Size = new Size(140, 110);
            this.picVideo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picVideo.TabStop = false;
            this.picVideo.Click += new EventHandler(this.Video_Click);
            // 
            // lbName
            // 
            this.lbName.Cursor = Cursors.Hand;
            this.lbName.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lbName.Location = new Point(0, 112);
            this.lbName.Name = "lbName";
            this.lbName.Size = new Size(140, 32);
            this.lbName.Click += new EventHandler(this.Video_Click);
            // 
            // lbCount
            // 
            this.lbCount.Font = new Font("微软雅黑", 8F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lbCount.ForeColor = Color.DarkGray;
            this.lbCount.ImageAlign = ContentAlignment.MiddleLeft;
            this.lbCount.Location = new Point(0, 144);
            this.lbCount.Name = "lbCount";
            this.lbCount.Size = new Size(140, 18);
            this.lbCount.TextAlign = ContentAlignment.MiddleRight;
            // 
            // UCVideoInfo
            // 
            this.Controls.Add(this.picVideo);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.lbCount);
            this.Name = "UCVideoInfo";
            this.Size = new Size(140, 162);
            ((System.ComponentModel.ISupportInitialize)(this.picVideo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
