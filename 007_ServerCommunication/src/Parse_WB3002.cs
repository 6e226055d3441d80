/*
 * Reads a reply in the same two-layer way: the content node's text is reparsed as XML, and
 * data/ReturnCode 00000000 means success. On success ParseResult becomes a five-entry string[] of
 * USERID, USERNAME, CELLPHONE, EMAIL and CHECKCODE from data/USER. Otherwise it becomes the
 * data/ReturnMessage text and false is returned.
 */
using System;
using System.Xml;

namespace ServerCommunication
{
    /// <summary>
    /// 解析WB3002协议
    /// </summary>
    public class Parse_WB3002 : IParse
    {
        object _parseresult;
        #region IParse 成员

        public object ParseResult
        {
            get { return _parseresult; }
            set { _parseresult = value; }
        }

        public bool ParseXml(string backinfo)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(backinfo);
            XmlElement root = xmlDoc.DocumentElement;
            XmlNode businessnode = root.SelectSingleNode("businessContent/subPackage/content");

            XmlDocument contentXml = new XmlDocument();
            contentXml.LoadXml(businessnode.InnerText.Replace("<![CDATA[", "").Replace("]]>", ""));
            XmlElement contentroot = contentXml.DocumentElement;
            if (contentroot.SelectSingleNode("data/ReturnCode").InnerText == "00000000")
            {
                // Callers depend on this index order; GetWB3002Service reads entries 0 to 3 by
                // position, so reordering these lines changes what they receive.
                string[] userinfo = new string[5];
                userinfo[0] = ParseHelper.GetElementValue(contentroot, "data/USER/USERID");
                userinfo[1] = ParseHelper.GetElementValue(contentroot, "data/USER/USERNAME");
                userinfo[2] = ParseHelper.GetElementValue(contentroot, "data/USER/CELLPHONE");
                userinfo[3] = ParseHelper.GetElementValue(contentroot, "data/USER/EMAIL");
                userinfo[4] = ParseHelper.GetElementValue(contentroot, "data/USER/CHECKCODE");

                ParseResult = userinfo;
                return true;
            }
            else
            {
                ParseResult = contentroot.SelectSingleNode("data/ReturnMessage").InnerText;
                return false;
            }
        }

        #endregion
    }
}
