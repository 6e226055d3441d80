/*
 * Parses a reply whose payload sits as text in businessContent/subPackage/content: that text is
 * loaded as a second XML document, and its data/ReturnCode decides the outcome. For 00000000,
 * ParseResult becomes the data/ID text and the method returns true. Otherwise ParseResult becomes
 * the data/ReturnMessage text and the method returns false.
 */
using System;
using System.Xml;

namespace ServerCommunication
{
    /// <summary>
    /// 解析WB5004协议
    /// </summary>
    public class Parse_WB5004 : IParse
    {
        object _parseresult;
        #region IParse 成员

        public object ParseResult
        {
            get { return _parseresult; }
            set { _parseresult = value; }
        }

        public bool ParseXml(string backinfo)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(backinfo);
            XmlElement root = xmlDoc.DocumentElement;
            XmlNode businessnode = root.SelectSingleNode("businessContent/subPackage/content");

            XmlDocument contentXml = new XmlDocument();
            contentXml.LoadXml(businessnode.InnerText.Replace("<![CDATA[", "").Replace("]]>", ""));
            XmlElement contentroot = contentXml.DocumentElement;
            if (contentroot.SelectSingleNode("data/ReturnCode").InnerText == "00000000")
            {
                ParseResult = contentroot.SelectSingleNode("data/ID").InnerText;
                return true;
            }
            else
            {
                ParseResult = contentroot.SelectSingleNode("data/ReturnMessage").InnerText;
                return false;
            }
        }

        #endregion
    }
}
