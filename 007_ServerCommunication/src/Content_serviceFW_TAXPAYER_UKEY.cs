/*
 * Builds a business_param fragment from ten positional arguments, each XML-escaped: UKEYID,
 * TAXPAYER_ID, TAXPAYER_NAME, CREATE_ID, CREATE_NAME, AREAID, FLAG, SOURCE, TYPE and UPLOAD_TYPE,
 * from args[0] through args[9].
 */
using System.Security;

namespace ServerCommunication
{
    /// <summary>
    /// 记录在线顾问查询使用人数
    /// </summary>
    public class Content_serviceFW_TAXPAYER_UKEY : IContentCreater
    {
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            strcontent += "<business_param>";
            // The order of these lines defines the argument order. Inserting a field shifts every
            // later index and misplaces the caller's values without an error; an exception comes
            // only if the array runs short.
            strcontent += "<UKEYID>" + SecurityElement.Escape(args[0]) + "</UKEYID>";
            strcontent += "<TAXPAYER_ID>" + SecurityElement.Escape(args[1]) + "</TAXPAYER_ID>";
            strcontent += "<TAXPAYER_NAME>" + SecurityElement.Escape(args[2]) + "</TAXPAYER_NAME>";
            strcontent += "<CREATE_ID>" + SecurityElement.Escape(args[3]) + "</CREATE_ID>";
            strcontent += "<CREATE_NAME>" + SecurityElement.Escape(args[4]) + "</CREATE_NAME>";
            strcontent += "<AREAID>" + SecurityElement.Escape(args[5]) + "</AREAID>";
            strcontent += "<FLAG>" + SecurityElement.Escape(args[6]) + "</FLAG>";
            strcontent += "<SOURCE>" + SecurityElement.Escape(args[7]) + "</SOURCE>";
            strcontent += "<TYPE>" + SecurityElement.Escape(args[8]) + "</TYPE>";
            strcontent += "<UPLOAD_TYPE>" + SecurityElement.Escape(args[9]) + "</UPLOAD_TYPE>";
            strcontent += "</business_param>";
            return strcontent;
        }
    }
}
