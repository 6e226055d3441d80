/*
 * Builds the fragment that binds a child UKEY to a managing UKEY, taking args[0] as the managing
 * ID and args[1] as the child ID.
 */
using System.Security;

namespace ServerCommunication
{
    /// <summary>
    /// UKEY与子UKEY绑定
    /// </summary>
    public class Content_UkeyBind : IContentCreater
    {
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            strcontent += "<business_param>";
            // For example, "K1" and "K2" yield MANAGE_UKEYID K1 followed by CHILD_UKEYID K2 inside
            // business_param.
            strcontent += "<MANAGE_UKEYID>" + SecurityElement.Escape(args[0]) + "</MANAGE_UKEYID>";
            strcontent += "<CHILD_UKEYID>" + SecurityElement.Escape(args[1]) + "</CHILD_UKEYID>";
            strcontent += "</business_param>";
            return strcontent;
        }
    }
}
