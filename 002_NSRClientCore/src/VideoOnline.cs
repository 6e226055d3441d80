/*
 * Fetches one page of online training videos from the service, turns each returned row into a
 * VideoInfo and reports the total count across all pages; it also records a play of a video.
 * GetVideoInfo passes the sort, paging and name-filter arguments unchanged to ServiceHelper and
 * fills its ref outputs only when that call succeeds. VideoInfo holds the fields a row carries:
 * all strings except the numeric level.
 */
using NSRClientGlobal;
using System.Collections.Generic;
using System.Data;
using ServerCommunication;

namespace NSRClientCore
{
   public class VideoOnline
    {

        #region 视频在线
        /// <summary>
        /// 查询视频数据
        /// </summary>
        /// <param name="type">10显示5个课程</param>
        /// <param name="videocount">返回总数量</param>
        /// <param name="video">返回数据列表</param>
        public static bool GetVideoInfo(string type, string sortname, string sortorder, string pagesize, string nowpage, string namelike, 
            ref int videocount, ref List<VideoInfo> video, ref string message)
        {
            DataTable dtVideo = new DataTable();
            // The service fills dtVideo with the rows and puts any error text in message.
            bool success = ServiceHelper.GetselectFW_VIDEOService(type, sortname, sortorder, pagesize, nowpage,namelike, ref dtVideo, ref message);
            // On failure, video and videocount keep whatever the caller passed in.
            if (!success) return false;
            // A fresh list is made even when no rows come back, so success with zero rows gives an
            // empty list and leaves videocount unchanged.
            video = new List<VideoInfo>();
            if (dtVideo != null && dtVideo.Rows.Count > 0)
            {
                // Every row carries the same total, so the first row is enough. int.Parse throws
                // if the value is empty or not numeric.
                videocount = int.Parse(dtVideo.Rows[0]["videocount"].ToString());
                for (int i = 0; i < dtVideo.Rows.Count; i++)
                {
                    VideoInfo vide = new VideoInfo();
                    vide.VideoID = dtVideo.Rows[i]["S_VIDEOID"].ToString();
                    // This also throws on a blank or non-numeric level, which aborts the whole
                    // page.
                    vide.VideoLevel = int.Parse(dtVideo.Rows[i]["I_VIDEOLEVEL"].ToString());
                    vide.VideoName = dtVideo.Rows[i]["S_VIDEONAME"].ToString();
                    vide.VideoNum = dtVideo.Rows[i]["VIDEONUM"].ToString();
                    vide.VideoPicUrl = dtVideo.Rows[i]["S_VIDEOPICURL"].ToString();
                    // The update time keeps the server's text form and is not parsed.
                    vide.Updatetime = dtVideo.Rows[i]["D_UPDATETIME"].ToString();
                    video.Add(vide);
                }
            }
            return true;
        }
        /// <summary>
        /// 播放视频后更新次数
        /// </summary>
        public static bool UpdateVideoCount(string videoID)
        {
            string msg = string.Empty;
            // Asks the service to add one play to this video's count.
            bool success = ServiceHelper.GetupdateFW_VIDEO_PlayCountService(videoID, ref msg);
            return success;
        }

        #endregion
    }
    /// <summary>
    /// Plain data holder filled row by row in GetVideoInfo.
    /// </summary>
    public class VideoInfo
    {
        /// <summary>
        /// VIDEOID
        /// </summary>
        private string _VideoID;
        public string VideoID
        {
            get { return _VideoID; }
            set { _VideoID = value; }
        }
        /// <summary>
        /// 视频名称
        /// </summary>
        private string _VideoName;
        public string VideoName
        {
            get { return _VideoName; }
            set { _VideoName = value; }
        }
        /// <summary>
        /// 图片
        /// </summary>
        private string _VideoPicUrl;
        public string VideoPicUrl
        {
            get { return _VideoPicUrl; }
            set { _VideoPicUrl = value; }
        }
        /// <summary>
        /// 视频编号
        /// </summary>
        private string _VideoNum;
        public string VideoNum
        {
            get { return _VideoNum; }
            set { _VideoNum = value; }
        }
        private int _VideoLevel;
        public int VideoLevel
        {
            get { return _VideoLevel; }
            set { _VideoLevel = value; }
        }
        /// <summary>
        /// 更新时间
        /// </summary>
        private string _Updatetime;
        public string Updatetime
        {
            get { return _Updatetime; }
            set { _Updatetime = value; }
        }
    }
}
