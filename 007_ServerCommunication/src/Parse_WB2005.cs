/*
 * Checks a WB2005 reply by parsing the text of businessContent/subPackage/content as a second XML
 * document. It returns true only when that document's ReturnCode is 00000000; otherwise
 * ReturnMessage goes to ParseResult, which a success leaves untouched.
 */
using System;
using System.Xml;

namespace ServerCommunication
{
    public class Parse_WB2005 : IParse
    {
        private object parseResult;

        public object ParseResult
        {
            get { return parseResult; }
            set { parseResult = value; }
        }

        public bool ParseXml(string backinfo)
        {
            XmlDocument xd = new XmlDocument();
            xd.LoadXml(backinfo);
            XmlElement ele = xd.DocumentElement;
            XmlNode node = ele.SelectSingleNode("businessContent/subPackage/content");
            //排队挂起保存返回报文
            XmlDocument xd1 = new XmlDocument();
            // InnerText already unwraps a real CDATA section, and the Replace calls also strip the
            // markers when they arrive as escaped text.
            xd1.LoadXml(node.InnerText.Replace("<![CDATA[", "").Replace("]]>", ""));
            XmlElement ele1 = xd1.DocumentElement;
            if (ele1.SelectSingleNode("ReturnCode").InnerText == "00000000")
                return true;
            else
            {
                ParseResult = ele1.SelectSingleNode("ReturnMessage").InnerText;
                return false;
            }
        
        }
    }
}
