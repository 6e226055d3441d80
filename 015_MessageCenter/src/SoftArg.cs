namespace MessageCenter
{
    /// <summary>
    /// 外部软件的参数：注册表位置、进程名、文件名
    /// </summary>
    public static class SoftArg
    {
        #region 文件处理工具
        /// <summary>
        /// 文件处理工具在HKEY_CURRENT_USER下的子项
        /// </summary>
        public static readonly string RegCU = @"Software\NSRClient\Wjcl";
        /// <summary>
        /// 保存文件处理工具程序路径的值名
        /// </summary>
        public static readonly string KeyVersion = "InstallFile";
        #endregion

        #region 申报客户端
        /// <summary>
        /// 申报客户端进程名
        /// </summary>
        public static readonly string GHClient = "GHClient";
        /// <summary>
        /// 申报客户端（简易版）进程名
        /// </summary>
        public static readonly string GHClientJ = "GHClientJ";
        /// <summary>
        /// 申报客户端（全税种）进程名
        /// </summary>
        public static readonly string GHClientAllTax = "GHClientAllTax";
        /// <summary>
        /// 征收定位进程名
        /// </summary>
        public static readonly string LocationProcess = "LocationProcess";
        /// <summary>
        /// 申报客户端程序文件名，接在安装目录之后
        /// </summary>
        public static readonly string ClientName = "/安e企山东导税征服务系统.exe";
        #endregion
    }
}
