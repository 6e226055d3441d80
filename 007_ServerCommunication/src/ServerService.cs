/*
 * Sends one request to the server for a service ID fixed at construction and turns the reply into
 * a success flag plus a result. The constructor maps the ID to a content builder and a matching
 * reply parser. GetService then assembles the request XML from transfer, control and business
 * sections, DES-encrypts it, posts it form-encoded, decrypts the reply and checks the
 * exchange-level return code; only if that passes does it hand the reply to the parser. Message
 * and ParseResult carry the outcome out, and any failing step is reported through them rather than
 * thrown.
 */
using System;
using System.Text;
using Obrabex.Net.NetBase;
using IniHelper;
using System.Xml;
using Obrabex.Library.Common;
using System.Web;
using System.IO;
using MessageCenter;

namespace ServerCommunication
{
    /// <summary>
    /// 访问服务器业务类
    /// </summary>
    public class ServerService
    {
        #region 属性
        /// <summary>
        /// 业务服务ID
        /// </summary>
        private string serviceID;

        /// <summary>
        /// 服务网络状态
        /// </summary>
        private string netState = "9";
        /// <summary>
        /// It has no setter because the builder and parser were both picked from this value in the
        /// constructor, and business_id in every request is also written from it.
        /// </summary>
        public string ServiceID
        {
            get { return serviceID ; }
        }

        /// <summary>
        /// 消息说明
        /// </summary>
        private string message;

        /// <summary>
        /// GetService sets this together with ParseResult whenever it fails; a successful call
        /// leaves the earlier text in place, so a reused instance may still show an old error.
        /// </summary>
        public string Message
        {
            get { return message; }
            set { message = value; }
        }   

        /// <summary>
        /// 解析结果
        /// </summary>
        private object parseResult;

        /// <summary>
        /// After GetService this holds the error text on failure. On success it holds whatever
        /// object the chosen parser produced, such as a string array for WB5007 or a message string
        /// for WB3005.
        /// </summary>
        public object ParseResult
        {
            get { return parseResult; }
            set { parseResult = value; }
        }


        public string NetState
        {
            get { return netState; }
            set { netState = value; }
        }

        private bool isParse;

        public bool IsParse
        {
            get { return isParse; }
            set { isParse = value; }
        }
       

        /// <summary>
        /// 请求xml内容生成器
        /// </summary>
        private IContentCreater contentCreater;

        /// <summary>
        /// 反馈结果解析器
        /// </summary>
        private IParse parse;
        #endregion

        #region 订阅服务
        /// <summary>
        /// Both lookups run here, so an instance is bound to one service for its lifetime, and
        /// calling a different service needs a new instance. The ID must match a case string
        /// exactly, including letter case.
        /// </summary>
        public ServerService(string serviceid)
        {
            // serviceID has to be stored first because both lookups below switch on it.
            serviceID = serviceid;
            CreatContentAccess();
            CreatParseAccess();
        }

