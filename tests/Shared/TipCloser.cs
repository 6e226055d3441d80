// 测试辅助（各测试项目共用）：在当前线程上定时关闭模式提示框并记下提示文字
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Obrabex.Library.Control;

namespace TestSupport
{
    /// <summary>
    /// 在当前线程上定时关闭模式提示框（FrmTip、MessageBox），记下提示文字；可为其他模式窗体指定处理
    /// </summary>
    internal sealed class TipCloser : IDisposable
    {
        /// <summary>
        /// Holds the text of each closed FrmTip or MessageBox, in the order they were closed.
        /// </summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// A WinForms timer ticks through the message loop of the thread that created it, so it
        /// still fires while a modal dialog blocks that thread.
        /// </summary>
        private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 50 };

        public TipCloser(Action<Form> other = null)
        {
            _timer.Tick += delegate
            {
                // ToList takes a snapshot first, because closing a form changes
                // Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                {
                    if (f is FrmTip)
                        Messages.Add(f.Controls.Find("lblMsg", true)[0].Text);
                    else if (f.GetType().Name == "MessageBoxForm")
                        Messages.Add(FormHelper.Get<string>(f, "msgbox_text"));
                    else if (other != null)
                    {
                        // The callback decides what happens to other modal forms, and continue
                        // skips the Close below.
                        other(f);
                        continue;
                    }
                    f.Close();
                }
            };
            _timer.Start();
        }

        public void Dispose()
        {
            // Once disposed, the timer stops, so later dialogs stay open.
            _timer.Dispose();
        }
    }
}
