/*
 * Calls platform services by code number. GetService builds a service XML with business_id
 * "platform."+code and the escaped taxpayer ID, then DES-encrypts it. It posts the result as the
 * SEND_XML form field to NetOptionIni.ServerAddress through HttpRequest.DoPost and decrypts the
 * reply with the same key. It checks the return code, lets Parse_WB2010 turn the reply into a
 * DataTable, and also picks out JKDZ. The three public methods only choose the code and which ref
 * outputs matter.
 */
using System;
using System.Data;
using System.IO;
using System.Security;
using System.Text;
using System.Web;
using System.Xml;
using IniHelper;
using Obrabex.Library.Common;
using ServerCommunication;

namespace Platform
{
    /// <summary>
    /// 税务平台服务：以平台业务代码（business_id为"platform."+代码）和纳税人识别号，
    /// 用与ServerService相同的报文（DES加密、BASE64、表单字段SEND_XML）请求NetOptionIni.ServerAddress。
    /// 应答行为business_rerurn下的retList节点，CODE为1即成功，否则返回MSG
    /// </summary>
    public static class PlatformHelper
    {
        #region 平台服务
        /// <summary>
        /// 0001网络质量检查
        /// </summary>
        /// <param name="nsrsbh">纳税人识别号</param>
        /// <param name="message">失败时的提示信息</param>
        /// <returns>0网络良好，-1网络不佳</returns>
        public static int Get0001Service(string nsrsbh, ref string message)
        {
            // For the network check, the table and interface address are not needed, so local
            // placeholders absorb them.
            DataTable dt = null;
            string jkdz = string.Empty;
            return GetService("0001", nsrsbh, ref dt, ref message, ref jkdz);
        }

        /// <summary>
        /// 0200根据纳税人识别号查询纳税人信息
        /// </summary>
        /// <param name="nsrsbh">纳税人识别号</param>
        /// <param name="dt">纳税人信息：qymc企业名称、nsrzt纳税人状态、ID登记序号</param>
        /// <param name="message">失败时的提示信息</param>
        /// <returns>0成功，-1失败</returns>
        public static int Get0200Service(string nsrsbh, ref DataTable dt, ref string message)
        {
            string jkdz = string.Empty;
            return GetService("0200", nsrsbh, ref dt, ref message, ref jkdz);
        }

        /// <summary>
        /// 1004查询客户端版本信息
        /// </summary>
        /// <param name="nsrsbh">纳税人识别号</param>
        /// <param name="dt">版本信息：banben客户端版本、zybbh资源包版本（以'-'分隔）</param>
        /// <param name="err">失败时的提示信息</param>
        /// <param name="jkdz">接口地址</param>
        /// <returns>0成功，-1失败</returns>
        public static int Get1004Service(string nsrsbh, ref DataTable dt, ref string err, ref string jkdz)
        {
            return GetService("1004", nsrsbh, ref dt, ref err, ref jkdz);
        }
        #endregion

        #region 请求处理
        /// <summary>
        /// The method returns 0 or -1. On -1, message holds the reason. dt and jkdz are assigned
        /// only on success, so on failure they keep whatever the caller passed in.
        /// </summary>
        private static int GetService(string code, string nsrsbh, ref DataTable dt, ref string message, ref string jkdz)
        {
            try
            {
                string xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><service><business_content>";
                xml += "<business_id>platform." + code + "</business_id>";
                // SecurityElement.Escape turns characters such as & and < in the ID into entities,
                // so the XML stays well-formed.
                xml += "<business_param><NSRSBH>" + SecurityElement.Escape(nsrsbh) + "</NSRSBH></business_param>";
                xml += "</business_content></service>";
                // The same bytes are passed as both DES key and IV, for encryption here and for
                // decrypting the reply.
                byte[] key = Encoding.UTF8.GetBytes("CHANGEME");
                // The encrypted BASE64 text can contain '+', '/' and '='. UrlEncode keeps form
                // decoding from turning '+' into a space.
                byte[] body = Encoding.UTF8.GetBytes("SEND_XML=" + HttpUtility.UrlEncode(DESEncrypt.EncryptDESUTF8(xml, key, key)));
                string backinfo;
                // The whole response is read as text, then decrypted into the reply XML.
                using (StreamReader sr = new StreamReader(Obrabex.Net.NetBase.HttpRequest.DoPost(NetOptionIni.ServerAddress, body)))
                    backinfo = DESDecrypt.DecryptDESUTF8(sr.ReadToEnd(), key, key);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(backinfo);
                // Any return_jk code other than "00000000" counts as failure, and rerurn_msg
                // becomes the message.
                if (ParseHelper.GetElementValue(doc, "service/body/data/return_jk/rerurn_code") != "00000000")
                {
                    message = ParseHelper.GetElementValue(doc, "service/body/data/return_jk/rerurn_msg");
                    return -1;
                }
                // Parse_WB2010 reports through ParseResult. It holds a string on failure and a
                // DataTable on success, so the type tested below depends on the ParseXml result.
                Parse_WB2010 parse = new Parse_WB2010();
                if (!parse.ParseXml(backinfo))
                {
                    message = parse.ParseResult as string;
                    return -1;
                }
                dt = parse.ParseResult as DataTable;
                // JKDZ is read from the same document, at business_rerurn.
                jkdz = ParseHelper.GetElementValue(doc, "service/body/data/business_content/business_rerurn/JKDZ");
                return 0;
            }
            catch (Exception ex)
            {
                // Network, decryption, XML and parse exceptions all end here as -1 with the
                // exception text.
                message = ex.Message;
                return -1;
            }
        }
        #endregion
    }
}
