/*
 * Builds a request fragment in two parts. The first is a content element whose CDATA section wraps
 * a Service record, with USERID from args[0] and NSRSBH from args[1]. Two paramList entries
 * follow, naming className iServiceJK and methodName insertUserNsr_JK. At least two arguments are
 * required.
 */
namespace ServerCommunication
{
    /// <summary>
    /// 关联人员与税户
    /// </summary>
    public class Content_WB3008:IContentCreater
    {
        #region

        public string CreatContent(params string[] args)
        {
            string strContent = string.Empty;

            // The CDATA wrapper keeps the inner Service markup as text of the content element
            // rather than as child elements.
            string srvivces = "<![CDATA[";

            srvivces += "<Service>";
                srvivces = srvivces + "<USERID>" + args[0] + "</USERID>";
                srvivces = srvivces + "<NSRSBH>" + args[1] + "</NSRSBH>";
            srvivces += "</Service>";
            srvivces += "]]>";

            strContent = strContent + "<content>"+srvivces+"</content>";
            strContent += "<paramList>";
                strContent += "<name>className</name>";
                strContent += "<value>iServiceJK</value>";
                strContent += "</paramList>";
            strContent += "<paramList>";
                strContent += "<name>methodName</name>";
                strContent += "<value>insertUserNsr_JK</value>";
            strContent += "</paramList>";

            return strContent;
        }

        #endregion
    }
}
