namespace Obrabex.Library.Control
{
    /// <summary>
    /// 提示框类型（决定提示框的图标）
    /// </summary>
    public enum TipType
    {
        /// <summary>无图标</summary>
        None,
        /// <summary>信息</summary>
        Info,
        /// <summary>信息</summary>
        Information,
        /// <summary>成功</summary>
        Success,
        /// <summary>警告</summary>
        Warn,
        /// <summary>警告</summary>
        Warning,
        /// <summary>错误</summary>
        Error,
        /// <summary>失败</summary>
        Fail,
        /// <summary>失败</summary>
        Failure,
        /// <summary>警告图片</summary>
        IMG_WARN
    }
}
