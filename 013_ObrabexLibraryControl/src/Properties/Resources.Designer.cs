using System.Drawing;

namespace Obrabex.Library.Control.Properties
{
    /// <summary>
    /// 控件库资源：按钮图片。原图片未随首个提交提供，这里是按钮大小的空白占位图片
    /// </summary>
    public class Resources
    {
        /// <summary>
        /// 按钮正常时的图片（空白占位）
        /// </summary>
        public static Image button_normarl
        {
            get { return new Bitmap(101, 35); }
        }

        /// <summary>
        /// 按钮鼠标经过时的图片（空白占位）
        /// </summary>
        public static Image button_move
        {
            get { return new Bitmap(101, 35); }
        }

        /// <summary>
        /// 按钮按下时的图片（空白占位）
        /// </summary>
        public static Image button_down
        {
            get { return new Bitmap(101, 35); }
        }
    }
}
