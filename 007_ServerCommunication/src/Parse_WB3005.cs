/*
 * Checks a WB3005 reply in the same two stages, but reads ReturnCode and ReturnMessage under data
 * in the inner document. ReturnMessage lands in ParseResult whether or not the code is 00000000,
 * so callers get the text on success too.
 */
using System;
using System.Xml;

namespace ServerCommunication
{
    public class Parse_WB3005 : IParse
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
            //发送服务完成通知返回报文
            XmlDocument xd1 = new XmlDocument();
            xd1.LoadXml(node.InnerText.Replace("<![CDATA[", "").Replace("]]>", ""));
            XmlElement ele1 = xd1.DocumentElement;
            if (ele1.SelectSingleNode("data/ReturnCode").InnerText == "00000000")
            {
                // Setting the message on success lets ServerService.GetService pass it on, since
                // that method copies ParseResult after both outcomes.
                ParseResult = ele1.SelectSingleNode("data/ReturnMessage").InnerText;
                return true;
            }

            else
            {
                ParseResult = ele1.SelectSingleNode("data/ReturnMessage").InnerText;
                return false;
            }
        }
    }

}
