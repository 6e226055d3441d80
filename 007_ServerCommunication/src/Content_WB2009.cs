/*
 * Wraps two positional arguments, a card ID and then a state value, in a business_param XML
 * fragment, escaping both.
 */
using System.Security;

namespace ServerCommunication
{
    public class Content_WB2009 : IContentCreater
    {
        public string CreatContent(params string[] args)
        {
            // Requires args to hold at least two items.
            string strContent = string.Empty;
            strContent += "<business_param>";
            strContent += "<ID>" + SecurityElement.Escape(args[0]) + "</ID>";//税控IC卡号
            strContent += "<STATE>" + SecurityElement.Escape(args[1]) + "</STATE>";//	租赁  0 属卖断1
            strContent += "</business_param>";
            return strContent;
        }
    }
}
