/*
 * Reads a different reply layout. The text of businessContent/subPackage/content is itself an XML
 * document, which is parsed again. Its data/ReturnCode of 00000000 selects QUEUENAME; any other
 * code selects ReturnMessage.
 */
using System.Xml;

namespace ServerCommunication
{
    /// <summary>
    /// WB2008服务申请：成功返回服务队列名QUEUENAME，失败返回ReturnMessage
    /// </summary>
    public class Parse_WB2008 : Parse_CreatQue
    {
        public override bool ParseXml(string backinfo)
        {
            XmlNode content = ReadRoot(backinfo).SelectSingleNode("businessContent/subPackage/content");
            // Literal CDATA markers in the text are removed so that the inner document loads as
            // plain XML.
            XmlElement root2 = ReadRoot(content.InnerText.Replace("<![CDATA[", "").Replace("]]>", ""));
            if (ParseHelper.GetElementValue(root2, "data/ReturnCode") == "00000000")
            {
                ParseResult = ParseHelper.GetElementValue(root2, "data/QUEUENAME");
                return true;
            }
            else
            {
                ParseResult = ParseHelper.GetElementValue(root2, "data/ReturnMessage");
                return false;
            }
        }
    }
}
