/*
 * Parses the WB3006 response by unwrapping the nested document in
 * businessContent/subPackage/content. On success ParseResult gets the text of data/XMLSTR; on
 * failure it gets data/ReturnMessage.
 */
using System;
using System.Xml;

namespace ServerCommunication
{
    public class Parse_WB3006 : IParse
    {
        object pr;
        public object ParseResult
        {
            get
            {
                return pr;
            }
            set
            {
                pr = value;
            }
        }

        public bool ParseXml(string backinfo)
        {
            XmlDocument xmlBack = new XmlDocument();
            xmlBack.XmlResolver = null;
            xmlBack.LoadXml(backinfo);
            XmlElement root = xmlBack.DocumentElement;
            XmlNode xmlNode = root.SelectSingleNode("businessContent/subPackage/content");
            XmlDocument xmlContent = new XmlDocument();
            xmlContent.XmlResolver = null;
            // Removes the CDATA delimiters from the content text and parses what remains as its
            // own document.
            xmlContent.LoadXml(xmlNode.InnerText.Replace("<![CDATA[", "").Replace("]]>", ""));
            XmlElement eletContent = xmlContent.DocumentElement;

            // Unlike WB2007, this response keeps the return code and the payload under a data
            // element of the inner root.
            if (eletContent.SelectSingleNode("data/ReturnCode").InnerText == "00000000")
            {
                // XMLSTR is returned as a string, not parsed further.
                pr = eletContent.SelectSingleNode("data/XMLSTR").InnerText;
                return true;
            }
            else
            {
                pr = eletContent.SelectSingleNode("data/ReturnMessage").InnerText;
                return false;
            }
        }
    }
}
