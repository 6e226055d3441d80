/*
 * Assembles the business_param fragment for a queued expert question from six positional
 * arguments. Five of them are XML-escaped. The question text goes inside a CDATA section instead,
 * so it can hold markup without being escaped.
 */
using System.Security;

namespace ServerCommunication
{
    public class Content_insertMQ_QUEUE_experts_START : IContentCreater
    {
        #region IContentCreater 成员

        public string CreatContent(params string[] args)
        {
            string strContent = string.Empty;
            strContent += "<business_param>";
            strContent += "<TAXPAYER_ID>" + SecurityElement.Escape(args[0]) + "</TAXPAYER_ID>";//纳税人识别号
            strContent += "<TAXPAYER_NAME>" + SecurityElement.Escape(args[1]) + "</TAXPAYER_NAME>";//单位名称
            strContent += "<UkeyID>" + SecurityElement.Escape(args[2]) + "</UkeyID>";//税控IC卡号
            // A null question becomes empty. Any "]]>" inside it is split across two CDATA
            // sections, so the section does not close early: "a]]>b" becomes "a]]]]><![CDATA[>b",
            // which reads back as "a]]>b".
            strContent += "<Question><![CDATA[" + (args[3] ?? string.Empty).Replace("]]>", "]]]]><![CDATA[>") + "]]></Question>";//问题
            strContent += "<SoftwareID>" + SecurityElement.Escape(args[4]) + "</SoftwareID >";//软件注册编码
            strContent += "<SERVICEID>" + SecurityElement.Escape(args[5]) + "</SERVICEID >";//服务类型
            strContent += "</business_param>";
            return strContent;
        }

        #endregion
    }
}
