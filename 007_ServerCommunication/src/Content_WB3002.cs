/*
 * Uses the same layout as Content_WB3001. Escaped USERNAME and PASSWORD from args[0] and args[1]
 * go into a Service document inside CDATA within content. Two paramList pairs then set className
 * to iServiceDM_USER and methodName to selectLOGIN_JK.
 */
using System.Security;

namespace ServerCommunication
{
    /// <summary>
    /// WB3002用户登录
    /// </summary>
    public class Content_WB3002 : IContentCreater
    {
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            string iservice = "<![CDATA[";
            iservice += "<Service>";
            iservice += "<USERNAME>" + SecurityElement.Escape(args[0]) + "</USERNAME>";
            iservice += "<PASSWORD>" + SecurityElement.Escape(args[1]) + "</PASSWORD>";
            iservice += "</Service>";
            // Because of the CDATA wrapper, the outer document carries the Service markup as plain
            // text rather than as child elements.
            iservice += "]]>";
            strcontent += "<content>" + iservice + "</content>";
            strcontent += "<paramList>";
            strcontent += "<name>className</name>";
            strcontent += "<value>iServiceDM_USER</value>";
            strcontent += "</paramList>";
            strcontent += "<paramList>";
            strcontent += "<name>methodName</name>";
            strcontent += "<value>selectLOGIN_JK</value>";
            strcontent += "</paramList>";
            return strcontent;
        }
    }
}
