/*
 * Builds a two-part request with no business_param wrapper. A content element holds a CDATA
 * section with an inner Service document of six escaped positional fields: USERNAME, PASSWORD,
 * CELLPHONE, EMAIL, CODE and ID from args[0] to args[5]. Two paramList name/value pairs follow,
 * setting className to iServiceDM_USER and methodName to insertDM_USER.
 */
using System.Security;

namespace ServerCommunication
{
    /// <summary>
    /// WB3001用户注册
    /// </summary>
    public class Content_WB3001 : IContentCreater
    {
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            string iservice = "<![CDATA[";
            iservice += "<Service>";
            // Escaping also turns > into &gt;, so no field value can contain ]]> and close the
            // CDATA section early.
            iservice += "<USERNAME>" + SecurityElement.Escape(args[0]) + "</USERNAME>";
            iservice += "<PASSWORD>" + SecurityElement.Escape(args[1]) + "</PASSWORD>";
            iservice += "<CELLPHONE>" + SecurityElement.Escape(args[2]) + "</CELLPHONE>";
            iservice += "<EMAIL>" + SecurityElement.Escape(args[3]) + "</EMAIL>";
            iservice += "<CODE>" + SecurityElement.Escape(args[4]) + "</CODE>";
            iservice += "<ID>" + SecurityElement.Escape(args[5]) + "</ID>";
            iservice += "</Service>";
            iservice += "]]>";
            strcontent += "<content>" + iservice + "</content>";
            strcontent += "<paramList>";
            strcontent += "<name>className</name>";
            strcontent += "<value>iServiceDM_USER</value>";
            strcontent += "</paramList>";
            strcontent += "<paramList>";
            strcontent += "<name>methodName</name>";
            strcontent += "<value>insertDM_USER</value>";
            strcontent += "</paramList>";
            return strcontent;
        }
    }
}
