/*
 * Builds the seat-status query fragment from three positional args: AREAID, STATEID and TYPE, each
 * XML-escaped.
 */
using System.Security;

namespace ServerCommunication
{
    /// <summary>
    /// 查询坐席状态
    /// </summary>
    public class Content_SelectServiceList : IContentCreater
    {
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            strcontent += "<business_param>";
            strcontent += "<AREAID>" + SecurityElement.Escape(args[0]) + "</AREAID>";
            strcontent += "<STATEID>" + SecurityElement.Escape(args[1]) + "</STATEID>";
            // The args are read by position only, so the caller must keep this order; fewer than
            // three args throws at this line.
            strcontent += "<TYPE>" + SecurityElement.Escape(args[2]) + "</TYPE>";
            strcontent += "</business_param>";
            return strcontent;
        }
    }
}
