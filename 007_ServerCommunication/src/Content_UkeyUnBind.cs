/*
 * Wraps args[0], XML-escaped, in a CHILD_UKEYID element inside business_param and returns the
 * fragment as a string; further arguments are ignored and an empty array throws
 * IndexOutOfRangeException.
 */
using System.Security;

namespace ServerCommunication
{
    /// <summary>
    /// 取消UKEY与子UKEY的绑定
    /// </summary>
    public class Content_UkeyUnBind : IContentCreater
    {
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            strcontent += "<business_param>";
            strcontent += "<CHILD_UKEYID>" + SecurityElement.Escape(args[0]) + "</CHILD_UKEYID>";
            strcontent += "</business_param>";
            return strcontent;
        }
    }
}
