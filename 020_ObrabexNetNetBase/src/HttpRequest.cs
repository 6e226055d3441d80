/*
 * Static HTTP helpers. DoPost sends a form-encoded body, DoGetStream issues a GET with an optional
 * cookie container, and both pass through ReadResponse. ReadResponse copies the whole response
 * into a MemoryStream, disposes the response, and returns the rewound stream for the caller to
 * own.
 */
using System.IO;
using System.Net;

namespace Obrabex.Net.NetBase
{
    /// <summary>
    /// HTTP请求类：整个应答读入内存流后关闭连接，流由调用方持有
    /// </summary>
    public static class HttpRequest
    {
        #region 请求
        /// <summary>
        /// 以表单方式（application/x-www-form-urlencoded）POST数据
        /// </summary>
        /// <param name="url">请求地址</param>
        /// <param name="body">请求内容</param>
        /// <returns>应答内容</returns>
        public static Stream DoPost(string url, byte[] body)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            // ContentLength is set to the exact byte count that is written next. The request
            // stream is closed before the response is read.
            request.ContentLength = body.Length;
            using (Stream rs = request.GetRequestStream())
                rs.Write(body, 0, body.Length);
            return ReadResponse(request);
        }

        /// <summary>
        /// GET取得文件内容
        /// </summary>
        /// <param name="url">文件地址</param>
        /// <param name="cookie">Cookie容器，可为null</param>
        /// <returns>文件内容</returns>
        public static MemoryStream DoGetStream(string url, CookieContainer cookie)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "GET";
            // A null container means no cookies are sent or collected.
            request.CookieContainer = cookie;
            return ReadResponse(request);
        }

        /// <summary>
        /// Buffering the whole response lets the network response be disposed immediately, at the
        /// cost of holding the full body in memory.
        /// </summary>
        private static MemoryStream ReadResponse(HttpWebRequest request)
        {
            MemoryStream ms = new MemoryStream();
            // GetResponse raises WebException for error statuses, so the caller gets that
            // exception rather than a stream.
            using (WebResponse response = request.GetResponse())
            using (Stream s = response.GetResponseStream())
                s.CopyTo(ms);
            // The stream is rewound after copying; without this a reader would start at the end
            // and see no data.
            ms.Position = 0;
            return ms;
        }
        #endregion
    }
}
