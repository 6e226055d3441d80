/*
 * A borderless, topmost popup that shows each image passed to Initialize in its own clickable
 * 28×28 picture box inside a flow panel, and raises EmotionClicked with the image's index in that
 * list and the image itself. The form starts empty, so Initialize must be called to fill it, and a
 * later call replaces the earlier boxes.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ESBasic;

namespace SessionCall
{
    /// <summary>
    /// 表情选择窗体：点选一个表情后引发EmotionClicked（序号，图片）
    /// </summary>
    public class EmotionForm : Form
    {
        private readonly FlowLayoutPanel panel;

        /// <summary>
        /// 点选了表情
        /// </summary>
        public event CbGeneric<int, Image> EmotionClicked;

        public EmotionForm()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
            this.BackColor = Color.White;
            // Each cell is a 28-pixel box plus a 1-pixel margin on every side, so it takes 30
            // pixels. Adding the 2-pixel panel padding on both sides gives 8 columns by 3 rows,
            // which is 244×94 and room for 24 images without scrolling.
            this.ClientSize = new Size(8 * 30 + 4, 3 * 30 + 4);
            panel = new FlowLayoutPanel();
            panel.Dock = DockStyle.Fill;
            panel.Padding = new Padding(2);
            this.Controls.Add(panel);
        }

        /// <summary>
        /// 载入表情
        /// </summary>
        public void Initialize(List<Image> emotions)
        {
            panel.Controls.Clear();
            for (int i = 0; i < emotions.Count; i++)
            {
                PictureBox box = new PictureBox();
                box.Size = new Size(28, 28);
                box.Margin = new Padding(1);
                box.SizeMode = PictureBoxSizeMode.CenterImage;
                box.Image = emotions[i];
                // The index is kept in Tag because every box shares the same handler code; the
                // handler casts it back with (int).
                box.Tag = i;
                box.Cursor = Cursors.Hand;
                // The handler reads the box from sender rather than capturing i, because a for
                // loop has one shared variable, so every box would report emotions.Count.
                box.Click += delegate(object sender, System.EventArgs e)
                {
                    PictureBox b = (PictureBox)sender;
                    if (EmotionClicked != null)
                        EmotionClicked((int)b.Tag, b.Image);
                };
                panel.Controls.Add(box);
            }
        }
    }
}
