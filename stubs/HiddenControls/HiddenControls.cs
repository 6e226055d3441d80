// 替身：代替混淆器改名后的进度条控件 l5lcwqce3wT9UDYKEo.gxWBVwW5JqaXip4jFd（FrmDownloaderProcess.Designer.cs 用它）。
// 原控件不可得，这里是一个普通进度条，只带调用处用到的成员（Maximum、Value，均继承自 ProgressBar）。
// 调用处保持原样。

namespace l5lcwqce3wT9UDYKEo
{
    /// <summary>下载进度条替身：普通进度条</summary>
    public class gxWBVwW5JqaXip4jFd : System.Windows.Forms.ProgressBar
    {
    }
}
