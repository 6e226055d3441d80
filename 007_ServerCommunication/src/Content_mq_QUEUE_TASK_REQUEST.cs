/*
 * Builds a business_param fragment from twelve positional arguments, each XML-escaped and written
 * as its own element in a fixed order: ID, NEW_SERVICEID, OLD_SERVICEID, LISTENQUEUE, SENDQUEUE,
 * QUESTQUEUE, OLD_SERVICENAME, MEMO, TYPE, UKEYID, TAXPAYER_ID and TAXPAYER_NAME.
 */
using System.Security;

namespace ServerCommunication
{
    /// <summary>
    /// 开始办理申请
    /// </summary>
    public class Content_mq_QUEUE_TASK_REQUEST : IContentCreater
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
            // From here the order departs from Content_mq_QUEUE_TASK_RESPONSE, which puts TYPE at
            // args[6]; here args[6] is OLD_SERVICENAME, so callers must pass arguments by this
            // builder's positions.
            strcontent += "<OLD_SERVICENAME>" + SecurityElement.Escape(args[6]) + "</OLD_SERVICENAME>";
            strcontent += "<MEMO>" + SecurityElement.Escape(args[7]) + "</MEMO>";
            strcontent += "<TYPE>" + SecurityElement.Escape(args[8]) + "</TYPE>";
            strcontent += "<UKEYID>" + SecurityElement.Escape(args[9]) + "</UKEYID>";
            strcontent += "<TAXPAYER_ID>" + SecurityElement.Escape(args[10]) + "</TAXPAYER_ID>";
            strcontent += "<TAXPAYER_NAME>" + SecurityElement.Escape(args[11]) + "</TAXPAYER_NAME>";
            strcontent += "</business_param>";
            return strcontent;
        }
    }
}
