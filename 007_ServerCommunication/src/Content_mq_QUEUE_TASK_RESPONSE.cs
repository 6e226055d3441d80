/*
 * Builds a business_param fragment from eight escaped arguments. The first six repeat the
 * request's ID, service and queue fields in the same order, then args[6] is TYPE and args[7] is
 * REPLY.
 */
using System.Security;

namespace ServerCommunication
{
    /// <summary>
    /// 开始办理响应
    /// </summary>
    public class Content_mq_QUEUE_TASK_RESPONSE : IContentCreater
    {
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            strcontent += "<business_param>";
            strcontent += "<ID>" + SecurityElement.Escape(args[0]) + "</ID>";
            strcontent += "<NEW_SERVICEID>" + SecurityElement.Escape(args[1]) + "</NEW_SERVICEID>";
            strcontent += "<OLD_SERVICEID>" + SecurityElement.Escape(args[2]) + "</OLD_SERVICEID>";
            strcontent += "<LISTENQUEUE>" + SecurityElement.Escape(args[3]) + "</LISTENQUEUE>";
            strcontent += "<SENDQUEUE>" + SecurityElement.Escape(args[4]) + "</SENDQUEUE>";
            strcontent += "<QUESTQUEUE>" + SecurityElement.Escape(args[5]) + "</QUESTQUEUE>";
            strcontent += "<TYPE>" + SecurityElement.Escape(args[6]) + "</TYPE>";
            // REPLY is escaped like every other field, so any markup in it arrives as text, not as
            // nested elements.
            strcontent += "<REPLY>" + SecurityElement.Escape(args[7]) + "</REPLY>";
            strcontent += "</business_param>";
            return strcontent;
        }
    }
}
