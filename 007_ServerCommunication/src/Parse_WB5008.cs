/*
 * Parses the WB5008 response. It unwraps the inner document and then, for each data element,
 * downloads the file named by its IMAGE value over HTTP and decodes it into a
 * System.Drawing.Image. On success ParseResult is an Image array in the same order as the data
 * elements. On failure it is the ReturnMessage text.
 */
using System;
using System.Drawing;
using System.Xml;
using System.IO;

namespace ServerCommunication
{
    public class Parse_WB5008 : IParse
    {
        Object pr;
        public Object ParseResult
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
            // The code is read directly under the inner root, while the failure message is read
            // from data/ReturnMessage.
            if (root2.SelectSingleNode("ReturnCode").InnerText == "00000000")
            {
                XmlNodeList imageNameList = root2.SelectNodes("data");
                Image[] imageList = new Image[imageNameList.Count];
                // Drops the last six characters of the configured PicUrl to get the base address;
                // for example, "base/abcdef" gives "base/".
                String url = IniHelper.NetOptionIni.PicUrl.Substring(0, IniHelper.NetOptionIni.PicUrl.Length - 6);
                for (int i = 0; i < imageNameList.Count; i++)
                {
                    // Each IMAGE value is appended to that base, and the file is fetched with a
                    // GET request with no extra parameters.
                    MemoryStream memStream = Obrabex.Net.NetBase.HttpRequest.DoGetStream(url + ParseHelper.GetElementValue(imageNameList[i], "IMAGE"), null);
                    // The position is reset before the read and again after it, because Read
                    // advances the stream and FromStream must start from the first byte.
                    memStream.Position = 0;
                    byte[] byteArray = new byte[memStream.Length];
                    memStream.Read(byteArray, 0, byteArray.Length);
                    memStream.Position = 0;
                    // Image.FromStream keeps using its stream for as long as the image exists, so
                    // memStream is left open here.
                    imageList[i] = System.Drawing.Image.FromStream(memStream);
                }
                pr = imageList;
                return true;
            }
            else
            {
                pr = root2.SelectSingleNode("data/ReturnMessage").InnerText;
                return false;
            }
        }

        
    }
}
