/*
 * Reads body/data/business_content/business_rerurn from the response and stores the value of its
 * CONTENT child in ParseResult as a string.
 */
using System.Xml;

namespace ServerCommunication
{
    /// <summary>
    /// Parse_selectFW_SYSTEM_BASE
    /// </summary>
    public class Parse_selectFW_SYSTEM_BASE : IParse
    {
        private object _parseResult = null;
        public object ParseResult
        {
            get { return _parseResult; }
            set { _parseResult = value; }
        }
        public bool ParseXml(string backinfo)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(backinfo);

            XmlElement rootElement = doc.DocumentElement;
            XmlNode businessReturn = rootElement.SelectSingleNode("body/data/business_content/business_rerurn");
            string content = ParseHelper.GetElementValue(businessReturn, "CONTENT"); ;
            ParseResult = content;
            // Success is reported whatever CONTENT holds, even when it is empty; malformed XML
            // throws before this point.
            return true;

        }
    }
}
