/*
 * Produces a business_param fragment with a lone TAXPAYER_ID element holding the escaped args[0];
 * only that first argument is used.
 */
using System.Security;

namespace ServerCommunication
{
    /// <summary>
    /// 查询纳税人确认信息
    /// </summary>
    public class Content_selectFW_TAXPAYER_CONFIRM : IContentCreater
    {
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            strcontent += "<business_param>";
            strcontent += "<TAXPAYER_ID>" + SecurityElement.Escape(args[0]) + "</TAXPAYER_ID>";
            strcontent += "</business_param>";
            return strcontent;
        }
    }
}
