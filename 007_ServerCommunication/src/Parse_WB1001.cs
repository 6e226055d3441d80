/*
 * Builds outgoing XML fragments and reads XML replies for a set of server calls. Each
 * IContentCreater class joins its positional string arguments into a fragment, escaping values
 * with SecurityElement.Escape or wrapping free text in CDATA. Each IParse class loads a reply into
 * an XmlDocument with external resolution turned off, reads values through
 * ParseHelper.GetElementValue, stores them in ParseResult and returns a success flag. Replies take
 * two shapes: fields under body/data/business_content/business_rerurn, usually with CODE and MSG,
 * or a businessContent/subPackage/content text that is parsed again as its own document and
 * checked for ReturnCode. A caller runs ParseXml first and then reads ParseResult, whose type
 * depends on the class and on the returned flag.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Xml;

namespace ServerCommunication
{
    //咨询排队
    public class Parse_WB1001:IParse
    {
        /// <summary>
        /// Backing field for ParseResult; each ParseXml call overwrites it, so it only reflects the
        /// most recent reply parsed by this instance.
        /// </summary>
        private object _parseResult;
        public object ParseResult
        {
            get { return _parseResult; }
            set { _parseResult = value; }
        }
        /// <summary>
        /// Returns the fields of one business_rerurn node as a nine-element string array in fixed
        /// order: ID, TAXPAYER_ID, LISTENQUEUE, SENDQUEUE, CREATE_DATE, STATE, QUESTION_ORDER,
        /// Question, QUEUECOUNT. Callers index into this array, so inserting or reordering an entry
        /// shifts every later index. A missing child element yields an empty string in its slot,
        /// never null, because GetElementValue substitutes string.Empty.
        /// </summary>
        public bool ParseXml(string backinfo)
        {
            XmlDocument document = new XmlDocument();
            // With XmlResolver set to null, LoadXml does not fetch external DTDs or entities named
            // in the reply, so parsing depends only on the string passed in; every parser here
            // sets it before loading.
            document.XmlResolver = null;
          
            // Malformed or empty input makes LoadXml throw XmlException; nothing catches it here,
            // so the caller sees an exception rather than a false return.
            document.LoadXml(backinfo);
            XmlElement element = document.DocumentElement;


            // The XPath is relative to the root element, so the root's own name is never checked,
            // and only the first matching node is used when several exist.
            XmlNode businessContent = element.SelectSingleNode("body/data/business_content/business_rerurn");
            if (businessContent != null)
            {
                //ID(队列ID),NSRSBH(纳税人识别号),LISTENQUEUE(担当人),SENDQUEUE(呼叫器),CREAT_DATE(开始时间),STATE(状态),questionOrder(队列位置)
                string[] answer = new string[]
                {
                ParseHelper.GetElementValue(businessContent, "ID"),
                ParseHelper.GetElementValue(businessContent, "TAXPAYER_ID"),
                ParseHelper.GetElementValue(businessContent, "LISTENQUEUE"),
                ParseHelper.GetElementValue(businessContent, "SENDQUEUE"),
                ParseHelper.GetElementValue(businessContent, "CREATE_DATE"),
                ParseHelper.GetElementValue(businessContent, "STATE"),
                ParseHelper.GetElementValue(businessContent, "QUESTION_ORDER"),
                ParseHelper.GetElementValue(businessContent, "Question"),//当前问题
                ParseHelper.GetElementValue(businessContent, "QUEUECOUNT")
                };
                ParseResult = answer;
                return true;
            }
            else
            {
                // Clearing the result on the failure path keeps an array from an earlier
                // successful call on this instance from being read as the answer to this reply.
                ParseResult = null;
                return false;
            }
        }
    }

    public class Content_serviceFW_TCJK_AZJH : IContentCreater
    {
        /// <summary>
        /// Reads args[0] as TAXPAYER_ID and args[1] as TYPE, so at least two arguments must be
        /// passed or indexing throws IndexOutOfRangeException. Escape turns &amp;, &lt;, &gt;,
        /// quote and apostrophe into entities, so a value such as A&amp;B is written as A&amp;amp;B
        /// and cannot break the fragment; a null argument gives an empty element because Escape
        /// returns null and concatenation treats null as empty.
        /// </summary>
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            strcontent += "<business_param>";
            strcontent += "<TAXPAYER_ID>" + SecurityElement.Escape(args[0]) + "</TAXPAYER_ID>";
            strcontent += "<TYPE>" + SecurityElement.Escape(args[1]) + "</TYPE>";
            strcontent += "</business_param>";
            return strcontent;
        }
    }

    public class Content_updateNsrServiceCount : IContentCreater
    {
        /// <summary>
        /// Only args[0] is read, as TAXPAYER_ID; any further arguments are ignored.
        /// </summary>
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            strcontent += "<business_param>";
            strcontent += "<TAXPAYER_ID>" + SecurityElement.Escape(args[0]) + "</TAXPAYER_ID>";          
            strcontent += "</business_param>";
            return strcontent;
        }
    }

    public class Content_WB5007 : IContentCreater
    {
        /// <summary>
        /// Produces a content element holding a CDATA section that wraps a small Service document,
        /// followed by two paramList name/value pairs giving className and methodName. args[0] is
        /// escaped even inside CDATA so the embedded Service document stays well-formed when it is
        /// loaded as XML after the CDATA markers are removed.
        /// </summary>
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;

            // The CDATA markers are literal text in the string, so the Service markup reaches the
            // receiver as character data of content rather than as child elements.
            string iservice = "<![CDATA[";
            iservice += "<Service>";
            iservice += "<USERNAME>" + SecurityElement.Escape(args[0]) + "</USERNAME>";
            iservice += "</Service>";
            iservice += "]]>";
            strcontent += "<content>" + iservice + "</content>";
            strcontent += "<paramList>";
            strcontent += "<name>className</name>";
            strcontent += "<value>iServiceDM_USER</value>";
            strcontent += "</paramList>";
            strcontent += "<paramList>";
            strcontent += "<name>methodName</name>";
            strcontent += "<value>selectDM_USER</value>";
            strcontent += "</paramList>";
            return strcontent;
        }
    }

    public class Content_WB2005 : IContentCreater
    {
        /// <summary>
        /// Only args[0] is read, written as the ID element.
        /// </summary>
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            strcontent += "<business_param>";
            strcontent += "<ID>" + SecurityElement.Escape(args[0]) + "</ID>";//队列id
            strcontent += "</business_param>";
            return strcontent;
        }
    }

    public class Content_WB3006 : IContentCreater
    {
        /// <summary>
        /// Takes no arguments and ignores any passed; the content element is empty and only the two
        /// paramList pairs carry information.
        /// </summary>
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;

            strcontent += "<content></content>";
            strcontent += "<paramList>";
            strcontent += "<name>className</name>";
            strcontent += "<value>iServiceJK</value>";
            strcontent += "</paramList>";
            strcontent += "<paramList>";
            strcontent += "<name>methodName</name>";
            strcontent += "<value>selectTYHF_JK</value>";
            strcontent += "</paramList>";
            return strcontent;
        }
    }

    public class Content_ADVERT : IContentCreater
    {
        /// <summary>
        /// Only args[0] is read, as AREAID, escaped like the other single-field builders.
        /// </summary>
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            strcontent += "<business_param>";
            strcontent += "<AREAID>" + SecurityElement.Escape(args[0]) + "</AREAID>";
            strcontent += "</business_param>";
            return strcontent;
        }
    }

    #region 根据Ukey查询绑定的纳税人信息
    //根据Ukey查询绑定的纳税人信息
    public class Parse_UkeyNSR : IParse
    {
        private object _parseResult;
        public object ParseResult
        {
            get { return _parseResult; }
            set { _parseResult = value; }
        }
        /// <summary>
        /// Produces a DataTable with one row for the business_rerurn node itself, then one row per
        /// CHILD element under it, in document order; a reply with a top node and two CHILD nodes
        /// yields three rows. A CODE of exactly -1 stops early with MSG as a string result and
        /// false. Any other CODE, including a missing one, goes on to build the table and returns
        /// true even when the table has no rows.
        /// </summary>
        public bool ParseXml(string backinfo)
        {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(backinfo);
            XmlElement element = document.DocumentElement;

            XmlNode businessContent = element.SelectSingleNode("body/data/business_content/business_rerurn");
            // SelectNodes gives an empty list when there are no CHILD elements, and the loop below
            // then adds nothing.
            XmlNodeList nodeList = element.SelectNodes("body/data/business_content/business_rerurn/CHILD");

            System.Data.DataTable dt = CreatReturnTable();
            // The null check keeps GetElementValue from being called on a missing node; with no
            // business_rerurn the code stays empty, so the method skips the -1 branch and returns
            // an empty table.
            string code = businessContent != null ? ParseHelper.GetElementValue(businessContent, "CODE") : string.Empty;
            if (code == "-1")
            {
                // Reached only when businessContent exists, because a missing node leaves code
                // empty and cannot equal -1.
                ParseResult = ParseHelper.GetElementValue(businessContent, "MSG");
                return false;
            }
            System.Data.DataRow row;
            if (businessContent != null)
            {
                row = dt.NewRow();
                // Column names differ from element names: TAXPAYER_ID fills NSRSBH, TAXPAYER_NAME
                // fills NSRMC, and UKEYID is written into both UKEYID and USBSERIALCODE.
                row["UKEY_STATE"] = ParseHelper.GetElementValue(businessContent, "UKEY_STATE");
                row["NSRSBH"] = ParseHelper.GetElementValue(businessContent, "TAXPAYER_ID");
                row["NSRMC"] = ParseHelper.GetElementValue(businessContent, "TAXPAYER_NAME");
                row["MANAGER_STATE"] = ParseHelper.GetElementValue(businessContent, "MANAGER_STATE");
                row["UKEYID"] = ParseHelper.GetElementValue(businessContent, "UKEYID");
                row["USBSERIALCODE"] = ParseHelper.GetElementValue(businessContent, "UKEYID");
                dt.Rows.Add(row);
            }

            if (nodeList != null)
            {
                for (int i = 0; i < nodeList.Count; i++)
                {
                    row = dt.NewRow();
                    row["UKEY_STATE"] = ParseHelper.GetElementValue(nodeList[i], "UKEY_STATE");
                    row["NSRSBH"] = ParseHelper.GetElementValue(nodeList[i], "TAXPAYER_ID");
                    row["NSRMC"] = ParseHelper.GetElementValue(nodeList[i], "TAXPAYER_NAME");
                    row["MANAGER_STATE"] = ParseHelper.GetElementValue(nodeList[i], "MANAGER_STATE");
                    row["UKEYID"] = ParseHelper.GetElementValue(nodeList[i], "UKEYID");
                    row["USBSERIALCODE"] = ParseHelper.GetElementValue(businessContent, "UKEYID");
                    dt.Rows.Add(row);
                }
            }
            ParseResult = dt;
            return true;
        }
        /// <summary>
        /// Defines eight string columns: six plain ones written by ParseXml and two expression
        /// columns computed by the table itself.
        /// </summary>
        private System.Data.DataTable CreatReturnTable()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            //状态
            dt.Columns.Add("UKEY_STATE");
            dt.Columns.Add("NSRSBH");
            dt.Columns.Add("NSRMC");
            dt.Columns.Add("MANAGER_STATE");
            dt.Columns.Add("UKEYID");
            //会员中心读取的列名：主从标志、管理UKEY序列号、UKEY编号
            dt.Columns.Add("USBSFZCF", typeof(string), "MANAGER_STATE");
            dt.Columns.Add("USBSERIALCODE");
            dt.Columns.Add("ID", typeof(string), "UKEYID");
            return dt;
        }
    }

    public class Parse_WB5003 : IParse
    {
        private object _parseResult;
        public object ParseResult
        {
            get { return _parseResult; }
            set { _parseResult = value; }
        }

        /// <summary>
        /// Handles the nested reply form: the text of businessContent/subPackage/content is loaded
        /// as a second document. A data/ReturnCode of 00000000 returns data/ID as a string result
        /// and true; any other code returns data/ReturnMessage and false. Missing nodes are not
        /// checked, so an absent content, ReturnCode, ID or ReturnMessage node raises
        /// NullReferenceException, and a malformed inner document raises XmlException.
        /// </summary>
        public bool ParseXml(string backinfo)
        {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(backinfo);
            XmlElement element = document.DocumentElement;

            XmlNode content = element.SelectSingleNode("businessContent/subPackage/content");
            XmlDocument document1 = new XmlDocument();
            document1.XmlResolver = null;
            // InnerText already drops the markers of a real CDATA section; the Replace calls
            // matter when the markers arrive as escaped text. Either way, what remains must be one
            // well-formed document with a single root.
            document1.LoadXml(content.InnerText.Replace("<![CDATA[", "").Replace("]]>", ""));
            XmlElement element1 = document1.DocumentElement;
            // This is an exact string match, so surrounding whitespace or any other code string
            // takes the failure branch.
            if (element1.SelectSingleNode("data/ReturnCode").InnerText == "00000000")
            {
                //退出验证码
                ParseResult = element1.SelectSingleNode("data/ID").InnerText;
                return true;
            }
            else
            {
                ParseResult = element1.SelectSingleNode("data/ReturnMessage").InnerText;
                return false;
            }
        }
    }

    public class Parse_WB3001 : IParse
    {
        private object _parseResult;
        public object ParseResult
        {
            get { return _parseResult; }
            set { _parseResult = value; }
        }

        /// <summary>
        /// Same nested form and success test as the WB5003 parser, but success leaves ParseResult
        /// unchanged; only the failure path stores ReturnMessage.
        /// </summary>
        public bool ParseXml(string backinfo)
        {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(backinfo);
            XmlElement element = document.DocumentElement;

            XmlNode content = element.SelectSingleNode("businessContent/subPackage/content");
            XmlDocument document1 = new XmlDocument();
            document1.XmlResolver = null;
            document1.LoadXml(content.InnerText.Replace("<![CDATA[", "").Replace("]]>", ""));
            XmlElement element1 = document1.DocumentElement;
            if (element1.SelectSingleNode("data/ReturnCode").InnerText == "00000000")
                return true;
            else
            {
                ParseResult = element1.SelectSingleNode("data/ReturnMessage").InnerText;
                return false;
            }   
        }
    }

    public class Parse_WB2001 : IParse
    {
        private object _parseResult;
        public object ParseResult
        {
            get { return _parseResult; }
            set { _parseResult = value; }
        }

        /// <summary>
        /// CODE must be exactly "1"; anything else, including a missing CODE, returns false with
        /// MSG as the result. On success the result is a two-element array holding USER_INFO's ID
        /// and NAME.
        /// </summary>
        public bool ParseXml(string backinfo)
        {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(backinfo);
            XmlElement element = document.DocumentElement;

            XmlNode businessContent = element.SelectSingleNode("body/data/business_content/business_rerurn");
            // SelectSingleNode is called directly on business_rerurn, so that node must exist or
            // this line throws NullReferenceException. USER_INFO is looked up before the CODE
            // check but only dereferenced on the success path, where it must exist for the same
            // reason.
            XmlNode  userInfo= businessContent.SelectSingleNode("USER_INFO");
            if(ParseHelper.GetElementValue(businessContent,"CODE")!="1")
            {
                ParseResult = ParseHelper.GetElementValue(businessContent, "MSG");
                return false;
            }
            string[] ret = new string[2];
            ret[0] = ParseHelper.GetElementValue(userInfo, "ID");
            ret[1] = ParseHelper.GetElementValue(userInfo, "NAME");
            ParseResult = ret;
            return true;

        }
    }

    public class Content_WB5006 : IContentCreater
    {
        /// <summary>
        /// All four argument slots must be passed, because args[1] to args[3] are indexed
        /// unconditionally. USERID is always written, while PASSWORD, CELLPHONE and EMAIL are
        /// written only when their argument is non-empty. For example, ("7", null, "x", "")
        /// produces a Service with USERID 7 and CELLPHONE x only.
        /// </summary>
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            string iservice = "<![CDATA[";
            iservice += "<Service>";
            iservice += "<USERID>" + SecurityElement.Escape(args[0]) + "</USERID>";
            if (!string.IsNullOrEmpty(args[1]))
                iservice += "<PASSWORD>" + SecurityElement.Escape(args[1]) + "</PASSWORD>";
            if (!string.IsNullOrEmpty(args[2]))
                iservice += "<CELLPHONE>" + SecurityElement.Escape(args[2]) + "</CELLPHONE>";
            if (!string.IsNullOrEmpty(args[3]))
                iservice += "<EMAIL>" + SecurityElement.Escape(args[3]) + "</EMAIL>";
            iservice += "</Service>";
            iservice += "]]>";
            strcontent += "<content>" + iservice + "</content>";
            strcontent += "<paramList>";
            strcontent += "<name>className</name>";
            strcontent += "<value>iServiceDM_USER</value>";
            strcontent += "</paramList>";
            strcontent += "<paramList>";
            strcontent += "<name>methodName</name>";
            strcontent += "<value>updateDM_USER</value>";
            strcontent += "</paramList>";
            return strcontent;
        }
    }

    public class Content_WB1003 : IContentCreater
    {
        /// <summary>
        /// Needs four arguments: CREATE_ID, SESSION_ID and SCORE from args[0] to args[2] are
        /// escaped, and args[3] is carried as unescaped free text.
        /// </summary>
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            strcontent += "<business_param>";
            strcontent += "<CREATE_ID>" + SecurityElement.Escape(args[0]) + "</CREATE_ID>";
            strcontent += "<SESSION_ID>" + SecurityElement.Escape(args[1]) + "</SESSION_ID>";
            strcontent += "<SCORE>" + SecurityElement.Escape(args[2]) + "</SCORE>";
            // Free text goes into CDATA instead of being escaped. Any "]]>" inside is split by
            // closing the section after "]]" and reopening it before ">", so a]]>b becomes
            // <![CDATA[a]]]]><![CDATA[>b]]> and still reads back as a]]>b. A null args[3] yields
            // an empty section, and the space before > in the end tag is still well-formed XML.
            strcontent += "<CONTENT><![CDATA[" + (args[3] ?? string.Empty).Replace("]]>", "]]]]><![CDATA[>") + "]]></CONTENT >";
            strcontent += "</business_param>";
            return strcontent;
        }
    }

    public class Content_WB3005 : IContentCreater
    {
        /// <summary>
        /// Takes args[0] as NSRSBH and args[1] as PHONE, both required. Unlike most other CDATA
        /// builders, it starts the embedded Service document with an XML declaration.
        /// </summary>
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;

            string iservice = "<![CDATA[";
            // An XML declaration is legal only at the very start of a document, so this text
            // parses only when the CDATA content is loaded as a document of its own.
            iservice += "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
            iservice += "<Service>";
            iservice += "<NSRSBH>" + SecurityElement.Escape(args[0]) + "</NSRSBH>";
            iservice += "<PHONE>" + SecurityElement.Escape(args[1]) + "</PHONE>";
            iservice += "</Service>";
            iservice += "]]>";
            strcontent += "<content>" + iservice + "</content>";
            strcontent += "<paramList>";
            strcontent += "<name>className</name>";
            strcontent += "<value>iServiceDM_USER</value>";
            strcontent += "</paramList>";
            strcontent += "<paramList>";
            strcontent += "<name>methodName</name>";
            strcontent += "<value>insertNSR_LINK_JK</value>";
            strcontent += "</paramList>";
            return strcontent;
        }
    }

    public class Content_WB5005 : IContentCreater
    {
        /// <summary>
        /// Takes args[0] as ID and args[1] as CODE inside the embedded Service document, both
        /// escaped, and names selectCode as the methodName.
        /// </summary>
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;

            string iservice = "<![CDATA[";
            iservice += "<Service>";
            iservice += "<ID>" + SecurityElement.Escape(args[0]) + "</ID>";
            iservice += "<CODE>" + SecurityElement.Escape(args[1]) + "</CODE>";
            iservice += "</Service>";
            iservice += "]]>";
            strcontent += "<content>" + iservice + "</content>";
            strcontent += "<paramList>";
            strcontent += "<name>className</name>";
            strcontent += "<value>iServiceJK</value>";
            strcontent += "</paramList>";
            strcontent += "<paramList>";
            strcontent += "<name>methodName</name>";
            strcontent += "<value>selectCode</value>";
            strcontent += "</paramList>";
            return strcontent;
        }
    }

    //自助服务端获取用户KEY后缓存到服务器，并更新数据库保存相关信息  Parse_serviceFW_saveSelfUkey
    public class Parse_serviceFW_saveSelfUkey : IParse
    {
        private object _parseResult;
        public object ParseResult
        {
            get { return _parseResult; }
            set { _parseResult = value; }
        }
        /// <summary>
        /// Success requires a lower-case code element equal to "1" and returns UKEYID as a string;
        /// otherwise the lower-case msg element is returned with false. XPath names are
        /// case-sensitive, so a reply using CODE and MSG would give empty strings here and take the
        /// failure branch with an empty message.
        /// </summary>
        public bool ParseXml(string backinfo)
        {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(backinfo);
            XmlElement element = document.DocumentElement;

            // business_rerurn is not null-checked; if it is missing, GetElementValue calls
            // SelectSingleNode on null and throws NullReferenceException.
            XmlNode businessContent = element.SelectSingleNode("body/data/business_content/business_rerurn");

            string UKEYID = ParseHelper.GetElementValue(businessContent, "UKEYID");
            string code = ParseHelper.GetElementValue(businessContent, "code");
            string msg = ParseHelper.GetElementValue(businessContent, "msg");
            if (code=="1")
            {
                ParseResult = UKEYID;
                return true;
            }
            else
            {
                ParseResult = msg;
                return false;
            }
        }
    }

    #endregion

    public class Parse_WB2011 : IParse
    {
        private object _parseResult;
        public object ParseResult
        {
            get { return _parseResult; }
            set { _parseResult = value; }
        }

        /// <summary>
        /// Nested form like WB5003, but ReturnCode and ReturnMessage are read directly under the
        /// inner root, not under data, so a reply that nests them in data makes SelectSingleNode
        /// return null and the InnerText access throw. Success leaves ParseResult unchanged.
        /// </summary>
        public bool ParseXml(string backinfo)
        {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(backinfo);
            XmlElement element = document.DocumentElement;

            XmlNode businessContent = element.SelectSingleNode("businessContent/subPackage/content");
            XmlDocument document1 = new XmlDocument();
            document1.XmlResolver = null;
            document1.LoadXml(businessContent.InnerText.Replace("<![CDATA[", "").Replace("]]>", ""));
            XmlElement element1 = document1.DocumentElement;
            if (element1.SelectSingleNode("ReturnCode").InnerText == "00000000")
                return true;
            else
            {
                ParseResult = element1.SelectSingleNode("ReturnMessage").InnerText;
                return false;
            }
        }       
    }

    /// <summary>
    /// WB_5002 工作时间查询
    /// </summary>
    public class Parse_WB5002 : IParse
    {
        private object _parseResult;
        public object ParseResult
        {
            get { return _parseResult; }
            set { _parseResult = value; }
        }

        /// <summary>
        /// Picks the business_rerurn entry whose ID equals today's weekday number and returns its
        /// BEGIN and END as a two-element array. It returns true in every case; when no entry
        /// matches, both elements stay null, and when several match, the last one wins because the
        /// loop does not stop early.
        /// </summary>
        public bool ParseXml(string backinfo)
        {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(backinfo);

            XmlElement element = document.DocumentElement;
            XmlNodeList xtReturn = element.SelectNodes("body/data/business_content/business_rerurn");

            string[] JKReturn = new string[2];
            // DayOfWeek counts Sunday as 0 and Saturday as 6; mapping 0 to 7 gives Monday 1
            // through Sunday 7, so on a Sunday the entry with ID "7" is chosen. DateTime.Today
            // reads the local clock.
            int dayOfWeek = (int)DateTime.Today.DayOfWeek;
            if (dayOfWeek == 0) dayOfWeek = 7;
            for (int i = 0; i < xtReturn.Count; i++)
            {
                // The IDs are compared as strings, so an entry with ID "07" would not match day 7.
                if (ParseHelper.GetElementValue(xtReturn[i], "ID") == dayOfWeek.ToString())
                {
                    JKReturn[0] = ParseHelper.GetElementValue(xtReturn[i], "BEGIN");
                    JKReturn[1] = ParseHelper.GetElementValue(xtReturn[i], "END");
                }
            }
            ParseResult = JKReturn;
            return true;
        }
    }

    public class ParseHelper
    {
        /// <summary>
        /// 根据  节点得到数据
        /// </summary>
        /// <param name="node">父节点</param>
        /// <param name="nodepath">数据节点</param>
        /// <returns>数据字符串</returns>
        public static string GetElementValue(System.Xml.XmlNode node, string nodepath)
        {
            XmlNode getnode = node.SelectSingleNode(nodepath);
            if (getnode != null)
                return getnode.InnerText;
            else
                return string.Empty;
        }
    }

    /// <summary>
    /// WB_4001 查询出最新的n笔聊天记录
    /// </summary>
    public class Parse_WB4001 : ParseHelper, IParse
    {
        private object _parseResult;
        public object ParseResult
        {
            get { return _parseResult; }
            set { _parseResult = value; }
        }

        /// <summary>
        /// Requires CODE "1"; otherwise MSG is returned with false. On success the result is a
        /// DataSet named chatlog with a message table and a picture table: each list element under
        /// business_rerurn adds one message row, and each PIC_LIST element inside it adds one
        /// picture row. CODE 1 with no list elements gives a DataSet with two empty tables.
        /// GetElementValue is called unqualified because the class derives from ParseHelper.
        /// </summary>
        public bool ParseXml(string backinfo)
        {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            // PreserveWhitespace keeps whitespace-only text nodes, so a CONTENT made only of
            // spaces or line breaks reads back as sent instead of empty. It must be set before
            // LoadXml, because it only affects loading.
            document.PreserveWhitespace = true;
            document.LoadXml(backinfo);
            XmlElement element = document.DocumentElement;
            // business_rerurn is not null-checked, so a reply without it throws
            // NullReferenceException at the next GetElementValue call.
            XmlNode businessContent = element.SelectSingleNode("body/data/business_content/business_rerurn");
            //状态位
            string status = GetElementValue(businessContent, "CODE");
            string MSG = GetElementValue(businessContent, "MSG");
            if (status == "1")
            {
                System.Data.DataSet ds = new System.Data.DataSet("chatlog");
                System.Data.DataTable maindt = CreatMainTable();
                System.Data.DataTable picdt = CreatPicTable();
                ds.Tables.Add(maindt);
                ds.Tables.Add(picdt);
                XmlNodeList ret = businessContent.SelectNodes("list");
                if (ret != null)
                {
                    for (int i = 0; i < ret.Count; i++)
                    {
                        System.Data.DataRow mainrow = maindt.NewRow();
                        mainrow["id"] = GetElementValue(ret[i], "ID");
                        mainrow["sessionid"] = GetElementValue(ret[i], "SESSIONID");
                        mainrow["TAXPAYER_ID"] = GetElementValue(ret[i], "TAXPAYER_ID");
                        mainrow["TAXPAYER_NAME"] = GetElementValue(ret[i], "TAXPAYER_NAME");
                        // serviceid and servicename still reach the SERVICEID and SERVICENAME
                        // columns, because DataRow column lookup falls back to a case-insensitive
                        // match when there is no exact one.
                        mainrow["serviceid"] = GetElementValue(ret[i], "SERVICEID");
                        mainrow["servicename"] = GetElementValue(ret[i], "SERVICENAME");
                        mainrow["msgtime"] = GetElementValue(ret[i], "CREATE_DATE");
                        mainrow["content"] = GetElementValue(ret[i], "CONTENT");
                        mainrow["sendname"] = GetElementValue(ret[i], "SEND_NAME");
                        mainrow["ROWNO"] = GetElementValue(ret[i], "ROWNO");
                        mainrow["UKEYID"] = GetElementValue(ret[i], "UKEYID");
                        maindt.Rows.Add(mainrow);

                        XmlNodeList piclist = ret[i].SelectNodes("PIC_LIST");
                        for (int j = 0; j < piclist.Count; j++)
                        {
                            System.Data.DataRow picrow = picdt.NewRow();
                            picrow["id"] = GetElementValue(piclist[j], "ID");
                            // sessionid is copied from the parent message row rather than read
                            // from the PIC_LIST node, while MAIN_ID is taken from the node itself.
                            picrow["sessionid"] = mainrow["sessionid"];
                            picrow["postion"] = GetElementValue(piclist[j], "POSTION");
                            picrow["value"] = GetElementValue(piclist[j], "VALUE");
                            picrow["main_id"] = GetElementValue(piclist[j], "MAIN_ID");
                            picdt.Rows.Add(picrow);
                        }
                    }
                    ParseResult = ds;
                }
                return true;
            }
            else
            {
                ParseResult = MSG;
                return false;
            }
        }
        /// <summary>
        /// Eleven plain columns filled by ParseXml plus six read-only expression columns that
        /// repeat id, sessionid, TAXPAYER_ID, sendname, SERVICENAME and msgtime under other names;
        /// each expression column is recomputed per row and cannot be assigned.
        /// </summary>
        private System.Data.DataTable CreatMainTable()
        {
            System.Data.DataTable maindt = new System.Data.DataTable("chatlogmain");
            maindt.Columns.Add("id");
            maindt.Columns.Add("sessionid");
            maindt.Columns.Add("TAXPAYER_ID");
            maindt.Columns.Add("TAXPAYER_NAME");
            maindt.Columns.Add("SERVICEID");
            maindt.Columns.Add("SERVICENAME");
            maindt.Columns.Add("msgtime");
            maindt.Columns.Add("content");
            maindt.Columns.Add("sendname");
            maindt.Columns.Add("ROWNO");
            maindt.Columns.Add("UKEYID");
            //消息记录（MessageLog）读取的列名
            maindt.Columns.Add("WZXLH", typeof(string), "id");
            maindt.Columns.Add("FWID", typeof(string), "sessionid");
            maindt.Columns.Add("NSRSBH", typeof(string), "TAXPAYER_ID");
            maindt.Columns.Add("FROMUSER", typeof(string), "sendname");
            maindt.Columns.Add("TOUSER", typeof(string), "SERVICENAME");
            maindt.Columns.Add("SENDTIME", typeof(string), "msgtime");
            return maindt;
        }

        /// <summary>
        /// Five plain columns plus three expression columns. WZXLH here follows main_id, while in
        /// the message table it follows id, so equal WZXLH values pair a picture with the message
        /// whose id equals its main_id.
        /// </summary>
        private System.Data.DataTable CreatPicTable()
        {
            System.Data.DataTable picdt = new System.Data.DataTable("chatlogpic");
            picdt.Columns.Add("id");
            picdt.Columns.Add("sessionid");
            picdt.Columns.Add("postion");
            picdt.Columns.Add("value");
            picdt.Columns.Add("main_id");
            //消息记录（MessageLog）读取的列名
            picdt.Columns.Add("WZXLH", typeof(string), "main_id");
            picdt.Columns.Add("FWID", typeof(string), "sessionid");
            picdt.Columns.Add("FILEID", typeof(string), "value");
            return picdt;
        }
    }
    //VIPCode生成vip会话号
    public class Content_VIPCode : IContentCreater
    {
        /// <summary>
        /// Needs four arguments, all escaped, in this order: AREAID, TAXPAYER_ID, TAXPAYER_NAME,
        /// TYPE.
        /// </summary>
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            strcontent += "<business_param>";
            strcontent += "<AREAID>" + SecurityElement.Escape(args[0]) + "</AREAID>";
            strcontent += "<TAXPAYER_ID>" + SecurityElement.Escape(args[1]) + "</TAXPAYER_ID>";
            strcontent += "<TAXPAYER_NAME>" + SecurityElement.Escape(args[2]) + "</TAXPAYER_NAME>";
            strcontent += "<TYPE>" + SecurityElement.Escape(args[3]) + "</TYPE>";
            strcontent += "</business_param>";
            return strcontent;
        }
    }

    public class Content_WB3004 : IContentCreater
    {
        /// <summary>
        /// Only args[0] is read, as UKEYID.
        /// </summary>
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            strcontent += "<business_param>";
            strcontent += "<UKEYID>" + SecurityElement.Escape(args[0]) + "</UKEYID>";
            strcontent += "</business_param>";
            return strcontent;
        }
    }

    public class Content_WB1002 : IContentCreater
    {
        /// <summary>
        /// Needs five arguments, in this order: NSRSBH, UkeyID, CONSUMER_QUEUE, SERVICE_QUEUE, ID.
        /// The spaces before &gt; in two end tags are still well-formed XML.
        /// </summary>
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            strcontent += "<business_param>";
            strcontent += "<NSRSBH>" + SecurityElement.Escape(args[0]) + "</NSRSBH>";
            strcontent += "<UkeyID>" + SecurityElement.Escape(args[1]) + "</UkeyID>";
            strcontent += "<CONSUMER_QUEUE>" + SecurityElement.Escape(args[2]) + "</CONSUMER_QUEUE>";
            strcontent += "<SERVICE_QUEUE>" + SecurityElement.Escape(args[3]) + "</SERVICE_QUEUE >";
            strcontent += "<ID>" + SecurityElement.Escape(args[4]) + "</ID >";
            strcontent += "</business_param>";
            return strcontent;
        }
    }

    //更新纳税人识别号  Content_updateTaxpayerId
    public class Content_updateTaxpayerId : IContentCreater
    {
        /// <summary>
        /// Needs four arguments: AREAID, the current TAXPAYER_ID, TAXPAYER_ID_NEW and DJXH, each
        /// escaped.
        /// </summary>
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            strcontent += "<business_param>";
            strcontent += "<AREAID>" + SecurityElement.Escape(args[0]) + "</AREAID>";
            strcontent += "<TAXPAYER_ID>" + SecurityElement.Escape(args[1]) + "</TAXPAYER_ID>";
            strcontent += "<TAXPAYER_ID_NEW>" + SecurityElement.Escape(args[2]) + "</TAXPAYER_ID_NEW>";
            strcontent += "<DJXH>" + SecurityElement.Escape(args[3]) + "</DJXH>";
            strcontent += "</business_param>";
            return strcontent;
        }
    }
    //WB_2010 获取违章批量导入状态   Parse_WB2010
    public class Parse_WB2010 : IParse
    {
        private object _parseResult;
        public object ParseResult
        {
            get { return _parseResult; }
            set { _parseResult = value; }
        }

        /// <summary>
        /// If business_rerurn is missing, the method returns false and leaves ParseResult as it
        /// was. CODE "1" or "00000000" counts as success; any other CODE returns MSG and false. On
        /// success it returns a DataTable whose columns are the child element names of the first
        /// retList entry, with one row per retList entry.
        /// </summary>
        public bool ParseXml(string backinfo)
        {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(backinfo);
            XmlElement element = document.DocumentElement;

            XmlNode businessContent = element.SelectSingleNode("body/data/business_content/business_rerurn");
            if (businessContent == null)
                return false;
            string code = ParseHelper.GetElementValue(businessContent, "CODE");
            string msg= ParseHelper.GetElementValue(businessContent, "MSG");
            if (code == "1" ||code=="00000000")
            {
                System.Xml.XmlNodeList list = businessContent.SelectNodes("retList");
                System.Data.DataTable dt =new System.Data.DataTable();
                if (list != null)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (i == 0)
                        {
                            // Columns come only from the first entry, so every later entry must
                            // use a subset of its element names. If the first entry has A and B
                            // and a later one has A, B and C, then row["C"] throws
                            // ArgumentException because that column does not exist.
                            dt = CreatParseTable(list[0]);
                        }
                        System.Data.DataRow row = dt.NewRow();
                        foreach (XmlNode node in list[i].ChildNodes)
                        {
                            // The value is looked up again by name, so when an entry repeats an
                            // element name, every repeat writes the text of the first occurrence.
                            row[node.Name] = ParseHelper.GetElementValue(list[i], node.Name);
                        }
                        dt.Rows.Add(row);
                    }
                }
                // With no retList entries the result is an empty DataTable with no columns, still
                // returned with true.
                ParseResult = dt;
                return true;
            }
            else
            {
                ParseResult = msg;
                return false;
            }
        }
        private System.Data.DataTable CreatParseTable(XmlNode info)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            foreach (XmlNode node in info.ChildNodes)
            {
                // Two children with the same name in the first entry make Columns.Add throw
                // DuplicateNameException.
                dt.Columns.Add(node.Name);
            }
            return dt;
        }
    }
    /// <summary>
    ///  WB_5001 战略业务介绍页面
    /// </summary>
    public class Parse_WB5001 : IParse
    {
        private object _parseResult;
        public object ParseResult
        {
            get { return _parseResult; }
            set { _parseResult = value; }
        }

        /// <summary>
        /// Maps each business_rerurn entry's ID to its CONTENT and returns true every time.
        /// Dictionary.Add throws ArgumentException on a repeated ID; entries without an ID all use
        /// the empty-string key, so two of them also collide.
        /// </summary>
        public bool ParseXml(string backinfo)
        {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(backinfo);

            XmlElement element = document.DocumentElement;
            XmlNodeList xtReturn = element.SelectNodes("body/data/business_content/business_rerurn");

            Dictionary<string, string> dic = new Dictionary<string, string>();
            for (int i = 0; i < xtReturn.Count; i++)
            {
                dic.Add(ParseHelper.GetElementValue(xtReturn[i], "ID"), ParseHelper.GetElementValue(xtReturn[i], "CONTENT"));
            }
            ParseResult = dic;
            return true;
        }
    }

    /// <summary>
    /// WB_4000 确认用户习惯问题已经查看 Parse_WB4000
    /// </summary>
    public class Parse_WB4000 : IParse
    {
        private object _parseResult;
        public object ParseResult
        {
            get { return _parseResult; }
            set { _parseResult = value; }
        }

        /// <summary>
        /// Same nested form and data/ReturnCode test as the WB5003 parser; success returns true
        /// without changing ParseResult, and failure stores data/ReturnMessage.
        /// </summary>
        public bool ParseXml(string backinfo)
        {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(backinfo);
            XmlElement element = document.DocumentElement;

            XmlNode content = element.SelectSingleNode("businessContent/subPackage/content");
            XmlDocument document1 = new XmlDocument();
            document1.XmlResolver = null;
            document1.LoadXml(content.InnerText.Replace("<![CDATA[", "").Replace("]]>", ""));
            XmlElement element1 = document1.DocumentElement;
            if (element1.SelectSingleNode("data/ReturnCode").InnerText == "00000000")
            {
                return true;
            }
            else
            {
                ParseResult = element1.SelectSingleNode("data/ReturnMessage").InnerText;
                return false;
            }
        }
    }

    public class Content_TAXPAYEREXPIRE : IContentCreater
    {
        /// <summary>
        /// Only args[0] is read, as TAXPAYER_ID.
        /// </summary>
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            strcontent += "<business_param>";
            strcontent += "<TAXPAYER_ID>" + SecurityElement.Escape(args[0]) + "</TAXPAYER_ID>";
            strcontent += "</business_param>";
            return strcontent;
        }
    }

    public class Content_WB5004 : IContentCreater
    {
        /// <summary>
        /// Puts escaped args[0] into an EMAIL element inside the CDATA Service document and names
        /// sendEmail as the methodName.
        /// </summary>
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;

            string iservice = "<![CDATA[";
            iservice += "<Service>";
            iservice += "<EMAIL>" + SecurityElement.Escape(args[0]) + "</EMAIL>";
            iservice += "</Service>";
            iservice += "]]>";
            strcontent += "<content>" + iservice + "</content>";
            strcontent += "<paramList>";
            strcontent += "<name>className</name>";
            strcontent += "<value>iServiceJK</value>";
            strcontent += "</paramList>";
            strcontent += "<paramList>";
            strcontent += "<name>methodName</name>";
            strcontent += "<value>sendEmail</value>";
            strcontent += "</paramList>";
            return strcontent;
        }
    }

    public class Content_WB3003 : IContentCreater
    {
        /// <summary>
        /// Puts escaped args[0] into USERID, starting the embedded Service document with an XML
        /// declaration as the WB3005 builder does, and names updateLOGOUT_JK as the methodName.
        /// </summary>
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;

            string iservice = "<![CDATA[";
            iservice += "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
            iservice += "<Service>";
            iservice += "<USERID>" + SecurityElement.Escape(args[0]) + "</USERID>";
            iservice += "</Service>";
            iservice += "]]>";
            strcontent += "<content>" + iservice + "</content>";
            strcontent += "<paramList>";
            strcontent += "<name>className</name>";
            strcontent += "<value>iServiceDM_USER</value>";
            strcontent += "</paramList>";
            strcontent += "<paramList>";
            strcontent += "<name>methodName</name>";
            strcontent += "<value>updateLOGOUT_JK</value>";
            strcontent += "</paramList>";
            return strcontent;
        }
    }
    public class Content_WB2002 : IContentCreater
    {
        /// <summary>
        /// Needs two arguments, SERVICEID and STATEID, both escaped.
        /// </summary>
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            strcontent += "<business_param>";
            strcontent += "<SERVICEID>" + SecurityElement.Escape(args[0]) + "</SERVICEID>";
            strcontent += "<STATEID>" + SecurityElement.Escape(args[1]) + "</STATEID>";
            strcontent += "</business_param>";
            return strcontent;
        }
    }

    public class Content_insertMQ_QUEUE_START : IContentCreater
    {
        /// <summary>
        /// Needs five arguments: TAXPAYER_ID, TAXPAYER_NAME, UkeyID, the question text and
        /// SoftwareID. The question is wrapped in CDATA with any "]]&gt;" split across two
        /// sections, the same way the WB1003 builder handles CONTENT, and a null question becomes
        /// an empty section.
        /// </summary>
        public string CreatContent(params string[] args)
        {
            string strcontent = string.Empty;
            strcontent += "<business_param>";
            strcontent += "<TAXPAYER_ID>" + SecurityElement.Escape(args[0]) + "</TAXPAYER_ID>";
            strcontent += "<TAXPAYER_NAME>" + SecurityElement.Escape(args[1]) + "</TAXPAYER_NAME>";
            strcontent += "<UkeyID>" + SecurityElement.Escape(args[2]) + "</UkeyID>";
            strcontent += "<Question><![CDATA[" + (args[3] ?? string.Empty).Replace("]]>", "]]]]><![CDATA[>") + "]]></Question>";
            strcontent += "<SoftwareID>" + SecurityElement.Escape(args[4]) + "</SoftwareID >";
            strcontent += "</business_param>";
            return strcontent;
        }
    }
    public class Parse_selectFW_PRIZE_ACTIVITY_STATE : IParse
    {
        private object _parseResult;
        public object ParseResult
        {
            get { return _parseResult; }
            set { _parseResult = value; }
        }

        /// <summary>
        /// CODE "1" returns a two-element array of ACTIVITY_ID and STATE with true; any other CODE
        /// returns MSG with false. business_rerurn must exist, because GetElementValue does not
        /// accept a null node.
        /// </summary>
        public bool ParseXml(string backinfo)
        {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(backinfo);
            XmlElement element = document.DocumentElement;

            XmlNode  backnode= element.SelectSingleNode("body/data/business_content/business_rerurn");
            string  code= ParseHelper.GetElementValue(backnode, "CODE");
            string msg = ParseHelper.GetElementValue(backnode, "MSG");
            if(code=="1")
            {
                string[] ret = new string[2];
                ret[0] = ParseHelper.GetElementValue(backnode, "ACTIVITY_ID");
                ret[1] = ParseHelper.GetElementValue(backnode, "STATE");
                ParseResult = ret;
                return true;
            }
            else
            {
                ParseResult = msg;
                return false;
            }
        }
    }
}
