namespace NSRClientForm
{
    /// <summary>
    /// 发票查验：在网页窗口中打开查验平台 http://主机:端口/
    /// </summary>
    public class FrmFPCheck : FrmZsgw
    {
        /// <param name="host">查验平台主机</param>
        /// <param name="port">查验平台端口</param>
        public FrmFPCheck(string host, string port)
            : base("http://" + host + ":" + port + "/", "发票查验")
        {
        }
    }
}
