/*
 * Builds a business_param fragment from three positional arguments, args[0] as ACCOUNT, args[1] as
 * PASSWORD and args[2] as STATEID, each XML-escaped so characters such as < or & become entities;
 * fewer arguments throw.
 */
using System.Security;

namespace ServerCommunication
{
    /// <summary>
    /// WB2001坐席登录
    /// </summary>
    public class Content_WB2001 : IContentCreater
    {
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            strcontent += "<business_param>";
            strcontent += "<ACCOUNT>" + SecurityElement.Escape(args[0]) + "</ACCOUNT>";
            strcontent += "<PASSWORD>" + SecurityElement.Escape(args[1]) + "</PASSWORD>";
            strcontent += "<STATEID>" + SecurityElement.Escape(args[2]) + "</STATEID>";
            strcontent += "</business_param>";
            return strcontent;
        }
    }
}
