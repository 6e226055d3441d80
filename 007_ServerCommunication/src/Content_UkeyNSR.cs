/*
 * Wraps one UKEY ID, XML-escaped, as UKEYID in the business_param fragment for looking up the
 * taxpayer bound to that key.
 */
using System.Security;

namespace ServerCommunication
{
    /// <summary>
    /// 根据Ukey查询绑定的纳税人信息
    /// </summary>
    public class Content_UkeyNSR : IContentCreater
    {
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            strcontent += "<business_param>";
            strcontent += "<UKEYID>" + SecurityElement.Escape(args[0]) + "</UKEYID>";
            strcontent += "</business_param>";
            return strcontent;
        }
    }
}
