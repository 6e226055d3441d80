using System;
using System.Collections.Generic;
using System.Xml;

namespace ServerCommunication
{
    /// <summary>
    /// 查询产品更新包：成功返回List&lt;UpdateInfo&gt;（每个PKG_LIST一项，无更新为空集合），失败返回MSG
    /// </summary>
    public class Parse_WB3009 : IParse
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
                List<UpdateInfo> updateinfo = new List<UpdateInfo>();
                foreach (XmlNode pkg in businessRerurn.SelectNodes("PKG_LIST"))
                {
                    updateinfo.Add(new UpdateInfo(ParseHelper.GetElementValue(pkg, "VERSION"), ParseHelper.GetElementValue(pkg, "PKG_PATH"),
                        ParseHelper.GetElementValue(pkg, "PKG_NAME"), ParseHelper.GetElementValue(pkg, "FORCE")));
                }
                pr = updateinfo;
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
