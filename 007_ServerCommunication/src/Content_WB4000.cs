/*
 * Assembles a business_param fragment from nine positional arguments. Seven are escaped text
 * fields, args[7] goes into a CDATA-wrapped CONTENT element, and args[8] is appended verbatim as a
 * ready-made PICXML fragment.
 */
using System.Security;

namespace ServerCommunication
{
    /// <summary>
    /// 保存聊天记录
    /// </summary>
    public class Content_WB4000 : IContentCreater
    {
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            strcontent += "<business_param>";
            strcontent += "<SESSIONID>" + SecurityElement.Escape(args[0]) + "</SESSIONID>";
            strcontent += "<UKEYID>" + SecurityElement.Escape(args[1]) + "</UKEYID>";
            strcontent += "<TAXPAYER_ID>" + SecurityElement.Escape(args[2]) + "</TAXPAYER_ID>";
            strcontent += "<TAXPAYER_NAME>" + SecurityElement.Escape(args[3]) + "</TAXPAYER_NAME>";
            strcontent += "<SERVICEID>" + SecurityElement.Escape(args[4]) + "</SERVICEID>";
            strcontent += "<SERVICENAME>" + SecurityElement.Escape(args[5]) + "</SERVICENAME>";
            strcontent += "<SEND_NAME>" + SecurityElement.Escape(args[6]) + "</SEND_NAME>";
            // A null args[7] becomes empty, and each ]]> is split across two CDATA sections. For
            // example, a]]>b becomes a]]]]><![CDATA[>b, which reads back as a]]>b.
            strcontent += "<CONTENT><![CDATA[" + (args[7] ?? string.Empty).Replace("]]>", "]]]]><![CDATA[>") + "]]></CONTENT>";
            strcontent += args[8];//图片列表，已是<PICXML>…</PICXML>
            strcontent += "</business_param>";
            return strcontent;
        }
    }
}
