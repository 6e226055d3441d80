/*
 * Parses the WB3007 response. It unwraps the inner document and, when the return code is
 * "00000000", gathers every NSRSBH value under data/List into a list. ParseResult therefore holds
 * either a List<string> or a failure message string. Callers should use the bool result to know
 * which type to cast to.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using ServerCommunication;

namespace ServerCommunication
{
    public class Parse_WB3007 : IParse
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
            xmlBack.XmlResolver = null;
            xmlBack.LoadXml(backinfo);
            XmlElement root = xmlBack.DocumentElement;

            XmlNode nsrxx = root.SelectSingleNode("businessContent/subPackage/content");
            XmlDocument doc2 = new XmlDocument();
            doc2.XmlResolver = null;
            doc2.LoadXml(nsrxx.InnerText.Replace("<![CDATA[", "").Replace("]]>", ""));
            XmlElement root2 = doc2.DocumentElement;
            if (root2.SelectSingleNode("data/ReturnCode").InnerText == "00000000")
            {

                // Values are collected in document order. If data/List has no NSRSBH children, the
                // list is empty but the call still succeeds.
                XmlNodeList localhostlist = root2.SelectSingleNode("data/List").SelectNodes("NSRSBH");
                List<string> QueueList = new List<string>();
                for (int i = 0; i < localhostlist.Count; i++)
                {
                    QueueList.Add(localhostlist[i].InnerText) ;
                }
                // The list type differs from the string set on failure below.
                pr = QueueList;
                return true;
            }
            else
            {
                // On failure ParseResult is the ReturnMessage text.
                pr = root2.SelectSingleNode("data/ReturnMessage").InnerText;
                return false;
            }
            
        }
    }
}
