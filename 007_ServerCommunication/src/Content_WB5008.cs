/*
 * Builds a request body with an empty Service element inside CDATA markers, plus className and
 * methodName paramList pairs.
 */
namespace ServerCommunication
{
    public class Content_WB5008 : IContentCreater
    {
        public string CreatContent(params string[] args)
        {
            string content = string.Empty;

            // The Service element has no children, so args is never read and may be empty.
            string cdata = "<![CDATA[";
            cdata += "<Service>";
            cdata += "</Service>";
            cdata += "]]>";
            content += "<content>" + cdata + "</content>";
            content += "<paramList>";
            content += "<name>className</name>";
            content += "<value>iServiceADVERT</value>";
            content += "</paramList>";
            content += "<paramList>";
            content += "<name>methodName</name>";
            content += "<value>selectADVERT</value>";
            content += "</paramList>";

            return content;
        }
    }
}
