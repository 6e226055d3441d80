/*
 * Parses an XML reply by loading it, finding body/data/business_content/business_rerurn under the
 * root and reading CODE. On success ParseResult gets the value from ReadValue; otherwise it gets
 * the MSG text. Subclasses reuse ParseXml and change only valueName, IsSuccess or ReadValue, so
 * this base flow decides when each of those runs.
 */
using System;
using System.Xml;

namespace ServerCommunication
{
    /// <summary>
    /// 坐席服务队列：成功返回队列名QUEUENAME，失败返回MSG。
    /// 同样读取应答的解析由它派生，只改成功时取的结果
    /// </summary>
    public class Parse_CreatQue : IParse
    {
        /// <summary>
        /// 成功时取值的元素名
        /// </summary>
        protected string valueName = "QUEUENAME";
        /// <summary>
        /// Backs ParseResult; a reply without business_rerurn leaves it holding the previous call's
        /// value.
        /// </summary>
        object pr;
        public object ParseResult
        {
            get { return pr; }
            set { pr = value; }
        }

        public virtual bool ParseXml(string backinfo)
        {
            XmlNode businessRerurn = ReadRoot(backinfo).SelectSingleNode("body/data/business_content/business_rerurn");
            if (businessRerurn == null)
                return false;
            String CODE = ParseHelper.GetElementValue(businessRerurn, "CODE");
            if (IsSuccess(CODE))
            {
                pr = ReadValue(businessRerurn);
                return true;
            }
            else
            {
                pr = ParseHelper.GetElementValue(businessRerurn, "MSG");
                return false;
            }
        }

        /// <summary>
        /// 载入应答报文，返回根元素
        /// </summary>
        protected static XmlElement ReadRoot(string backinfo)
        {
            XmlDocument xmlBack = new XmlDocument();
            // With no resolver, LoadXml does not fetch external DTDs or entities the reply refers
            // to; malformed input still throws XmlException to the caller.
            xmlBack.XmlResolver = null;
            xmlBack.LoadXml(backinfo);
            return xmlBack.DocumentElement;
        }

        /// <summary>
        /// CODE是否表示成功
        /// </summary>
        protected virtual bool IsSuccess(string code)
        {
            return code == "1" || code == "00000000";
        }

        /// <summary>
        /// 成功时的结果：valueName元素的值
        /// </summary>
        protected virtual object ReadValue(XmlNode businessRerurn)
        {
            return ParseHelper.GetElementValue(businessRerurn, valueName);
        }
    }
}
