// 替代品（stand-in）：第三方多媒体框架 OMCS（摄像头、麦克风、远程桌面经媒体服务器转发）。
// 这里没有媒体服务器与设备，只是一个普通的替身：记下调用方给的设置与服务器地址（app.config 中
// MediaServerIP/MediaServerPort 指向本机），不连接、不采集，让客户端代码能够运行。
namespace OMCS
{
    /// <summary>
    /// 全局设置
    /// </summary>
    public static class GlobalUtil
    {
        /// <summary>
        /// 用户ID的最大长度
        /// </summary>
        public static int MaxLengthOfUserID { get; private set; }

        /// <summary>
        /// 设置用户ID的最大长度
        /// </summary>
        public static void SetMaxLengthOfUserID(int length)
        {
            MaxLengthOfUserID = length;
        }
    }
}

namespace OMCS.Passive
{
    /// <summary>
    /// 媒体数据的传输方式
    /// </summary>
    public enum ChannelMode
    {
        UDP_Forward,
        P2P
    }

    /// <summary>
    /// 多媒体管理器
    /// </summary>
    public interface IMultimediaManager
    {
        int CameraDeviceIndex { get; set; }
        int MicrophoneDeviceIndex { get; set; }
        int DesktopEncodeQuality { get; set; }
        ChannelMode ChannelMode { get; set; }
        /// <summary>
        /// 以用户身份登记到媒体服务器（替身只记下参数）
        /// </summary>
        void Initialize(string userID, string password, string serverIP, int serverPort);
        void Dispose();
    }

    /// <summary>
    /// 多媒体管理器工厂
    /// </summary>
    public static class MultimediaManagerFactory
    {
        private static MultimediaManager singleton;

        /// <summary>
        /// 取得唯一的多媒体管理器
        /// </summary>
        public static IMultimediaManager GetSingleton()
        {
            if (singleton == null)
                singleton = new MultimediaManager();
            return singleton;
        }

        private class MultimediaManager : IMultimediaManager
        {
            public int CameraDeviceIndex { get; set; }
            public int MicrophoneDeviceIndex { get; set; }
            public int DesktopEncodeQuality { get; set; }
            public ChannelMode ChannelMode { get; set; }
            public string UserID { get; private set; }
            public string ServerIP { get; private set; }
            public int ServerPort { get; private set; }

            public void Initialize(string userID, string password, string serverIP, int serverPort)
            {
                UserID = userID;
                ServerIP = serverIP;
                ServerPort = serverPort;
            }

            public void Dispose()
            {
                UserID = null;
            }
        }
    }
}
