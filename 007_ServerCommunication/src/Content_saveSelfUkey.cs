/*
 * Returns business_param with TAXPAYER_ID, TAXPAYER_NAME and AREAID taken from args[0], args[1]
 * and args[2] in that order, each XML-escaped; fewer than three arguments throw
 * IndexOutOfRangeException.
 */
using System.Security;

namespace ServerCommunication
{
    /// <summary>
    /// 办税微信系统保存办税人员信息
    /// </summary>
    public class Content_saveSelfUkey : IContentCreater
    {
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            strcontent += "<business_param>";
            strcontent += "<TAXPAYER_ID>" + SecurityElement.Escape(args[0]) + "</TAXPAYER_ID>";
            strcontent += "<TAXPAYER_NAME>" + SecurityElement.Escape(args[1]) + "</TAXPAYER_NAME>";
            strcontent += "<AREAID>" + SecurityElement.Escape(args[2]) + "</AREAID>";
            strcontent += "</business_param>";
            return strcontent;
        }
    }
}
