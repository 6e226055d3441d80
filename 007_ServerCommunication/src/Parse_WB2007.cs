/*
 * Parses the WB2007 response, whose payload is a second XML document carried as text inside
 * businessContent/subPackage/content. It reports only success or failure, and it sets ParseResult
 * only to the failure message.
 */
using System;
using System.Xml;

namespace ServerCommunication
{
    public class Parse_WB2007 : IParse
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

            XmlNode nsrxx = root.SelectSingleNode("businessContent/subPackage/content");
            XmlDocument doc2 = new XmlDocument();
            doc2.XmlResolver = null;
            // The inner text is an embedded document. Its CDATA markers are stripped and the rest
            // is loaded as a separate XmlDocument, again with no resolver.
            doc2.LoadXml(nsrxx.InnerText.Replace("<![CDATA[", "").Replace("]]>", ""));
            XmlElement root2 = doc2.DocumentElement;
            // ReturnCode is read directly under the inner root. On success pr is not assigned.
            if (root2.SelectSingleNode("ReturnCode").InnerText == "00000000")
                return true;
            else
            {
                pr = root2.SelectSingleNode("ReturnMessage").InnerText;
                return false;
            }
        }
    }
}
