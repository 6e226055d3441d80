// 替代品（stand-in）：第三方控件库 ControlLibrary.Controls.Page 的翻页条 LittlePageBar
// （“<”“>”两个按钮夹着“当前页/总页数”，翻页时改当前页并引发 PageChanged；DataBind 按
// DataSource 的页数与当前页刷新显示）。
using System;
using System.Windows.Forms;

namespace ControlLibrary.Controls.Page
{
    /// <summary>
    /// 小翻页条
    /// </summary>
    public class LittlePageBar : Control
    {
        private int curPage = 1;
        private readonly Button prev = new Button();
        private readonly Button next = new Button();
        private readonly Label info = new Label();

        public LittlePageBar()
        {
            prev.Text = "<";
            prev.Dock = DockStyle.Left;
            prev.Width = 30;
            prev.Click += delegate { GoTo(curPage - 1); };
            next.Text = ">";
            next.Dock = DockStyle.Right;
            next.Width = 30;
            next.Click += delegate { GoTo(curPage + 1); };
            info.Dock = DockStyle.Fill;
            info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Controls.Add(info);
            this.Controls.Add(prev);
            this.Controls.Add(next);
            this.Size = new System.Drawing.Size(115, 22);
        }

        /// <summary>
        /// 当前页（从1起）
        /// </summary>
        public int CurPage
        {
            get { return curPage; }
            set { curPage = Math.Max(1, value); }
        }

        /// <summary>
        /// 每页条数
        /// </summary>
        public int PageSize { get; set; }

        /// <summary>
        /// 显示数据的控件
        /// </summary>
        public Control DataControl { get; set; }

        /// <summary>
        /// 页数据（总页数、当前页）；为空时页数不限
        /// </summary>
        public PageData DataSource { get; set; }

        /// <summary>
        /// 翻页
        /// </summary>
        public event EventHandler PageChanged;

        /// <summary>
        /// 按 DataSource 刷新当前页与页数显示
        /// </summary>
        public void DataBind()
        {
            if (DataSource == null)
            {
                info.Text = curPage.ToString();
                return;
            }
            CurPage = Math.Min(DataSource.CurPage, Math.Max(1, DataSource.PageCount));
            info.Text = curPage + "/" + DataSource.PageCount;
            prev.Enabled = curPage > 1;
            next.Enabled = curPage < DataSource.PageCount;
        }

        private void GoTo(int page)
        {
            if (page < 1 || (DataSource != null && page > DataSource.PageCount))
                return;
            curPage = page;
            if (PageChanged != null)
                PageChanged(this, EventArgs.Empty);
        }
    }
}
