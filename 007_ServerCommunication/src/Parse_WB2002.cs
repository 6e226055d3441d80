/*
 * Parses a reply with the same outer envelope and reparsed content, but reads ReturnCode and
 * ReturnMessage directly under the content root rather than under data. Success returns true and
 * leaves ParseResult unchanged; failure stores the ReturnMessage text and returns false.
 */
using System;
using System.Xml;

namespace ServerCommunication
{
    /// <summary>
    /// 解析WB2002协议
    /// </summary>
    public class Parse_WB2002 : IParse
    {
        object _parseresult;
        #region IParse 成员

        public object ParseResult
        {
            get { return _parseresult; }
            set { _parseresult = value; }
        }

        /// <summary>
        /// 解析处理过程,注意将返回结果赋值给ParseResult
        /// </summary>
        /// <param name="backinfo">服务返回报文</param>
        /// <returns></returns>
        public bool ParseXml(string backinfo)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(backinfo);
            XmlElement root = xmlDoc.DocumentElement;
            XmlNode businessnode = root.SelectSingleNode("businessContent/subPackage/content");

            XmlDocument contentXml = new XmlDocument();
            // Literal CDATA markers in the text are removed before reparsing. Malformed content
            // makes LoadXml throw XmlException, and a missing content or ReturnCode node throws
            // NullReferenceException rather than returning false.
            contentXml.LoadXml(businessnode.InnerText.Replace("<![CDATA[", "").Replace("]]>", ""));
            XmlElement contentroot = contentXml.DocumentElement;
            if (contentroot.SelectSingleNode("ReturnCode").InnerText == "00000000")
                return true;
            else
            {
                ParseResult = contentroot.SelectSingleNode("ReturnMessage").InnerText;
                return false;
            }
        }

        #endregion
    }
}
