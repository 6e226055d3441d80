using System;
using System.Xml;

namespace ServerCommunication
{
    /// <summary>
    /// 查询纳税人剩余咨询次数：成功返回ZJCOUNT（00000000000为不限），失败返回MSG
    /// </summary>
    public class Parse_selectUserZjCount : IParse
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
            String CODE = ParseHelper.GetElementValue(businessRerurn, "CODE");
            if (CODE == "1" || CODE == "00000000")
            {
                pr = ParseHelper.GetElementValue(businessRerurn, "ZJCOUNT");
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
