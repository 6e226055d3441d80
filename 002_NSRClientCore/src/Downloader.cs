/*
 * Downloads a file over HTTP in chunks, driven by the caller. Init resolves the address, opens the
 * response and creates a ".tmp" file beside the target. Each Download call reads up to Step bytes
 * and appends them to that file. A short read marks the end: the temp file then replaces the
 * target and IsFinished is set. Dispose closes everything and removes an unfinished temp file.
 * Download before Init does nothing because the response stream is still null. Progress compares
 * the bytes written so far with the Content-Length the server reported.
 */
using System;
using System.IO;
using System.Net;
using IniHelper;

namespace NSRClientCore
{
    /// <summary>
    /// 分段下载文件：Init指定地址和保存目录，反复调用Download直到IsFinished
    /// </summary>
    public class Downloader : IDisposable
    {
        #region 变量
        private WebResponse _Response;
        private Stream _ResponseStream;
        private FileStream _FileStream;
        private string _TempFile;
        private string _TargetFile;
        private long _TotalSize;
        /// <summary>
        /// The default chunk is 1024 * 100 = 102400 bytes.
        /// </summary>
        private int _Step = 1024 * 100;
        private long _CurrentSize;
        private bool _IsFinished;
        #endregion

        #region 属性
        /// <summary>
        /// 每次Download读取的字节数
        /// </summary>
        public int Step
        {
            get { return _Step; }
            set { _Step = value; }
        }

        /// <summary>
        /// 已下载的字节数
        /// </summary>
        public long CurrentSize
        {
            get { return _CurrentSize; }
        }

        /// <summary>
        /// 下载进度（百分比，0~100）
        /// </summary>
        public float CurrentProgress
        {
            get
            {
                if (_IsFinished) return 100;
                // ContentLength is -1 when the server sends no length, so progress then stays 0
                // until the download finishes.
                if (_TotalSize <= 0) return 0;
                // For example, 51200 of 204800 bytes gives 25.
                return _CurrentSize * 100f / _TotalSize;
            }
        }

        /// <summary>
        /// 是否下载完成
        /// </summary>
        public bool IsFinished
        {
            get { return _IsFinished; }
        }
        #endregion

        #region 下载
        /// <summary>
        /// 开始下载：相对地址按服务器地址补全，文件保存到目标目录下，文件名取自地址
        /// </summary>
        /// <param name="url">文件地址</param>
        /// <param name="targetDir">保存目录</param>
        public void Init(string url, string targetDir)
        {
            Uri uri;
            // A relative string fails the absolute parse. An address that parses as a local file
            // URI is also treated as relative to the server.
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri) || uri.IsFile)
                uri = new Uri(new Uri(NetOptionIni.ServerAddress.TrimEnd('/') + "/"), url);
            if (!Directory.Exists(targetDir))
                Directory.CreateDirectory(targetDir);
            // The name is the unescaped last path segment, so "/files/a%20b.zip" is saved as "a
            // b.zip".
            _TargetFile = Path.Combine(targetDir, Path.GetFileName(Uri.UnescapeDataString(uri.AbsolutePath)));
            _TempFile = _TargetFile + ".tmp";
            _CurrentSize = 0;
            _IsFinished = false;

            // GetResponse blocks until the headers arrive and throws on failure. By then the name
            // and counters are already reset.
            _Response = WebRequest.Create(uri).GetResponse();
            _TotalSize = _Response.ContentLength;
            _ResponseStream = _Response.GetResponseStream();
            // FileMode.Create truncates a leftover temp file from an earlier attempt.
            _FileStream = new FileStream(_TempFile, FileMode.Create);
        }

        /// <summary>
        /// 下载一段（最多Step字节），读完后保存为目标文件并置IsFinished
        /// </summary>
        public void Download()
        {
            if (_IsFinished || _ResponseStream == null) return;
            byte[] buffer = new byte[_Step];
            int read = 0, count;
            // Read may return fewer bytes than asked. The loop keeps reading until the buffer is
            // full or the stream returns 0.
            while (read < buffer.Length && (count = _ResponseStream.Read(buffer, read, buffer.Length - read)) > 0)
                read += count;
            _FileStream.Write(buffer, 0, read);
            _CurrentSize += read;
            // If the file size is an exact multiple of Step, the last full chunk does not finish
            // the download. The next call then reads 0 bytes and finishes it.
            if (read < buffer.Length)
            {
                _FileStream.Close();
                // File.Move throws when the destination exists, so an old target is deleted first.
                if (File.Exists(_TargetFile))
                    File.Delete(_TargetFile);
                File.Move(_TempFile, _TargetFile);
                _IsFinished = true;
            }
        }

        /// <summary>
        /// 关闭连接和文件，未下载完的临时文件删除
        /// </summary>
        public void Dispose()
        {
            if (_ResponseStream != null) _ResponseStream.Close();
            if (_Response != null) _Response.Close();
            if (_FileStream != null) _FileStream.Close();
            // A finished download has already moved the temp file, so only an unfinished one is
            // deleted here.
            if (!_IsFinished && _TempFile != null && File.Exists(_TempFile))
                File.Delete(_TempFile);
            // Clearing the fields makes a later Download return at once.
            _ResponseStream = null;
            _Response = null;
            _FileStream = null;
        }
        #endregion
    }
}
