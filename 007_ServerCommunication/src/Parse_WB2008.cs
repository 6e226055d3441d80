using System;
using System.Xml;

namespace ServerCommunication
{
    /// <summary>
    /// WB2008服务申请：成功返回服务队列名QUEUENAME，失败返回ReturnMessage
    /// </summary>
    public class Parse_WB2008 : IParse
    {
        object pr;
        public object ParseResult
        {
            get { return pr; }
            set { pr = value; }
        }

        public bool ParseXml(string backinfo)
        {
            XmlDocument xmlBack = new XmlDocument();
            xmlBack.XmlResolver = null;
            xmlBack.LoadXml(backinfo);
            XmlElement root = xmlBack.DocumentElement;
            XmlNode content = root.SelectSingleNode("businessContent/subPackage/content");
            XmlDocument doc2 = new XmlDocument();
            doc2.XmlResolver = null;
            doc2.LoadXml(content.InnerText.Replace("<![CDATA[", "").Replace("]]>", ""));
            XmlElement root2 = doc2.DocumentElement;
            if (ParseHelper.GetElementValue(root2, "data/ReturnCode") == "00000000")
            {
                pr = ParseHelper.GetElementValue(root2, "data/QUEUENAME");
                return true;
            }
            else
            {
                pr = ParseHelper.GetElementValue(root2, "data/ReturnMessage");
                return false;
            }
        }
    }
}
