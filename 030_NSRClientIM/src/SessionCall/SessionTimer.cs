/*
 * A one-shot countdown around System.Timers.Timer. After StarTimer it raises TimerEnded once when
 * the interval runs out, unless EndTimer stops it first.
 */
using System;

namespace SessionCall
{
    /// <summary>
    /// 会话倒计时：开始后指定分钟内未被重置则引发TimerEnded
    /// </summary>
    public class SessionTimer
    {
        private readonly System.Timers.Timer timer;

        /// <summary>
        /// 倒计时结束
        /// </summary>
        public event EventHandler TimerEnded;

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="minutes">倒计时分钟数</param>
        public SessionTimer(int minutes)
        {
            // The interval is clamped to at least one minute, so 0 or a negative value gives 60000
            // ms and 5 gives 300000 ms.
            timer = new System.Timers.Timer(Math.Max(1, minutes) * 60000.0);
            // With AutoReset off the timer fires only once, and StarTimer must be called again to
            // count down again.
            timer.AutoReset = false;
            // No SynchronizingObject is set, so Elapsed, and therefore TimerEnded, runs on a
            // thread-pool thread. A handler that touches controls has to marshal to the UI thread
            // itself.
            timer.Elapsed += delegate
            {
                if (TimerEnded != null)
                    TimerEnded(this, EventArgs.Empty);
            };
        }

        /// <summary>
        /// 开始倒计时
        /// </summary>
        public void StarTimer()
        {
            timer.Start();
        }

        /// <summary>
        /// 停止倒计时
        /// </summary>
        public void EndTimer()
        {
            timer.Stop();
        }
    }
}
