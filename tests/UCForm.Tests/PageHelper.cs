// 测试辅助：把页面放进窗体、代为应答页面弹出的提示框和对话框、记下切换到的工作区页面
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NSRClientGlobal;
using Obrabex.Library.Control;

namespace UCForm.Tests
{
    internal static class Page
    {
        /// <summary>把页面放进一个显示出来的窗体（页面用 Invoke 时需要句柄）</summary>
        public static Form Host(Control page)
        {
            // The page must sit in a shown form so it has a window handle; DoEvents then runs the
            // pending show and load messages before the test touches the page.
            Form form = new Form();
            form.Controls.Add(page);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>页面中（含子控件）全部 Label 的文字</summary>
        public static string Texts(Control c)
        {
            // Walks the controls depth-first: each child adds its own text if it is a Label,
            // followed by its descendants' texts, and empty parts are dropped. For example, Label
            // A beside a panel that holds Label B gives "A|B".
            return string.Join("|", c.Controls.Cast<Control>().Select(x => (x is Label ? x.Text : "") + Texts(x)).Where(s => s != ""));
        }
    }

    /// <summary>
    /// 在界面线程上定时应答弹出的窗体（放页面的窗体与加载提示除外）：记下类型与文字，
    /// 是/否提示框按 Answer 回答，有 Act 的类型交给 Act，其余以 OK 关闭
    /// </summary>
    internal sealed class Dialogs : IDisposable
    {
        /// <summary>
        /// Each entry is the form's type name, a colon and its label texts, such as "FrmTip:…",
        /// which tests match with StartsWith or Contains.
        /// </summary>
        public readonly List<string> Shown = new List<string>();
        /// <summary>
        /// Used only for FrmTipForYesNo; the default No declines questions unless a test opts in.
        /// </summary>
        public DialogResult Answer = DialogResult.No;
        public readonly Dictionary<Type, Action<Form>> Act = new Dictionary<Type, Action<Form>>();
        /// <summary>
        /// Holds forms that were already open before construction, plus forms already handled, so a
        /// form that stays open over several ticks is answered only once.
        /// </summary>
        private readonly HashSet<Form> _seen = new HashSet<Form>();
        private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 50 };

        public Dialogs()
        {
            // 之前已打开的窗体（别的测试留下的）不算
            foreach (Form f in Application.OpenForms) _seen.Add(f);
            _timer.Tick += delegate
            {
                // Plain Form instances are the page hosts and FormLoading is the loading tip, so
                // neither is recorded; ToList takes a snapshot because the actions below close
                // forms while the loop runs.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !_seen.Contains(f) && !(f is FormLoading) && f.GetType() != typeof(Form)).ToList())
                {
                    _seen.Add(f);
                    Shown.Add(f.GetType().Name + ":" + Page.Texts(f));
                    // An Act entry takes precedence and leaves the form entirely to that action;
                    // setting DialogResult ends a modal ShowDialog, while modeless forms are
                    // closed.
                    if (Act.ContainsKey(f.GetType())) Act[f.GetType()](f);
                    else if (f is FrmTipForYesNo) f.DialogResult = Answer;
                    else if (f.Modal) f.DialogResult = DialogResult.OK;
                    else f.Close();
                }
            };
            _timer.Start();
        }

        /// <summary>
        /// All entries joined with newlines, used as the message when an assertion fails.
        /// </summary>
        public string All { get { return string.Join("\n", Shown); } }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }

    /// <summary>记下经 MessageProcess.NotifyChangeWorkare 切换到的页面</summary>
    internal sealed class Workarea : IDisposable
    {
        public readonly List<Control> Pages = new List<Control>();

        public Workarea()
        {
            // The event is static, so Dispose must run; otherwise pages opened by later tests
            // would keep being added to this list.
            MessageProcess.ChangeWorkareEvent += OnChange;
        }

        private void OnChange(object o, EventArgs e)
        {
            Pages.Add((Control)o);
        }

        public void Dispose()
        {
            MessageProcess.ChangeWorkareEvent -= OnChange;
        }
    }
}
