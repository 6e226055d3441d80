// 替代品（stand-in）：第三方截屏窗体 CSharpWin_JD.CaptureImage.CaptureImageTool。
// 打开时截下整个屏幕铺满窗体，用户用鼠标拖出一块区域，松开后 Image 为该区域的图像，
// 对话框以 OK 关闭；Esc 或右键取消。
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CSharpWin_JD.CaptureImage
{
    /// <summary>
    /// 截屏：拖选屏幕区域，得到其图像
    /// </summary>
    public class CaptureImageTool : Form
    {
        private Bitmap screen;
        private Point start;
        private Rectangle selection = Rectangle.Empty;
        private bool dragging;

        /// <summary>
        /// 选中区域的图像（取消时为null）
        /// </summary>
        public Image Image { get; private set; }

        public CaptureImageTool()
        {
            Rectangle bounds = Screen.PrimaryScreen.Bounds;
            screen = new Bitmap(bounds.Width, bounds.Height);
            using (Graphics g = Graphics.FromImage(screen))
                g.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.Manual;
            this.Bounds = bounds;
            this.TopMost = true;
            this.ShowInTaskbar = false;
            this.Cursor = Cursors.Cross;
            this.DoubleBuffered = true;
            this.BackgroundImage = screen;
            this.KeyPreview = true;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Right)
            {
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            start = e.Location;
            dragging = true;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!dragging) return;
            selection = Rectangle.FromLTRB(Math.Min(start.X, e.X), Math.Min(start.Y, e.Y), Math.Max(start.X, e.X), Math.Max(start.Y, e.Y));
            this.Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!dragging) return;
            dragging = false;
            selection = Rectangle.FromLTRB(Math.Min(start.X, e.X), Math.Min(start.Y, e.Y), Math.Max(start.X, e.X), Math.Max(start.Y, e.Y));
            selection.Intersect(new Rectangle(Point.Empty, screen.Size));
            if (selection.Width < 2 || selection.Height < 2)
                return;
            this.Image = screen.Clone(selection, screen.PixelFormat);
            this.DialogResult = DialogResult.OK;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape)
                this.DialogResult = DialogResult.Cancel;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!selection.IsEmpty)
                using (Pen p = new Pen(Color.DeepSkyBlue, 1))
                    e.Graphics.DrawRectangle(p, selection);
        }
    }
}
