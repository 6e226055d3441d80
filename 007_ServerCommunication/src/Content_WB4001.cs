/*
 * Builds a business_param query fragment from eight positional arguments, escaping each.
 * SESSIONID, UKEYID, TAXPAYER_ID, TAXPAYER_NAME, SERVICEID and SERVICENAME come in the same order
 * as in Content_WB4000, followed by START_TIME and END_TIME from args[6] and args[7].
 */
using System.Security;

namespace ServerCommunication
{
    /// <summary>
    /// 获取聊天记录
    /// </summary>
    public class Content_WB4001 : IContentCreater
    {
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            strcontent += "<business_param>";
            strcontent += "<SESSIONID>" + SecurityElement.Escape(args[0]) + "</SESSIONID>";
            strcontent += "<UKEYID>" + SecurityElement.Escape(args[1]) + "</UKEYID>";
            strcontent += "<TAXPAYER_ID>" + SecurityElement.Escape(args[2]) + "</TAXPAYER_ID>";
            strcontent += "<TAXPAYER_NAME>" + SecurityElement.Escape(args[3]) + "</TAXPAYER_NAME>";
            strcontent += "<SERVICEID>" + SecurityElement.Escape(args[4]) + "</SERVICEID>";
            strcontent += "<SERVICENAME>" + SecurityElement.Escape(args[5]) + "</SERVICENAME>";
            // The time strings are passed through as given after escaping; no format is checked or
            // converted here.
            strcontent += "<START_TIME>" + SecurityElement.Escape(args[6]) + "</START_TIME>";
            strcontent += "<END_TIME>" + SecurityElement.Escape(args[7]) + "</END_TIME>";
            strcontent += "</business_param>";
            return strcontent;
        }
    }
}
