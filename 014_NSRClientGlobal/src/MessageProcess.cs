/*
 * A static hub for UI messages. Any page calls a Notify method, and that method raises the
 * matching static event through Raise. Handlers run one after another, on the thread and inside
 * the call of whoever notifies. The data is passed as the event's sender, and EventArgs is always
 * empty. Subscribers therefore cast sender to the type each event documents.
 */
using System;
using System.Windows.Forms;

namespace NSRClientGlobal
{
    /// <summary>
    /// 界面之间的消息：各页面通过Notify方法发出，主窗体与页面订阅对应事件
    /// </summary>
    public static class MessageProcess
    {
        #region 事件
        /// <summary>
        /// 删除纳税人，sender为纳税人识别号
        /// </summary>
        public static event EventHandler DeleteNsrEvent;
        /// <summary>
        /// 切换工作区，sender为要显示的页面
        /// </summary>
        public static event EventHandler ChangeWorkareEvent;
        /// <summary>
        /// 有新消息通知
        /// </summary>
        public static event EventHandler HasNewMsgEvent;
        /// <summary>
        /// 在线咨询转VIP
        /// </summary>
        public static event EventHandler ChatToVipEvent;
        /// <summary>
        /// 刷新纳税人清单
        /// </summary>
        public static event EventHandler RefreshNsrEvent;
        /// <summary>
        /// 进入或离开会员中心，sender为bool
        /// </summary>
        public static event EventHandler ChangeInHyzxEvent;
        /// <summary>
        /// 切换当前纳税人
        /// </summary>
        public static event EventHandler ChangeNsrEvent;
        #endregion

        #region 通知
        /// <summary>
        /// 通知删除纳税人
        /// </summary>
        /// <param name="nsrsbh">纳税人识别号</param>
        public static void NotifyDeleteNsrEvent(string nsrsbh)
        {
            // The taxpayer ID string is passed as sender.
            Raise(DeleteNsrEvent, nsrsbh);
        }

        /// <summary>
        /// 通知切换工作区
        /// </summary>
        /// <param name="ctrl">要显示的页面</param>
        public static void NotifyChangeWorkare(Control ctrl)
        {
            // The page to show is passed as sender.
            Raise(ChangeWorkareEvent, ctrl);
        }

        /// <summary>
        /// 通知有新消息
        /// </summary>
        public static void NotifyHasNewMsg(object sender)
        {
            Raise(HasNewMsgEvent, sender);
        }

        /// <summary>
        /// 通知在线咨询转VIP
        /// </summary>
        public static void NotifyChatToVip()
        {
            // Carries no data, so sender is null, just as in the two notifications below.
            Raise(ChatToVipEvent, null);
        }

        /// <summary>
        /// 通知刷新纳税人清单
        /// </summary>
        public static void NotifyRefreshNsrList()
        {
            Raise(RefreshNsrEvent, null);
        }

        /// <summary>
        /// 通知进入或离开会员中心
        /// </summary>
        public static void NotifyInHyzx(bool isIn)
        {
            // The bool is boxed as the sender, so handlers unbox it with (bool)sender.
            Raise(ChangeInHyzxEvent, isIn);
        }

        /// <summary>
        /// 通知切换当前纳税人
        /// </summary>
        public static void NotifyChangeNsr()
        {
            Raise(ChangeNsrEvent, null);
        }

        /// <summary>
        /// The handler is passed by value, so this null check and the call below use the same
        /// delegate. With no subscribers the delegate is null, and nothing happens.
        /// </summary>
        private static void Raise(EventHandler handler, object sender)
        {
            if (handler != null)
                handler(sender, EventArgs.Empty);
        }
        #endregion
    }
}
