/*
 * A ComboBox that paints its own items. An ItemEx with an image is drawn as a square icon followed
 * by its text; any other item is drawn as its ToString text. OnDrawItem is only called when
 * DrawMode is set to an owner-draw mode, which this class does not set, so the user of the control
 * has to set it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SessionList
{
    /// <summary>
    /// 带图标的下拉框：项为ItemEx时画出图标和文字
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        /// <summary>
        /// 带图标的项
        /// </summary>
        public class ItemEx
        {
            /// <summary>
            /// 文字
            /// </summary>
            public string Text;

            /// <summary>
            /// 图标
            /// </summary>
            public Image Image;

            public ItemEx(string text, Image img)
            {
                Text = text;
                Image = img;
            }

            /// <summary>
            /// Returning Text lets the combo's normal text handling, and the item.ToString() call
            /// in OnDrawItem, show the label.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            // Index is -1 when there is no item to paint, for example the edit area with nothing
            // selected. Only the background and focus rectangle are drawn then.
            if (e.Index >= 0)
            {
                object item = this.Items[e.Index];
                ItemEx ex = item as ItemEx;
                int x = e.Bounds.Left + 2;
                if (ex != null && ex.Image != null)
                {
                    // The icon is a square of side height minus 4. For a 20-pixel item it is 16×16
                    // at (Left+2, Top+2), and the text then starts at Left+22.
                    e.Graphics.DrawImage(ex.Image, x, e.Bounds.Top + 2, e.Bounds.Height - 4, e.Bounds.Height - 4);
                    x += e.Bounds.Height;
                }
                using (Brush b = new SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(item.ToString(), e.Font, b, x, e.Bounds.Top + 2);
            }
            e.DrawFocusRectangle();
            // Calling the base method still raises the DrawItem event for any outside handlers.
            base.OnDrawItem(e);
        }
    }
}
