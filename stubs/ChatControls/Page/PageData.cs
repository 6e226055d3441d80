// 替代品（stand-in）：第三方控件库 ControlLibrary.Controls.Page 的页数据 PageData
// （翻页条 LittlePageBar 的 DataSource：总页数与当前页）。
namespace ControlLibrary.Controls.Page
{
    /// <summary>
    /// 页数据
    /// </summary>
    public class PageData
    {
        /// <summary>
        /// 总页数
        /// </summary>
        public int PageCount { get; set; }

        /// <summary>
        /// 当前页（从1起）
        /// </summary>
        public int CurPage { get; set; }
    }
}
