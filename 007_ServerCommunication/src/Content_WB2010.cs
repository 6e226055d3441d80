/*
 * Returns a business_param fragment whose single SERVICEID element holds args[0] with XML special
 * characters escaped; any further arguments are ignored.
 */
using System.Security;

namespace ServerCommunication
{
    /// <summary>
    /// WB2010服务暂时离开
    /// </summary>
    public class Content_WB2010 : IContentCreater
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
