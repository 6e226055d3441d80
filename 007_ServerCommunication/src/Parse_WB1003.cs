/*
 * Reads the business_rerurn node of a reply as a success flag: the method returns true only when
 * its text is exactly "1", and ParseResult is always reset to an empty string.
 */
using System.Xml;

namespace ServerCommunication
{
    /// <summary>
    /// 更新人员信息
    /// </summary>
    public class Parse_WB1003:IParse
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
            string ss=conNode.InnerText;
            this.ParseResult  ="";
            // Any other text, including "1" with surrounding whitespace, counts as failure.
            if(ss=="1")
                return true;
            else return false;
        }

        #endregion
    }

  
}
