/*
 * Wraps the escaped args[0] in TYPE inside business_param; only the first argument is read, and an
 * empty argument array throws IndexOutOfRangeException.
 */
using System.Security;

namespace ServerCommunication
{
    /// <summary>
    /// WB5001话务提示
    /// </summary>
    public class Content_WB5001 : IContentCreater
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
