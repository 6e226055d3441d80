using System.Drawing;
using System.Windows.Forms;

namespace Obrabex.Library.Control
{
    /// <summary>
    /// 带边框颜色、圆角半径、阴影颜色设置的文本框
    /// </summary>
    public class TextBoxExt : TextBox
    {
        #region 属性
        /// <summary>
        /// 边框颜色
        /// </summary>
        public Color BorderColor { get; set; }

        /// <summary>
        /// 圆角半径
        /// </summary>
        public int Radius { get; set; }

        /// <summary>
        /// 阴影颜色
        /// </summary>
        public Color ShadowColor { get; set; }
        #endregion
    }
}
