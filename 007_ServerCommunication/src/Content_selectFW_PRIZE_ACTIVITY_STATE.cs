/*
 * Builds a business_param fragment containing only AREAID, taken from args[0] and XML-escaped; the
 * rest of the arguments array is not read.
 */
using System.Security;

namespace ServerCommunication
{
    /// <summary>
    /// 查询抽奖活动状态
    /// </summary>
    public class Content_selectFW_PRIZE_ACTIVITY_STATE : IContentCreater
    {
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            strcontent += "<business_param>";
            strcontent += "<AREAID>" + SecurityElement.Escape(args[0]) + "</AREAID>";
            strcontent += "</business_param>";
            return strcontent;
        }
    }
}
