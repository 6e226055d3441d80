using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Obrabex.Library.Control;
using Xunit;

namespace Control.Tests
{
    /// <summary>
    /// 控件库：用 Xvfb 上的真实鼠标事件（XTest）驱动按钮和窗体拖动，提示框由自身按钮关闭
    /// </summary>
    public class ControlTests
    {
        [Fact]
        public void ButtonExt_SwapsImageOnEnterPressLeave_AndKeepsDownImageWhenSelected()
        {
            Image normal = new Bitmap(4, 4), move = new Bitmap(4, 4), down = new Bitmap(4, 4);
            using (Form form = NewForm())
            {
                ButtonExt btn = new ButtonExt { Bounds = new Rectangle(20, 20, 100, 40), NormalImage = normal, MoveImage = move, DownImage = down };
                form.Controls.Add(btn);
                Show(form);
                Assert.Same(normal, btn.BackgroundImage);
                Mouse.MoveTo(170, 140);
                Assert.Same(move, btn.BackgroundImage);
                Mouse.Button(true);
                Assert.Same(down, btn.BackgroundImage);
                Mouse.Button(false);
                Assert.Same(move, btn.BackgroundImage);
                Mouse.MoveTo(500, 500);
                Assert.Same(normal, btn.BackgroundImage);
                btn.IsSelect = true;
                Mouse.MoveTo(170, 140);
                Mouse.MoveTo(500, 500);
                Assert.Same(down, btn.BackgroundImage);
            }
        }

        [Fact]
        public void MoveForm_MovesTheFormByTheMouseDeltaWhileTheLeftButtonIsDown()
        {
            using (Form form = NewForm())
            {
                Panel title = new Panel { Dock = DockStyle.Top, Height = 40 };
                title.MouseMove += (s, e) => FormMethod.MoveForm(form.Handle);
                form.Controls.Add(title);
                Show(form);
                Mouse.MoveTo(150, 120);
                Mouse.Button(true);
                Mouse.MoveTo(155, 122);
                Mouse.MoveTo(185, 142);
                Mouse.Button(false);
                Assert.Equal(new Point(130, 120), form.Location);
                Mouse.MoveTo(215, 162);
                Assert.Equal(new Point(130, 120), form.Location);
            }
        }

        [Fact]
        public void FrmTipForYesNo_ReturnsTheButtonThatWasClicked()
        {
            Assert.Equal(DialogResult.Yes, ShowYesNoAndClick("btnYes"));
            Assert.Equal(DialogResult.No, ShowYesNoAndClick("btnNo"));
        }

        #region 辅助
        private static DialogResult ShowYesNoAndClick(string button)
        {
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    Form tip = null;
                    foreach (Form f in Application.OpenForms)
                        if (f is FrmTipForYesNo)
                            tip = f;
                    if (tip == null)
                    {
                        timer.Start();
                        return;
                    }
                    ((Button)tip.Controls.Find(button, true)[0]).PerformClick();
                    if (tip.Visible)
                        tip.Close();
                };
                timer.Start();
                return FrmTipForYesNo.Show("提示", "确定吗？", TipType.Info);
            }
        }

        private static Form NewForm()
        {
            return new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, Bounds = new Rectangle(100, 100, 300, 200) };
        }

        private static void Show(Form form)
        {
            form.Show();
            Mouse.Pump();
        }

        /// <summary>
        /// 通过 X 服务器的 XTest 扩展产生真实的鼠标事件
        /// </summary>
        private static class Mouse
        {
            [DllImport("libX11.so.6")] private static extern IntPtr XOpenDisplay(IntPtr name);
            [DllImport("libX11.so.6")] private static extern int XFlush(IntPtr display);
            [DllImport("libXtst.so.6")] private static extern int XTestFakeMotionEvent(IntPtr display, int screen, int x, int y, ulong delay);
            [DllImport("libXtst.so.6")] private static extern int XTestFakeButtonEvent(IntPtr display, uint button, bool press, ulong delay);

            private static readonly IntPtr display = XOpenDisplay(IntPtr.Zero);

            public static void MoveTo(int x, int y)
            {
                XTestFakeMotionEvent(display, -1, x, y, 0);
                Pump();
            }

            public static void Button(bool press)
            {
                XTestFakeButtonEvent(display, 1, press, 0);
                Pump();
            }

            public static void Pump()
            {
                XFlush(display);
                for (int i = 0; i < 10; i++)
                {
                    Thread.Sleep(20);
                    Application.DoEvents();
                }
            }
        }
        #endregion
    }
}
