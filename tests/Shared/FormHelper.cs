// 测试辅助（各测试项目共用）：调用窗体或控件自己的私有事件处理方法与受保护方法、读私有字段、处理消息直到条件成立
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TestSupport
{
    internal static class FormHelper
    {
        /// <summary>
        /// Covers both public and non-public instance members, so one lookup finds private handlers
        /// and protected overrides alike.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>调用窗体或控件的事件处理方法（sender, EventArgs）</summary>
        public static void Click(object control, string handler)
        {
            // The lookup is by name only. A handler name with overloads makes GetMethod throw
            // AmbiguousMatchException.
            control.GetType().GetMethod(handler, Any).Invoke(control, new object[] { control, EventArgs.Empty });
        }

        /// <summary>读私有字段</summary>
        public static T Get<T>(object obj, string field)
        {
            // The lookup is on the runtime type, so a private field declared in a base class is
            // not found this way.
            return (T)obj.GetType().GetField(field, Any).GetValue(obj);
        }

        /// <summary>调用受保护或私有的方法（如 OnClick、OnMouseDown）</summary>
        public static void Call(object obj, string method, params object[] args)
        {
            obj.GetType().GetMethod(method, Any).Invoke(obj, args);
        }

        /// <summary>处理消息直到条件成立（至多 seconds 秒），返回条件是否成立</summary>
        public static bool WaitFor(Func<bool> done, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            // done is checked before every pass and once more after the loop. A condition met on
            // the final pass therefore still returns true.
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                // The sleep keeps the loop from spinning, so each pass takes about 20 ms plus the
                // message work.
                Thread.Sleep(20);
            }
            return done();
        }

        /// <summary>处理消息直到条件成立（最多15秒），超时则测试失败</summary>
        public static void Pump(Func<bool> done, string what)
        {
            Assert.True(WaitFor(done, 15), "等待超时：" + what);
        }
    }
}
