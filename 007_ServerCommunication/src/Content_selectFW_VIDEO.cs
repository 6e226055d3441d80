/*
 * Builds a business_param fragment from seven escaped positional arguments, written as TYPE,
 * SORTNAME, SORTORDER, PAGESIZE, CURPAGE, STATE and LIKE in that order.
 */
using System.Security;

namespace ServerCommunication
{
    /// <summary>
    /// 视频查询
    /// </summary>
    public class Content_selectFW_VIDEO : IContentCreater
    {
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            strcontent += "<business_param>";
            strcontent += "<TYPE>" + SecurityElement.Escape(args[0]) + "</TYPE>";
            strcontent += "<SORTNAME>" + SecurityElement.Escape(args[1]) + "</SORTNAME>";
            strcontent += "<SORTORDER>" + SecurityElement.Escape(args[2]) + "</SORTORDER>";
            // PAGESIZE and CURPAGE are strings like every other field; this method does not parse
            // them, so whatever text the caller passes is written out escaped.
            strcontent += "<PAGESIZE>" + SecurityElement.Escape(args[3]) + "</PAGESIZE>";
            strcontent += "<CURPAGE>" + SecurityElement.Escape(args[4]) + "</CURPAGE>";
            strcontent += "<STATE>" + SecurityElement.Escape(args[5]) + "</STATE>";
            strcontent += "<LIKE>" + SecurityElement.Escape(args[6]) + "</LIKE>";
            strcontent += "</business_param>";
            return strcontent;
        }
    }
}
