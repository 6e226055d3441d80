/*
 * Builds the business_param fragment for the seat service queue from args[0].
 */
using System.Security;

namespace ServerCommunication
{
    /// <summary>
    /// 坐席服务队列
    /// </summary>
    public class Content_CreatQue : IContentCreater
    {
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            strcontent += "<business_param>";
            // Escape turns XML-special characters into entities, so "A&B" becomes "A&amp;B". An
            // empty args array throws here.
            strcontent += "<SERVICEID>" + SecurityElement.Escape(args[0]) + "</SERVICEID>";
            strcontent += "</business_param>";
            return strcontent;
        }
    }
}
