/*
 * A base form with no border that stores a shadow image and a shadow width. This class sets and
 * holds these values but does not use them itself.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Obrabex.Library.Control
{
    /// <summary>
    /// 带阴影设置的无边框窗体
    /// </summary>
    public class ShadowFrom : Form
    {
        #region 构造函数
        public ShadowFrom()
        {
            this.FormBorderStyle = FormBorderStyle.None;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 阴影图片
        /// </summary>
        public Image ShadowImg { get; set; }

        /// <summary>
        /// 阴影宽度
        /// </summary>
        public int ShadowWidth { get; set; }
        #endregion
    }
}
