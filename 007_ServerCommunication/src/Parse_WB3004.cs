/*
 * Copies the text of the business_rerurn node into ParseResult and always returns true. When that
 * node is absent, ParseResult is the string "0" instead, so callers must check ParseResult rather
 * than the return value.
 */
using System.Xml;

namespace ServerCommunication
{
    /// <summary>
    /// 获取短信验证码
    /// </summary>
    public class Parse_WB3004:IParse
    {

        #region

        public object ParseResult
        {
            get ;
            set ;
        }

        public bool ParseXml(string backinfo)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(backinfo);
            XmlElement root = doc.DocumentElement;
            XmlNode conNode = root.SelectSingleNode("body/data/business_content/business_rerurn");
            if(conNode!=null)
            {
                this.ParseResult  = conNode.InnerText;
                return true;
            }
            else
            {
                this.ParseResult  = "0";
                return true;
            }
        }
    }

        #endregion
}
