/*
 * Parses a generic service response. It reads CODE and MSG from the business_rerurn node, saves
 * MSG as ParseResult whatever the outcome, and reports success through the return value.
 */
using System;
using System.Xml;

namespace ServerCommunication
{
    public class Parse_Common : IParse
    {
        object pr;
        public object ParseResult
        {
            get
            {
                return pr;
            }
            set
            {
                pr = value;
            }
        }

        public bool ParseXml(string backinfo)
        {
            XmlDocument xmlBack = new XmlDocument();
            // Clearing the resolver stops DTDs and external entities in the response from being
            // fetched.
            xmlBack.XmlResolver = null;
            xmlBack.LoadXml(backinfo);
            XmlElement root = xmlBack.DocumentElement;
            XmlNode businessRerurn = root.SelectSingleNode("body/data/business_content/business_rerurn");
            String CODE = ParseHelper.GetElementValue(businessRerurn, "CODE");
            String MSG = ParseHelper.GetElementValue(businessRerurn, "MSG");
            ParseResult = MSG;
            // Only "1" and "00000000" count as success; any other code, including an empty one,
            // returns false.
            if (CODE == "1" || CODE == "00000000")
                return true;
            else
                return false;
        }
    }
}