        /// <summary>
        /// Maps the service ID to the object that writes the service-specific part of the request.
        /// Class names often differ from the ID (serviceMQ_DEAL.updateMQ_QUEUE_END uses
        /// Content_WB1002), so adding a service needs an entry here and a matching one in
        /// CreatParseAccess.
        /// </summary>
        private void CreatContentAccess()
        {
            switch (serviceID)
            {
                case "serviceMQ_DEAL.insertMQ_QUEUE_START":
                    contentCreater = new Content_insertMQ_QUEUE_START();
                    break;
                case "serviceMQ_DEAL.insertMQ_QUEUE_experts_START":
                    contentCreater = new Content_insertMQ_QUEUE_experts_START();
                    break;
                case "serviceMQ_DEAL.updateMQ_QUEUE_END":
                    contentCreater = new Content_WB1002();
                    break;
                case "serviceEP_SERVICE_SCORE.insertEP_SERVICE_SCORE":
                    contentCreater = new Content_WB1003();
                    break;
                case "serviceMQ_DEAL.selectMQ_QUEUE_ORDER":
                    contentCreater = new Content_WB1005();
                    break;
                case "serviceEP_SERVICE.saveServiceLogin":
                    contentCreater = new Content_WB2001();
                    break;
                case "serviceEP_SERVICE.saveServiceSTATE":
                    contentCreater = new Content_WB2002();
                    break;
                case "serviceEP_SERVICE.selectServiceList":
                    contentCreater = new Content_SelectServiceList();
                    break;
                case "serviceMQ_DEAL.mq_QUEUE_service_END":
                    contentCreater = new Content_WB2005();
                    break;
                case "serviceMQ_DEAL.mq_QUEUE_setMsgNum":
                    contentCreater = new Content_WB2007();
                    break;
                // Some entries are keyed by a bare code such as WB2008 rather than a dotted
                // service name, and callers must pass exactly that string.
                case "WB2008":
                    contentCreater = new Content_WB2008();
                    break;
                case "serviceMQ_DEAL.mq_QUEUE_STATE":
                    contentCreater = new Content_WB2009();
                    break;
                case "serviceMQ_DEAL.mq_QUEUE_service_getQueue":
                    contentCreater = new Content_WB2010();
                    break;
             
                case "serviceMQ_DEAL.mq_QUEUE_service_updateState":
                    contentCreater = new Content_WB2011();
                    break;

                case "WB3001":
                    contentCreater = new Content_WB3001();
                    break;
                case "WB3002":
                    contentCreater = new Content_WB3002();
                    break;
                case "WB3003":
                    contentCreater = new Content_WB3003();
                    break;
                case "serviceFW_NOTIFY.selectFW_NOTIFY_SWJGDM_UKID_COUNT":
                    contentCreater = new Content_WB3004();
                    break;
                case "WB3005":
                    contentCreater = new Content_WB3005();
                    break;
                case "WB3006":
                    contentCreater = new Content_WB3006();
                    break;
                case "WB3007":
                    contentCreater = new Content_WB3007();
                    break;
                case "WB3008":
                    contentCreater = new Content_WB3008();
                    break;
                case "serviceUP_PKG.selectUP_PKG":
                    contentCreater = new Content_Update();
                    break;
                case "serviceEP_CHAT_MAIN.saveChat":
                    contentCreater = new Content_WB4000();
                    break;
                case "serviceEP_CHAT_MAIN.selectChat":
                    contentCreater = new Content_WB4001();
                    break;
                case "serviceFW_OTHER_SESSION_SLEEP_TIME.selectFW_OTHER_SESSION_SLEEP_TIME":
                    contentCreater = new Content_WB5000();
                    break;
                case "serviceFW_OTHER_TIP.selectFW_OTHER_TIP":
                    contentCreater = new Content_WB5001();
                    break;
                case "serviceFW_OTHER_WORK_TIME.selectFW_OTHER_WORK_TIME":
                    contentCreater = new Content_WB5002();
                    break;
                case "WB5003":
                    contentCreater = new Content_WB5003();
                    break;
                case "WB5004":
                    contentCreater = new Content_WB5004();
                    break;
                case "WB5005":
                    contentCreater = new Content_WB5005();
                    break;
                case "WB5006":
                    contentCreater = new Content_WB5006();
                    break;
                case "WB5007":
                    contentCreater = new Content_WB5007();
                    break;
                case "WB5008":
                    contentCreater = new Content_WB5008();
                    break;
                case "serviceFW_TAXPAYER_UKEY.selectUkeyNsr":
                    contentCreater = new Content_UkeyNSR();
                    break;
                case "serviceFW_TAXPAYER_UKEY.selectNsr":
                    contentCreater = new Content_TAXPAYEREXPIRE();
                    break;
                case "serviceFW_TAXPAYER_UKEY.saveUkeyBind":
                    contentCreater = new Content_UkeyBind();
                    break;
                case "serviceFW_TAXPAYER_UKEY.deleteUkeyBind":
                    contentCreater = new Content_UkeyUnBind();
                    break;
                case "serviceFW_TAXPAYER_VIPCODE.updateVipCode":
                    contentCreater = new Content_VIPCode();
                    break;
                case "serviceMQ_DEAL.mq_QUEUE_service"://提交办理排队
                    contentCreater = new Content_CreatQue();
                    break;
                case "serviceEP_CHAT_MAIN.getFile" :
                    contentCreater = new Content_GetFile();
                    break;
                case "serviceFW_ADVERT.selectFW_ADVERT_AREAID" :
                    contentCreater = new Content_ADVERT();
                    break;
                case "serviceMQ_DEAL.mq_QUEUE_TASK_REQUEST":         //开始办理申请
                    contentCreater = new Content_mq_QUEUE_TASK_REQUEST();
                    break;
                case "serviceMQ_DEAL.mq_QUEUE_TASK_RESPONSE":       //开始办理响应
                    contentCreater = new Content_mq_QUEUE_TASK_RESPONSE();
                    break;
                case "serviceFW_TAXPAYER_EXPIRE.updateTaxpayerId"  :         //变更纳税人识别号
                    contentCreater = new Content_updateTaxpayerId();
                    break;
               case "serviceFW_TAXPAYER_CONFIRM.selectFW_TAXPAYER_CONFIRM"  :         //查询纳税人确认信息
                    contentCreater = new Content_selectFW_TAXPAYER_CONFIRM();
                    break;
                case "serviceFW_TAXPAYER_UKEY.saveUkey":////记录在线顾问查询使用人数
                    contentCreater = new Content_serviceFW_TAXPAYER_UKEY();
                    break;
                case "serviceFW_TAXPAYER_UKEY.updateNsrServiceCount"://更新纳税人服务次数
                 contentCreater = new Content_updateNsrServiceCount();
                  break;
                case "serviceFW_TAXPAYER_UKEY.saveSelfUkey"://办税微信系统保存办税人员信息接口
                  contentCreater = new Content_saveSelfUkey();
                  break;
                case "serviceFW_VIDEO.selectFW_VIDEO"://视屏查询接口
                  contentCreater = new Content_selectFW_VIDEO();
                  break;
                  case "serviceFW_VIDEO.updateFW_VIDEO_PlayCount"://新增视屏观看次数接口
                  contentCreater = new Content_updateFW_VIDEO_PlayCount();
                  break;
                  case "serviceFW_TAXPAYER_UKEY.selectUserZjCount":
                  contentCreater = new Content_selectUserZjCount();
                  break;
                  case "serviceFW_PRIZE_ACTIVITY.selectFW_PRIZE_ACTIVITY_STATE":
                  contentCreater = new Content_selectFW_PRIZE_ACTIVITY_STATE();
                  break;
                  case "serviceFW_TCJK_AZJH.azjh_TCJK":
                  contentCreater = new Content_serviceFW_TCJK_AZJH();
                  break;
                  case "serviceFW_SYSTEM_BASE.selectFW_SYSTEM_BASE":
                  contentCreater = new Content_CreatselectFW_SYSTEM_BASE();
                  break;
                // An unknown ID leaves contentCreater null. The failure surfaces only when
                // GetService runs: the exception is caught there and reported as false with its
                // message, before anything is sent.
                default:
                    break;
            }
        }

