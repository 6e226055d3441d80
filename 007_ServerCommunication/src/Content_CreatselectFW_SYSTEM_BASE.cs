/*
 * Wraps args[0] as NAME and args[1] as STATE, both XML-escaped, in a business_param fragment.
 */
using System.Security;

namespace ServerCommunication
{
    /// <summary>
    /// 查询系统基础参数
    /// </summary>
    public class Content_CreatselectFW_SYSTEM_BASE : IContentCreater
    {
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            strcontent += "<business_param>";
            strcontent += "<NAME>" + SecurityElement.Escape(args[0]) + "</NAME>";
            // At least two args are required; a single argument throws at this line.
            strcontent += "<STATE>" + SecurityElement.Escape(args[1]) + "</STATE>";
            strcontent += "</business_param>";
            return strcontent;
        }
    }
}
