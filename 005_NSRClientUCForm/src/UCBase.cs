/*
 * Gives every workspace page a starting size of 336×436 pixels, which a subclass keeps unless it
 * sets Size itself.
 */
using System.Windows.Forms;

namespace NSRClientUCForm
{
    /// <summary>
    /// 工作区页面的基类：主界面的内容区（panContent）中显示的都是它的子类
    /// </summary>
    public class UCBase : UserControl
    {
        /// <summary>
        /// 构造函数：大小同主界面的内容区，子类可另设
        /// </summary>
        public UCBase()
        {
            this.Size = new System.Drawing.Size(336, 436);
        }
    }
}
