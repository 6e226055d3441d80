using System;
using System.Xml;

namespace ServerCommunication
{
    /// <summary>
    /// VIPCode生成vip会话号：成功返回{VIPCODE, STATE, TIME}，失败返回MSG
    /// </summary>
    public class Parse_VIPCode : IParse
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
            XmlNode businessRerurn = root.SelectSingleNode("body/data/business_content/business_rerurn");
            if (businessRerurn == null)
                return false;
            if (ParseHelper.GetElementValue(businessRerurn, "CODE") == "1")
            {
                string[] ret = new string[3];
                ret[0] = ParseHelper.GetElementValue(businessRerurn, "VIPCODE");
                ret[1] = ParseHelper.GetElementValue(businessRerurn, "STATE");
                ret[2] = ParseHelper.GetElementValue(businessRerurn, "TIME");
                pr = ret;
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
