/*
 * Produces a business_param fragment containing one SERVICEID element built from the escaped
 * args[0]; for the same input its output is identical to that of Content_WB2010.
 */
using System.Security;

namespace ServerCommunication
{
    /// <summary>
    /// WB2011服务继续工作
    /// </summary>
    public class Content_WB2011 : IContentCreater
    {
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            strcontent += "<business_param>";
            strcontent += "<SERVICEID>" + SecurityElement.Escape(args[0]) + "</SERVICEID>";
            strcontent += "</business_param>";
            return strcontent;
        }
    }
}
