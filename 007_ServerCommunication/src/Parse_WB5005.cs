/*
 * Unwraps businessContent/subPackage/content from the response and loads its text as a second XML
 * document. Success means data/ReturnCode equals 00000000.
 */
using System;
using System.Xml;

namespace ServerCommunication
{
    public class Parse_WB5005 : IParse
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

            // Both branches store data/ReturnMessage in ParseResult, so callers receive the
            // server's message even on success. The match is an exact string comparison, so a code
            // with spaces or other padding counts as failure.
            if (bodyElement.SelectSingleNode("data/ReturnCode").InnerText == "00000000")
            {
                ParseResult = bodyElement.SelectSingleNode("data/ReturnMessage").InnerText;
                return true;
            }
            else
            {
                ParseResult = bodyElement.SelectSingleNode("data/ReturnMessage").InnerText;
                return false;
            }

        }
    }
}
