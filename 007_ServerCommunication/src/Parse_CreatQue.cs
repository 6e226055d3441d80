using System;
using System.Xml;

namespace ServerCommunication
{
    /// <summary>
    /// 坐席服务队列：成功返回队列名QUEUENAME，失败返回MSG
    /// </summary>
    public class Parse_CreatQue : IParse
    {
        /// <summary>
        /// 成功时取值的元素名
        /// </summary>
        protected string valueName = "QUEUENAME";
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
            XmlNode businessRerurn = root.SelectSingleNode("body/data/business_content/business_rerurn");
            if (businessRerurn == null)
                return false;
            String CODE = ParseHelper.GetElementValue(businessRerurn, "CODE");
            if (CODE == "1" || CODE == "00000000")
            {
                pr = ParseHelper.GetElementValue(businessRerurn, valueName);
                return true;
            }
            else
            {
                pr = ParseHelper.GetElementValue(businessRerurn, "MSG");
                return false;
            }
        }
    }
}
