/*
 * Builds a content element whose CDATA section holds a Service document with one escaped CELLPHONE
 * value from args[0]. Two paramList pairs then set className to iServiceJK and methodName to
 * sendMessage, in the same layout as Content_WB3001.
 */
using System.Security;

namespace ServerCommunication
{
    /// <summary>
    /// WB5003发送手机验证码
    /// </summary>
    public class Content_WB5003 : IContentCreater
    {
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            string iservice = "<![CDATA[";
            iservice += "<Service>";
            iservice += "<CELLPHONE>" + SecurityElement.Escape(args[0]) + "</CELLPHONE>";
            iservice += "</Service>";
            // Escaping keeps ]]> out of the value, so this closing marker is the only one in the
            // section.
            iservice += "]]>";
            strcontent += "<content>" + iservice + "</content>";
            strcontent += "<paramList>";
            strcontent += "<name>className</name>";
            strcontent += "<value>iServiceJK</value>";
            strcontent += "</paramList>";
            strcontent += "<paramList>";
            strcontent += "<name>methodName</name>";
            strcontent += "<value>sendMessage</value>";
            strcontent += "</paramList>";
            return strcontent;
        }
    }
}
