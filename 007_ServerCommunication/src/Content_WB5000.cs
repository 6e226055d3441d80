/*
 * Returns a business_param fragment with one TYPE element set to the XML-escaped args[0]; the
 * WB5001 and WB5002 builders produce identical text.
 */
using System.Security;

namespace ServerCommunication
{
    /// <summary>
    /// WB5000话务员休眠时间
    /// </summary>
    public class Content_WB5000 : IContentCreater
    {
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            strcontent += "<business_param>";
            strcontent += "<TYPE>" + SecurityElement.Escape(args[0]) + "</TYPE>";
            strcontent += "</business_param>";
            return strcontent;
        }
    }
}
