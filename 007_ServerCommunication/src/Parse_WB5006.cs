/*
 * Reads a reply whose content node carries a second, nested document. It strips literal CDATA
 * markers from that node's text and parses the rest as XML of its own. The nested ReturnMessage
 * always becomes ParseResult, and the method returns true only when ReturnCode equals 00000000
 * exactly.
 */
using System;
using System.Xml;

namespace ServerCommunication
{
    public class Parse_WB5006:IParse
    {

        #region IParse 成员

        public object ParseResult
        {
            get;
            set;
        }

        public bool ParseXml(string backinfo)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(backinfo);
            XmlElement root = doc.DocumentElement;
            XmlNode conNode = root.SelectSingleNode("businessContent/subPackage/content");
            XmlDocument beContenrDoc = new XmlDocument();
            beContenrDoc.XmlResolver = null;
            // The markers are removed as plain text, so the same character sequences are also
            // dropped wherever they appear inside the payload.
            beContenrDoc.LoadXml(conNode.InnerText.Replace("<![CDATA[", "").Replace("]]>", ""));
            XmlElement beConEle = beContenrDoc.DocumentElement;

            if (beConEle.SelectSingleNode("ReturnCode").InnerText=="00000000")
            {
                this.ParseResult  = beConEle.SelectSingleNode("ReturnMessage").InnerText;
                return true;
            }
            else
            {
                this.ParseResult =beConEle.SelectSingleNode("ReturnMessage").InnerText;
                return false;
            }
        }

        #endregion
    }
}
