/*
 * Reads the WB5007 reply after unwrapping the inner document from
 * businessContent/subPackage/content. A ReturnCode of 00000000 yields a five-element string array
 * of taxpayer fields, and any other code yields the data/ReturnMessage text. ParseResult holds
 * either one, and the returned bool tells the caller which type to expect.
 */
using System;
using System.Xml;

namespace ServerCommunication
{
    public class Parse_WB5007 : IParse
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
            //保存纳税人手机号返回报文
            XmlDocument xd1 = new XmlDocument();
            xd1.LoadXml(node.InnerText.Replace("<![CDATA[", "").Replace("]]>", ""));
            XmlElement ele1 = xd1.DocumentElement;

            
            
            //解析csh返回结果
            switch (ele1.SelectSingleNode("ReturnCode").InnerText)
            {
                case "00000000":
                    // Callers index this by position: 0 USERID, 1 USERNAME, 2 CELLPHONE, 3 EMAIL,
                    // 4 CHECKCODE, each read from under data.
                    string[] values = new string[5];

                    //纳税人ID
                    values[0] = ParseHelper.GetElementValue(ele1, "data/USERID");
                     //纳税人名称
                    values[1] =ParseHelper.GetElementValue(ele1,"data/USERNAME");
                    //纳税人手机号
                    values[2] = ParseHelper.GetElementValue(ele1,"data/CELLPHONE");
                    //纳税邮箱
                    values[3] = ParseHelper.GetElementValue(ele1,"data/EMAIL");
                    //、验证码
                    values[4] = ParseHelper.GetElementValue(ele1,"data/CHECKCODE");
                    ParseResult  = values;
                    return true;
                default:
                    // The success check reads ReturnCode at the root, but the message here is
                    // taken from under data.
                    ParseResult = ele1.SelectSingleNode("data/ReturnMessage").InnerText;
                    return false;

            }

        }
    }
}
