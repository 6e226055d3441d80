/*
 * Builds a request body with three parts. The first is a content element that wraps, inside CDATA
 * markers, a Service element holding the first argument as USERID. Two paramList name/value pairs
 * follow and give the className and methodName values.
 */
namespace ServerCommunication
{
    public class Content_WB3007 : IContentCreater
    {
        public string CreatContent(params string[] args)
        {
            string content = string.Empty;

            // The CDATA markers are plain text in this string. The shown parsers strip these same
            // markers from the response content before loading it as XML.
            string cdata = "<![CDATA[";
            cdata += "<Service>";
            cdata += "<USERID>" + args[0] + "</USERID>";
            cdata += "</Service>";
            cdata += "]]>";
            content += "<content>" + cdata + "</content>";
            content += "<paramList>";
            content += "<name>className</name>";
            content += "<value>iServiceJK</value>";
            content += "</paramList>";
            content += "<paramList>";
            content += "<name>methodName</name>";
            content += "<value>selectUserNsr_JK</value>";
            content += "</paramList>";

            return content;
        }
    }
}
