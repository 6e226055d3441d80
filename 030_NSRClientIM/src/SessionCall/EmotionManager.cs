/*
 * Draws 24 small smiley bitmaps in memory when constructed, each 24×24 pixels: a coloured disc,
 * two black eyes and an arc for the mouth. The images are built once and exposed through
 * EmotionList, which is the list EmotionForm.Initialize expects.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace SessionCall
{
    /// <summary>
    /// 表情管理：提供表情图片列表
    /// </summary>
    public class EmotionManager
    {
        /// <summary>
        /// 表情图片
        /// </summary>
        public List<Image> EmotionList { get; private set; }

        public EmotionManager()
        {
            EmotionList = new List<Image>();
            Color[] colors = { Color.Gold, Color.Orange, Color.LightPink, Color.LightGreen, Color.LightSkyBlue, Color.Plum };
            for (int i = 0; i < 24; i++)
            {
                Bitmap bmp = new Bitmap(24, 24);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    // The fill colour cycles through the six colours by i % 6, so images 0, 6, 12
                    // and 18 share the same gold.
                    g.FillEllipse(new SolidBrush(colors[i % colors.Length]), 1, 1, 21, 21);
                    g.FillEllipse(Brushes.Black, 7, 7, 3, 4);
                    g.FillEllipse(Brushes.Black, 14, 7, 3, 4);
                    // bend is -90 for i 0–5, -30 for 6–11, 30 for 12–17 and 90 for 18–23. Only its
                    // sign is used below.
                    int bend = (i / colors.Length) * 60 - 90;
                    // Angles run clockwise from the x-axis. A start of 20° sweeps 140° across the
                    // lower half of the ellipse and draws a smile, used for images 0–11. A start
                    // of 200° sweeps the upper half and draws a frown, used for images 12–23.
                    g.DrawArc(Pens.Black, 6, 9, 12, 9, 20 + (bend < 0 ? 0 : 180), 140);
                }
                EmotionList.Add(bmp);
            }
        }
    }
}
