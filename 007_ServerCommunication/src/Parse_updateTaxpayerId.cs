using System;
using System.Xml;

namespace ServerCommunication
{
    /// <summary>
    /// 变更纳税人识别号：返回CODE（-1状态异常，0失败，1默认修改申请成功，2变更申请成功），由调用方区分
    /// </summary>
    public class Parse_updateTaxpayerId : IParse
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
            pr = ParseHelper.GetElementValue(businessRerurn, "CODE");
            return true;
        }
    }
}
