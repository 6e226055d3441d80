/*
 * Builds the business part of a WB2008 request: the three arguments, in order, fill ServiceID,
 * MSG_ID and ServiceQueue of an inner XML document, which is followed by two paramList entries
 * naming className and methodName.
 */
namespace ServerCommunication
{
    public class Content_WB2008 : IContentCreater
    {
        public string CreatContent(params string[] args)
        {
            string businessContent = string.Empty;
            // The CDATA wrapper lets the inner XML, declaration included, travel as text inside
            // content. At least three arguments are needed, or args[2] throws
            // IndexOutOfRangeException.
            string subpk = "<![CDATA[";
            subpk += "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
            subpk += "<Service>";
            subpk += "<ServiceID>" + args[0] + "</ServiceID>";
            subpk += "<MSG_ID>" + args[1] + "</MSG_ID>";
            subpk += "<ServiceQueue>" + args[2] + "</ServiceQueue >";
            subpk += "</Service>";
            subpk += "]]>";
            
            businessContent += "<content>" + subpk + "</content>";
            businessContent += "<paramList>";
            businessContent += "<name>className</name>";
            businessContent += "<value>iServiceFW_DEAL</value>";
            businessContent += "</paramList>";
            businessContent += "<paramList>";
            businessContent += "<name>methodName</name>";
            businessContent += "<value>WB2008</value>";
            businessContent += "</paramList>";
            return businessContent;
        }
    }
}
