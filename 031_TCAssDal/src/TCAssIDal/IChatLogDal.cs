using System.Data;

namespace TCAssIDal
{
    /// <summary>
    /// 本地聊天记录数据访问接口
    /// </summary>
    public interface IChatLogDal
    {
        /// <summary>
        /// 查询时间段内与纳税人会话过的服务（客服），列SERVICE_ID、SERVICE_NAME、SENDTIME，按时间先后
        /// </summary>
        /// <param name="userid">纳税人识别号</param>
        /// <param name="start">开始日期（含），为空不限</param>
        /// <param name="end">结束日期（含），为空不限</param>
        DataTable SearchServices(string userid, string start, string end);

        /// <summary>
        /// 写入一条聊天记录
        /// </summary>
        void InsertChatLog(string id, string sessionId, string nsrsbh, string nsrmc, string serviceId, string serviceName, string time, string content, string sender);

        /// <summary>
        /// 写入聊天记录中的一张图片
        /// </summary>
        /// <param name="pos">图片在文字中的位置</param>
        /// <param name="data">图片数据（base64）</param>
        /// <param name="messageId">所属聊天记录ID</param>
        void InserChatPic(string id, string sessionId, string pos, string data, string messageId);

        /// <summary>
        /// 查询聊天记录，列messageId、content、st_name（发送人）、sendtime，按时间先后；参数为空不作条件
        /// </summary>
        /// <param name="keyword">内容中包含的关键字</param>
        DataTable SearchChatLog(string sessionId, string nsrsbh, string nsrmc, string serviceId, string serviceName, string start, string end, string keyword);

        /// <summary>
        /// 查询聊天记录的图片，列DATA_POS（位置）、DATA_OFFSET（base64数据）
        /// </summary>
        DataTable SearchChatPic(string messageId);
    }
}