        /// <summary>
        /// Chooses the reply parser for the same ID strings. Many services share Parse_Common, and
        /// selectServiceList and selectFW_ADVERT_AREAID share Parse_Datatable. Others have a
        /// dedicated parser whose ParseResult shape the caller must know in order to cast it.
        /// </summary>
        private void CreatParseAccess()
        {
            // This shares nothing with CreatContentAccess except serviceID, so the two switches
            // have to be kept in step by hand.
            switch (serviceID)
            {
                case "serviceMQ_DEAL.insertMQ_QUEUE_START":
                    parse = new Parse_WB1001();
                    break;
                case "serviceMQ_DEAL.insertMQ_QUEUE_experts_START":
                    parse = new Parse_WB1001_EX();
                    break;
                case "serviceMQ_DEAL.updateMQ_QUEUE_END":
                    parse = new Parse_Common();
                    break;
                case "serviceEP_SERVICE_SCORE.insertEP_SERVICE_SCORE":
                    parse = new Parse_WB1003();
                    break;
                case "serviceMQ_DEAL.selectMQ_QUEUE_ORDER":
                    parse = new Parse_WB1005();
                    break;
                case "serviceEP_SERVICE.saveServiceLogin":
                    parse = new Parse_WB2001();
                    break;
                case "serviceEP_SERVICE.saveServiceSTATE":
                    parse = new Parse_Common();
                    break;
                case "serviceMQ_DEAL.mq_QUEUE_service_END":
                    parse = new Parse_Common();
                    break;
                case "serviceMQ_DEAL.mq_QUEUE_setMsgNum":
                    parse = new Parse_Common();
                    break;
                case "WB2008":
                    parse = new Parse_WB2008();
                    break;
                case "serviceMQ_DEAL.mq_QUEUE_STATE":
                    parse = new Parse_Common();
                    break;
                case "serviceMQ_DEAL.mq_QUEUE_service_getQueue":
                    parse = new Parse_WB2010();
                    break;

                case "serviceMQ_DEAL.mq_QUEUE_service_updateState":
                    parse = new Parse_Common();
                    break;

                case "WB3001":
                    parse = new Parse_WB3001();
                    break;
                case "WB3002":
                    parse = new Parse_WB3002();
                    break;
                case "WB3003":
                    parse = new Parse_WB3003();
                    break;
                case "serviceFW_NOTIFY.selectFW_NOTIFY_SWJGDM_UKID_COUNT":
                    parse = new Parse_WB3004();
                    break;
                case "WB3005":
                    parse = new Parse_WB3005();
                    break;
                case "WB3006":
                    parse = new Parse_WB3006();
                    break;
                case "WB3007":
                    parse = new Parse_WB3007();
                    break;
                case "WB3008":
                    parse = new Parse_WB3008();
                    break;
                case "serviceUP_PKG.selectUP_PKG":
                    parse = new Parse_WB3009();
                    break;
                case "serviceEP_CHAT_MAIN.saveChat":
                    parse = new Parse_Common();
                    break;
                case "serviceEP_CHAT_MAIN.selectChat":
                    parse = new Parse_WB4001();
                    break;
                case "serviceFW_OTHER_SESSION_SLEEP_TIME.selectFW_OTHER_SESSION_SLEEP_TIME":
                    parse = new Parse_WB5000();
                    break;
                case "serviceFW_OTHER_TIP.selectFW_OTHER_TIP":
                    parse = new Parse_WB5001();
                    break;
                case "serviceFW_OTHER_WORK_TIME.selectFW_OTHER_WORK_TIME":
                    parse = new Parse_WB5002();
                    break;
                case "WB5003":
                    parse = new Parse_WB5003();
                    break;
                case "WB5004":
                    parse = new Parse_WB5004();
                    break;
                case "WB5005":
                    parse = new Parse_WB5005();
                    break;
                case "WB5006":
                    parse = new Parse_WB5006();
                    break;
                case "WB5007":
                    parse = new Parse_WB5007();
                    break;
                case "WB5008":
                    parse = new Parse_WB5008();
                    break;
                case "serviceFW_TAXPAYER_UKEY.selectUkeyNsr":
                    parse = new Parse_UkeyNSR();
                    break;
                case "serviceFW_TAXPAYER_UKEY.selectNsr":
                    parse = new Parse_selectNsr();
                    break;
                case "serviceFW_TAXPAYER_UKEY.saveUkeyBind":
                    parse = new Parse_Common();
                    break;
                case "serviceFW_TAXPAYER_UKEY.deleteUkeyBind":
                    parse = new Parse_Common();
                    break;
                // Case order has no effect here; only the exact string matters.
                case "serviceEP_SERVICE.selectServiceList":
                    parse = new Parse_Datatable();
                    break;
                case "serviceFW_TAXPAYER_VIPCODE.updateVipCode":
                    parse = new Parse_VIPCode();
                    break;
                case "serviceMQ_DEAL.mq_QUEUE_service"://提交办理排队
                    parse = new Parse_CreatQue();
                    break;
                case "serviceEP_CHAT_MAIN.getFile" : 
                    parse = new Parse_GetFile();
                    break;
                case "serviceFW_ADVERT.selectFW_ADVERT_AREAID" :
                    parse = new Parse_Datatable();
                    break;
                case "serviceMQ_DEAL.mq_QUEUE_TASK_REQUEST":    //开始办理申请
                    parse = new Parse_Common();
                    break;
                case "serviceMQ_DEAL.mq_QUEUE_TASK_RESPONSE":  //开始办理响应
                    parse = new Parse_Common();
                    break;
                case "serviceFW_TAXPAYER_EXPIRE.updateTaxpayerId"  :         //变更纳税人识别号
                    parse = new Parse_updateTaxpayerId();
                    break;
                case "serviceFW_TAXPAYER_CONFIRM.selectFW_TAXPAYER_CONFIRM"  :    //查询纳税人确认信息
                    parse = new Parse_selectFW_TAXPAYER_CONFIRM();
                    break;
               case "serviceFW_TAXPAYER_UKEY.saveUkey":               //记录在线顾问查询使用人数
                    parse = new Parse_serviceFW_TAXPAYER_UKEY();
                    break;
                case "serviceFW_TAXPAYER_UKEY.updateNsrServiceCount"  :         //更新纳税人服务次数
                    parse = new Parse_Common();
                    break;
                case "serviceFW_TAXPAYER_UKEY.saveSelfUkey"//办税微信系统保存办税人员信息接口
                  : 
                    parse = new Parse_serviceFW_saveSelfUkey();
                    break;
                 case "serviceFW_VIDEO.selectFW_VIDEO":
                    parse = new Parse_selectFW_VIDEO();
                    break;
                case "serviceFW_VIDEO.updateFW_VIDEO_PlayCount":
                    parse = new Parse_Common();
                    break;
                case "serviceFW_TAXPAYER_UKEY.selectUserZjCount":
                 parse = new Parse_selectUserZjCount();
                    break;
                 case "serviceFW_PRIZE_ACTIVITY.selectFW_PRIZE_ACTIVITY_STATE":
                  parse = new Parse_selectFW_PRIZE_ACTIVITY_STATE();
                    break;
                 case "serviceFW_SYSTEM_BASE.selectFW_SYSTEM_BASE":
                  parse = new Parse_selectFW_SYSTEM_BASE();
                    break;
                 case "serviceFW_TCJK_AZJH.azjh_TCJK":
                  parse = new Parse_Common();
                    break;
                
                // An unmatched ID leaves parse null. GetService reaches the parser only after the
                // exchange-level code passes, so an ID with a builder but no parser would send its
                // request before failing.
                default:
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Runs one full round trip and returns true only when both the exchange-level code and the
        /// parser report success. args go unchanged to the content builder, so that builder sets
        /// their number and order (three for WB2008). Any exception from building, the network,
        /// decryption or XML loading is caught and turned into false, with its message placed in
        /// Message and ParseResult.
        /// </summary>
        public bool GetService(params string[] args)
        {
            try
            {
                //生成请求业务请求xml
                string requestXml = CreatRequestXml(args);
                // The UTF-8 bytes of one string serve as both the DES key and the IV, and the
                // reply below is decrypted with the same derivation.
                byte[] key = System.Text.Encoding.UTF8.GetBytes("CHANGEME");
                // The whole XML string, declaration included, is encrypted as one unit.
                requestXml = DESEncrypt.EncryptDESUTF8(requestXml, key, key);
                // The encrypted text is URL-encoded so that any reserved characters in it survive
                // form decoding. It is then posted as the field SEND_XML to the address from
                // NetOptionIni, and the reply stream is read to its end as one string, decoded as
                // UTF-8 by default.
                Stream sbstream=Obrabex.Net.NetBase.HttpRequest.DoPost(NetOptionIni.ServerAddress, System.Text.Encoding.UTF8.GetBytes("SEND_XML=" + System.Web.HttpUtility.UrlEncode(requestXml)));
                StreamReader sr = new StreamReader(sbstream);
                string backinfo = sr.ReadToEnd();
                byte[] key1 = System.Text.Encoding.UTF8.GetBytes("CHANGEME");
                // The reply must decrypt to a complete XML document, or LoadXml throws into the
                // catch.
                backinfo = DESDecrypt.DecryptDESUTF8(backinfo, key1, key1);
                XmlDocument doc = new XmlDocument();
                // doc is used only for the exchange-level code; the parser receives the decrypted
                // string and loads it again on its own.
                doc.LoadXml(backinfo);
                //先对底层交换平台返回的结果代码进行解析
                if (ParseHelper.GetElementValue(doc, "service/body/data/return_jk/rerurn_code") != "00000000")
                {
                    // The exchange-level message fills both outputs and the business parser is
                    // never called, so a transport failure cannot be mistaken for a business
                    // result.
                    parseResult = message = ParseHelper.GetElementValue(doc, "service/body/data/return_jk/rerurn_msg");
                    return false;
                }
                else
                {
                    //对业务请求的结果进行解析
                    bool success = parse.ParseXml(backinfo);
                    // On failure the parser's result is expected to be its error text; as yields
                    // null if a parser stored something else, which leaves Message null too.
                    if (!success)
                        parseResult = message = parse.ParseResult as string;
                    else
                        parseResult = parse.ParseResult;

                    return success;
                }
            }
            catch (Exception ex)
            {
                // Both outputs get the exception text, so callers can show Message without telling
                // transport, decryption and parsing errors apart.
                parseResult = ex.Message;
                message = ex.Message;
                return false;
            }
        }

        #region 请求处理
        /// <summary>
        /// 构造请求xml
        /// </summary>
        /// <returns></returns>
        private string CreatRequestXml(params string[] args)
        {
            // Concatenates the sections in a fixed order under service: transfer_info,
            // content_control, business_content, then return_jk. Values are inserted as raw text,
            // so arguments and Blackboard fields must already be valid inside XML unless a builder
            // wraps them in CDATA, as WB2008 does.
            string xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";

            xml += "<service>";
            xml += CreatTransferInfo();
            xml += CreatContentControl();
            xml += CreatBusinessContent(args);

            // return_jk is sent empty. The reply's code and message are read from return_jk at
            // service/body/data, one level deeper than this, with the same rerurn_ spelling.
            xml += "<return_jk>";
            xml += "<rerurn_code></rerurn_code>";
            xml += "<rerurn_msg></rerurn_msg>";
            xml += "</return_jk>";

            xml += "</service>";

            return xml;
        }

        
        /// <summary>
        /// 构造传输对象
        /// </summary>
        /// <returns></returns>
        private string CreatTransferInfo()
        {
            // Identifies the sender with Blackboard.Sourceid and Sourcename, which are read at
            // each call, so changes to them apply to the next request.
            string transferInfo = "<transfer_info>";
            transferInfo += "<source_id>" + Blackboard.Sourceid + "</source_id>";
            transferInfo += "<source_name>" + Blackboard.Sourcename + "</source_name>";
            // send_time is local time on a 24-hour clock with no zone offset, so the receiver
            // cannot tell the time zone from this field.
            transferInfo += "<send_time>" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "</send_time>";
            
            transferInfo += "</transfer_info>";

            return transferInfo;
        }

        /// <summary>
        /// 构造控制对象
        /// </summary>
        /// <returns></returns>
        private string CreatContentControl()
        {
            // Declares fixed flags for Zlib compression, DES encryption and BASE64 coding. They
            // are constant text and are sent unchanged with every request, whatever the service
            // ID.
            string contentControl = "<content_control>";
            contentControl += "<isZip>true</isZip>";
            contentControl += "<zipType>Zlib</zipType>";
            contentControl += "<is_encrypt>true</is_encrypt>";
            contentControl += "<encrypt_type>DES</encrypt_type>";
            contentControl += "<is_code>true</is_code>";
            contentControl += "<code_type>BASE64</code_type>";
            contentControl += "</content_control>";

            return contentControl;
        }

        /// <summary>
        /// 构造业务内容对象
        /// </summary>
        /// <returns></returns>
        private string CreatBusinessContent(params string[] args)
        {
            // Wraps the builder's output between business_id, written from the service ID, and an
            // empty business_rerurn element. The builder decides which tags appear, for example
            // business_param for the play-count update, or content plus paramList entries for
            // WB2008.
            string businessContent = "<business_content>";
            businessContent += "<business_id>" + serviceID + "</business_id>";
                 // This throws NullReferenceException when the constructor found no builder for
                 // the ID; GetService catches it and returns false before the request is encrypted
                 // or sent.
                 businessContent += contentCreater.CreatContent(args);
            businessContent += "<business_rerurn>";
           
            businessContent += "</business_rerurn>";
            businessContent += "</business_content>";

            return businessContent;
        }


        #endregion

    }
}
