/*
 * Unwraps businessContent/subPackage/content from the response and loads its text as XML. Here
 * ReturnCode and ReturnMessage sit directly under the inner root, not under a data element.
 */
using System;
using System.Xml;

namespace ServerCommunication
{
    /// <summary>
    /// parse_WB1002
    /// </summary>
    public class Parse_WB1002 : IParse
    {
        private object _parseResult = null;
        public object ParseResult
        {
            get { return _parseResult; }
            set { _parseResult = value; }
        }

        public bool ParseXml(string backinfo)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(backinfo);

            XmlElement rootElement = doc.DocumentElement;
            XmlNode content = rootElement.SelectSingleNode("businessContent/subPackage/content");
            XmlDocument contentdoc = new XmlDocument();
            contentdoc.LoadXml(content.InnerText.Replace("<![CDATA[", "").Replace("]]>", ""));
            XmlElement bodyElement = contentdoc.DocumentElement;

            // The 00000000 code returns true without touching ParseResult. Any other code stores
            // ReturnMessage in ParseResult and returns false. A missing ReturnCode node throws.
            if (bodyElement.SelectSingleNode("ReturnCode").InnerText == "00000000")
                return true;
            else
            {
                ParseResult = bodyElement.SelectSingleNode("ReturnMessage").InnerText;
                return false;
            }

        }
    }
}
