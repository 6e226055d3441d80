/*
 * Wraps each server call that the help-desk client makes in one static method. Each method builds
 * a ServerService for one operation name, packs its inputs into a string array in the order the
 * server expects, and calls GetService. The bool from GetService is returned unchanged. On success
 * the method casts service.ParseResult to the shape that call yields (string, string[], DataTable,
 * list or dictionary) and copies it into ref arguments. On failure it copies error text from
 * either ParseResult or service.Message, depending on the method. Ref arguments not written on a
 * branch keep the caller's value. UpdateInfo and UpdateInfoSort carry and order the package list
 * that GetUpdateService returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Collections;
using IniHelper;
namespace ServerCommunication
{
    /// <summary>
    /// Holds no state: every method creates its own ServerService, so the methods share no fields
    /// and need no set-up order among themselves. Any chaining is up to the caller, for example
    /// passing the sendQueue, listenQueue and messageid values from GetWB1001Service into
    /// GetWB1002Service.
    /// </summary>
    public class ServiceHelper
    {
        /// <summary>
        /// 服务申请
        /// </summary>
        /// <param name="serviceID">申请类型1 转接指定坐席;3 转接我的坐席;4 转接专家;5 进入服务队列,6 同意加入协助队列  8请求专家协助 9 转专家坐席</param>
        /// <param name="msgid">如果为转指定坐席，此参数为坐席ID 如果转同意协助和指定坐席服务，此参数为接收消息ID</param>
        /// <param name="servicequeue"> 仅当serviceID="7" 时，指定坐席队列名</param>
        /// <param name="queuename">返回服务队列名</param>
        /// <param name="message">返回错误消息</param>
        /// <returns></returns>
        public static bool GetWB2008Service(string serviceID, string msgid, string servicequeue, ref string queuename, ref string message)
        {
            ServerService service = new ServerService("WB2008");
            // The three values are positional, so servicequeue is always sent third, whatever
            // serviceID holds.
            string[] param = { serviceID, msgid, servicequeue };
            // Both branches below read ParseResult as a string: it is the queue name on success
            // and the error text on failure. queuename is left untouched when the call fails, and
            // message is left untouched when it succeeds.
            bool isSuc = service.GetService(param);
            if (isSuc)
            {
                queuename = service.ParseResult as string;
            }
            else
            {
                message = service.ParseResult as string;
            }
            return isSuc;
        }

        /// <summary>
        /// 用户注册
        /// </summary>
        /// <param name="username">用户号名称</param>
        /// <param name="password">密码</param>
        /// <param name="cellphone">手机号码</param>
        /// <param name="email">邮箱</param>
        /// <param name="code">验证码</param>
        /// <param name="id">验证码ID</param>
        /// <param name="message">如果注册不成功，写入提示信息</param>
        /// <remarks>只能在线注册</remarks>
        /// <returns>成功返回true,失败返回false</returns>
        public static bool GetWB3001Service(string username, string password, string cellphone, string email, string code, string id, ref string message)
        {
            ServerService service = new ServerService("WB3001");
            // The server receives the values strictly in this order: username, password,
            // cellphone, email, code, id. Swapping two arguments at the call site sends them under
            // the wrong field.
            string[] param = { username, password, cellphone, email, code, id };
            bool isSuc = service.GetService(param);
            // Only a failure writes message; after a successful registration it still holds
            // whatever the caller passed in.
            if (!isSuc)
                message = service.ParseResult as string;
            return isSuc;
        }

        /// <summary>
        /// 用户登录
        /// </summary>
        /// <param name="account">用户账号</param>
        /// <param name="password">密码或UKey ID</param>
        /// <param name="userid">返回用户ID</param>
        /// <param name="username">返回用户名称</param>
        /// <param name="cellphone">返回手机号码</param>
        /// <param name="email">返回邮箱</param>
        /// <param name="message">返回错误消息</param>
        /// <returns></returns>
        public static bool GetWB3002Service(string account, string password, ref string userid, ref string username, ref string cellphone, ref string email, ref string message)
        {
            ServerService service = new ServerService("WB3002");
            // Only account and password are sent; everything else comes back in the reply.
            string[] param = { account, password };
            bool isSuc = service.GetService(param);
            if (!isSuc)
            {
                message = service.ParseResult as string;
            }
            else
            {
                // On success ParseResult must be a string[] of at least four entries: user ID at
                // 0, name at 1, cellphone at 2 and email at 3. Parse_WB3002 builds a five-entry
                // array in this layout, with a check code at index 4 that is not copied out here.
                // If ParseResult is some other type, the as-cast yields null and the next line
                // throws NullReferenceException instead of returning false.
                string[] userinfo = service.ParseResult as string[];
                userid = userinfo[0];
                username = userinfo[1];
                cellphone = userinfo[2];
                email = userinfo[3];
            }
            return isSuc;
        }

        /// <summary>
        /// 用户退出登录
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetWB3003Service(string userid, ref string message)
        {
            ServerService service = new ServerService("WB3003");
            string[] param = { userid };
            // Logout sends only the user ID; message is set only when the call fails.
            bool isSuc = service.GetService(param);
            if (!isSuc)
                message = service.ParseResult as string;
            return isSuc;
        }
        
        /// <summary>
        /// WB3005忘记密码服务
        /// </summary>
        /// <param name="nsrsbh"></param>
        /// <param name="phone"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetWB3005Service(string nsrsbh,string phone, ref string message)
        {
            ServerService service = new ServerService("WB3005");
            string[] param = { nsrsbh, phone };
            bool isSuc = service.GetService(param);
            
                // message is written whatever GetService returns. On success it carries whatever
                // string the server left in ParseResult, or null if ParseResult is not a string,
                // so callers must test the bool rather than the message.
                message = service.ParseResult as string;
            
            return isSuc;
        }

        /// <summary>
        /// WB3007更换登录UKEY
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="nsrlist"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetWB3007Service(string userid, ref List<string> nsrlist, ref string message)
        {
            ServerService service = new ServerService("WB3007");
            string[] param = { userid };
            bool isSuc = service.GetService(param);
            if (!isSuc)
                message = service.ParseResult as string;
            else
            {
                // On success the caller's nsrlist reference is replaced by the List<string> from
                // ParseResult rather than filled in place. Other references to the old list do not
                // see the new items, and a non-list result leaves nsrlist null.
                nsrlist = service.ParseResult as List<string>;
            }

            return isSuc;
        }

        /// <summary>
        /// WB3008绑定登录UKEY
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="nsrsbh"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetWB3008Service(string userid, string nsrsbh, ref string message)
        {
            ServerService service = new ServerService("WB3008");
            string[] param = { userid, nsrsbh };
            bool isSuc = service.GetService(param);
            if (!isSuc)
                message = service.ParseResult as string;
            else
            {
                // Both branches copy ParseResult into message, so a successful bind also hands
                // back the server's text in message.
                message = service.ParseResult as string;
            }

            return isSuc;
        }
        
        /// <summary>
        /// 验证手机号码是否存在
        /// </summary>
        /// <param name="phone"></param>
        /// <param name="id"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetWB5003Service(string phone, ref string id, ref string message)
        {
            ServerService service = new ServerService("WB5003");
            string[] param = { phone };
            bool isSuc = service.GetService(param);
            // On success the ID string from ParseResult goes to id and message is not touched; on
            // failure the text goes to message and id keeps the caller's value.
            if (isSuc)
                id = service.ParseResult as string;
            else
            {
                message = service.ParseResult as string;
            }
            return isSuc;
        }

        //验证邮箱
        /// <summary>
        /// WB5004验证邮箱
        /// </summary>
        /// <param name="email"></param>
        /// <param name="id"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetWB5004Service(string email, ref string id, ref string message)
        {
            ServerService service = new ServerService("WB5004");
            string[] param = { email };
            bool isSuc = service.GetService(param);
            // Same split as GetWB5003Service. Parse_WB5004 produces exactly this shape: the
            // data/ID text as ParseResult on success, and data/ReturnMessage on failure.
            if (isSuc)
                id = service.ParseResult as string;
            else
            {
                message = service.ParseResult as string;
            }
            return isSuc;
        }

        //验证验证码
        /// <summary>
        /// WB5005
        /// </summary>
        /// <param name="id"></param>
        /// <param name="code"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetWB5005Service(string id, string code, ref string message)
        {
            ServerService service = new ServerService("WB5005");
            string[] param = { id, code };
            bool isSuc = service.GetService(param);

            // message is overwritten on both outcomes, so it carries server text even when the
            // code is accepted; only the returned bool tells success from failure.
            message = service.ParseResult as string;
           
            return isSuc;
        }

        //忘记密码
        /// <summary>
        /// WB5006忘记密码
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="password"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetWB5006Service(string userid,string password,string cell,string email, ref string message)
        {
            ServerService service = new ServerService("WB5006");
            // Sent in the order userid, password, cell, email.
            string[] param = { userid, password,cell,email };
            bool isSuc = service.GetService(param);

            // As in GetWB5005Service, message is always overwritten from ParseResult.
            message = service.ParseResult as string;

            return isSuc;
        }

        //民生服务申请
        /// <summary>
        /// WB1001民生申请
        /// </summary>
        /// <param name="nsrsbh"></param>
        /// <param name="nsrmc"></param>
        /// <param name="ukeyid"></param>
        /// <param name="softwareid"></param>
        /// <param name="question"></param>
        /// <param name="sendQueue"></param>
        /// <param name="listenQueue"></param>
        /// <param name="messageid"></param>
        /// <param name="state"></param>
        /// <param name="creatdtae"></param>
        /// <param name="questionorder"></param>
        /// <param name="queuecount"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetWB1001Service(string nsrsbh, string nsrmc, string ukeyid, string softwareid, string question, ref string sendQueue, ref string listenQueue, ref string messageid, ref string state, ref string creatdtae, ref string questionorder, ref string queuecount, ref string message)
        {
            ServerService service = new ServerService("serviceMQ_DEAL.insertMQ_QUEUE_START");
            // The sent order is nsrsbh, nsrmc, ukeyid, question, softwareid: question goes before
            // softwareid even though the signature lists softwareid first.
            string[] param = { nsrsbh, nsrmc, ukeyid, question, softwareid };
            bool isSuc = service.GetService(param);
            if (isSuc)
            {
                // On success ParseResult must be a string[] of at least nine entries. Indices 1
                // and 7 are not read. Index 2 becomes listenQueue and index 3 becomes sendQueue,
                // the reverse of the ref-parameter order; a shorter array throws
                // IndexOutOfRangeException.
                string[] resinfo = service.ParseResult as string[];
                messageid = resinfo[0];
                listenQueue = resinfo[2];
                sendQueue = resinfo[3];
                creatdtae = resinfo[4];
                state = resinfo[5];
                questionorder = resinfo[6];
                queuecount = resinfo[8];
            }
            else
            {
                // Failure text comes from service.Message here, not from ParseResult as in the
                // WB-named calls above.
                message = service.Message;
            }
            return isSuc;
        }

        /// <summary>
        /// 专家服务申请
        /// </summary>
        /// <param name="nsrsbh"></param>
        /// <param name="nsrmc"></param>
        /// <param name="ukeyid"></param>
        /// <param name="softwareid"></param>
        /// <param name="question"></param>
        /// <param name="serviceid"></param>
        /// <param name="sendQueue"></param>
        /// <param name="listenQueue"></param>
        /// <param name="messageid"></param>
        /// <param name="state"></param>
        /// <param name="creatdtae"></param>
        /// <param name="questionorder"></param>
        /// <param name="queuecount"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetWB1001expertsService(string nsrsbh, string nsrmc, string ukeyid, string softwareid, string question,string serviceid, ref string sendQueue, ref string listenQueue, ref string messageid, ref string state, ref string creatdtae, ref string questionorder, ref string queuecount, ref string message)
        {
            ServerService service = new ServerService("serviceMQ_DEAL.insertMQ_QUEUE_experts_START");
            // Same request as GetWB1001Service with serviceid appended as a sixth value. The same
            // question-before-softwareid order applies, and the reply is read with identical
            // indices.
            string[] param = { nsrsbh, nsrmc, ukeyid, question, softwareid,serviceid };
            bool isSuc = service.GetService(param);
            if (isSuc)
            {
                string[] resinfo = service.ParseResult as string[];
                messageid = resinfo[0];
                listenQueue = resinfo[2];
                sendQueue = resinfo[3];
                creatdtae = resinfo[4];
                state = resinfo[5];
                questionorder = resinfo[6];
                queuecount = resinfo[8];
            }
            else
            {
                message = service.Message;
            }
            return isSuc;
        }

        /// <summary>
        /// WB1002民生结束
        /// </summary>
        /// <param name="nsrsbh"></param>
        /// <param name="ukeyid"></param>
        /// <param name="sendQueue"></param>
        /// <param name="listenQueue"></param>
        /// <param name="messageid"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetWB1002Service(string nsrsbh, string ukeyid, string sendQueue, string listenQueue, string messageid, ref string message)
        {
            ServerService service = new ServerService("serviceMQ_DEAL.updateMQ_QUEUE_END");
            // The queues are sent listenQueue first and then sendQueue, the reverse of the
            // signature order. Pass the values exactly as GetWB1001Service returned them; the
            // reordering here puts them back in the server's order.
            string[] param = { nsrsbh, ukeyid, listenQueue, sendQueue, messageid };
            bool isSuc = service.GetService(param);
            if (!isSuc)
                message = service.Message;
            return isSuc;
        }

        /// <summary>
        /// WB1003服务评价
        /// </summary>
        /// <param name="nsrsbh"></param>
        /// <param name="sessionid"></param>
        /// <param name="pjid"></param>
        /// <param name="pjnr"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetWB1003Service(string nsrsbh, string sessionid, string pjid, string pjnr, ref string message)
        {
            ServerService service = new ServerService("serviceEP_SERVICE_SCORE.insertEP_SERVICE_SCORE");
            string[] param = { nsrsbh, sessionid, pjid, pjnr };
            bool isSuc = service.GetService(param);
            // message is always overwritten from ParseResult, on success as well as on failure.
            message = service.ParseResult as string;
            return isSuc;
        }
        
        /// <summary>
        /// Sends only the session ID. On success the ParseResult string goes to quenum; on failure
        /// service.Message goes to message, and quenum keeps the caller's value.
        /// </summary>
        public static bool GetWB1005Service(string sessionid,ref string quenum, ref string message)
        {
            ServerService service = new ServerService("serviceMQ_DEAL.selectMQ_QUEUE_ORDER");
            string[] param = {sessionid };
            bool isSuc = service.GetService(param);
            if (isSuc)
                quenum = service.ParseResult as string;
            else
            {
                message = service.Message;
            }
            return isSuc;
        }
        
        /// <summary>
        /// WB2001坐席登录
        /// </summary>
        /// <param name="serviceAcc"></param>
        /// <param name="password"></param>
        /// <param name="stateID"></param>
        /// <param name="serviceID"></param>
        /// <param name="serviceName"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetWB2001Service(string serviceAcc, string password, string stateID, ref string serviceID, ref string serviceName, ref string message)
        {
            ServerService service = new ServerService("serviceEP_SERVICE.saveServiceLogin");
            // stateID is sent with the account and password in a single call.
            string[] param = { serviceAcc, password, stateID };
            bool isSuc = service.GetService(param);
            if (isSuc)
            {
                // On success ParseResult must be a string[] whose first two entries are the
                // service ID and the service name; on failure the text comes from service.Message.
                string[] reloadinfo = service.ParseResult as string[];
                serviceID = reloadinfo[0];
                serviceName = reloadinfo[1];
            }
            else
            {
                message = service.Message;
            }
            return isSuc;
        }

        //取得坐席队列
        /// <summary>
        /// 坐席服务队列
        /// </summary>
        /// <param name="serviceID"></param>
        /// <param name="queuename"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetCreatQueService(string serviceID, ref string queuename, ref string message)
        {
            ServerService service = new ServerService("serviceMQ_DEAL.mq_QUEUE_service");
            string[] param = { serviceID };
            bool isSuc = service.GetService(param);
            // Both branches read ParseResult as a string: the queue name on success, the error
            // text on failure.
            if (isSuc)
            {
                queuename = service.ParseResult as string;
            }
            else
            {
                message = service.ParseResult as string;
            }
            return isSuc;
        }

        //会话结束通知名senvice
        /// <summary>
        /// WB2005mq_QUEUE_service结束通知
        /// </summary>
        /// <param name="sessionid"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetWB2005Service(string sessionid, ref string message)
        {
            ServerService service = new ServerService("serviceMQ_DEAL.mq_QUEUE_service_END");
            string[] param = { sessionid };
            bool isSuc = service.GetService(param);
            // message is written on both outcomes from ParseResult.
            message = service.ParseResult as string;
            return isSuc;
        }
        
        //修改坐席状态
        /// <summary>
        /// WB2002修改坐席状态
        /// </summary>
        /// <param name="serviceID"></param>
        /// <param name="stateID"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetWB2002Service(string serviceID, string stateID, ref string message)
        {
            ServerService service = new ServerService("serviceEP_SERVICE.saveServiceSTATE");
            string[] param = { serviceID, stateID };
            bool isSuc = service.GetService(param);
            // Only failure writes message. Parse_WB2002 follows the same pattern: it leaves
            // ParseResult unset on success and stores ReturnMessage there on failure.
            if (!isSuc)
                message = service.ParseResult as string;
            return isSuc;
        }

        //查询坐席状态
        /// <summary>
        /// WB2006ULZX查询坐席状态
        /// </summary>
        /// <param name="areaid"></param>
        /// <param name="stateid"></param>
        /// <param name="type"></param>
        /// <param name="zxinfo"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetSelectServiceListService(string areaid,string stateid,string type,ref DataTable zxinfo, ref string message)
        {
            ServerService service = new ServerService("serviceEP_SERVICE.selectServiceList");
            // The three filters are sent in the order areaid, stateid, type.
            string[] param = { areaid, stateid, type };
            bool isSuc = service.GetService(param);
            if (isSuc)
            {
                // zxinfo is replaced by the DataTable from ParseResult, or by null if the result
                // is some other type.
                zxinfo = service.ParseResult as DataTable;
            }
            else
            {
                message = service.ParseResult as string;
            }
            return isSuc;
        }

        //vip验证码
        /// <summary>
        /// WB2007vip轮询码
        /// </summary>
        /// <param name="areaid"></param>
        /// <param name="nsrsbh"></param>
        /// <param name="nsrmc"></param>
        /// <param name="type"></param>
        /// <param name="vipcode"></param>
        /// <param name="state"></param>
        /// <param name="time"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetVipCodetService(string areaid,string nsrsbh,string nsrmc,string type, ref string vipcode, ref string state,ref string time,ref  string message)
        {
            ServerService service = new ServerService("serviceFW_TAXPAYER_VIPCODE.updateVipCode");
            // Sends areaid, nsrsbh, nsrmc and type in that order.
            string[] param = { areaid, nsrsbh, nsrmc, type };
            bool isSuc = service.GetService(param);
            if (!isSuc)
            {
                message = service.ParseResult as string;
            }
            else
            {
                // On success ParseResult must be a string[] of at least three entries, read in
                // order as vipcode, state and time.
                string[] sinfo = service.ParseResult as string[];
                vipcode = sinfo[0];
                state = sinfo[1];
                time = sinfo[2];
            }
            
            return isSuc;
        }

        //设置坐席忙碌状态
        /// <summary>
        /// WB2007设置忙碌状态
        /// </summary>
        /// <param name="serviceID"></param>
        /// <param name="num"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetWB2007Service(string serviceID,int num, ref string message)
        {
            ServerService service = new ServerService("serviceMQ_DEAL.mq_QUEUE_setMsgNum");
            // num goes out as its decimal text, so 3 is sent as "3".
            string[] param = { serviceID, num.ToString() };
            bool isSuc = service.GetService(param);
            if (!isSuc)
                message = service.ParseResult as string;
            return isSuc;
        }

        //主动提醒纳税人
        /// <param name="sessionid"></param>
        /// <param name="state"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetWB2009Service(string sessionid,int state, ref string message)
        {
            ServerService service = new ServerService("serviceMQ_DEAL.mq_QUEUE_STATE");
            // state is turned into text the same way as num in GetWB2007Service, so a state of 1
            // travels as "1".
            string[] param = { sessionid, state.ToString() };
            bool isSuc = service.GetService(param);
            if (!isSuc)
                message = service.ParseResult as string;
            return isSuc;
        }
        
            /// <summary>
        /// WB2010服务暂时离开
        /// </summary>
        /// <param name="serviceid"></param>
        /// <param name="sessioninfo"></param>
        /// <param name="message"></param>
        public static bool GetWB2010Service(string serviceid,ref DataTable sessioninfo, ref string message)
        {
            ServerService service = new ServerService("serviceMQ_DEAL.mq_QUEUE_service_getQueue");
            string[] param = { serviceid };
            bool isSuc = service.GetService(param);

            // On success sessioninfo is replaced by the DataTable in ParseResult; on failure the
            // text comes from service.Message.
            if (isSuc)
                sessioninfo = service.ParseResult as DataTable;
            else
                message = service.Message;

            return isSuc;
        }

        /// <summary>
        /// WB2011服务继续工作
        /// </summary>
        /// <param name="serviceid"></param>
        /// <param name="message"></param>
        public static bool GetWB2011Service(string serviceid,ref string message)
        {
            ServerService service = new ServerService("serviceMQ_DEAL.mq_QUEUE_service_updateState");
            string[] param = { serviceid };
            bool isSuc = service.GetService(param);

            // Only the service ID is sent; failure text comes from service.Message, and success
            // returns no data.
            if (!isSuc)
                message = service.Message;

            return isSuc;
        }

        //查询未读消息记录
        /// <summary>
        /// WB3004查询UKEY未读消息
        /// </summary>
        /// <param name="ukeyid"></param>
        /// <param name="notifycount"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetWB3004Service(string ukeyid, ref int notifycount, ref string message)
        {
            string[] param = { ukeyid };
            ServerService service = new ServerService("serviceFW_NOTIFY.selectFW_NOTIFY_SWJGDM_UKID_COUNT");
            bool isSuc = service.GetService(param);
            if (!isSuc)
            {
                message = service.ParseResult as string;
            }
            else
                notifycount = int.Parse(service.ParseResult.ToString());

            return isSuc;
        }

        
        /// <summary>
        /// WB3006取产品信息
        /// </summary>
        /// <param name="xmlstr"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetWB3006Service(ref string xmlstr,ref string message)
        {
            ServerService service = new ServerService("WB3006");
            // Sends an empty argument array; the success branch hands the returned string back in
            // xmlstr.
            bool isSuc = service.GetService(new string[0]);
            if (!isSuc)
                message = service.ParseResult as string;
            else
                xmlstr = service.ParseResult as string;
            return isSuc;
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="cpid">产品的标识</param>
        /// <param name="version">本地产品版本</param>
        /// <param name="updateinfo">服务侧产品应用包更新集合</param>
        /// <param name="message">返回消息</param>
        /// <returns></returns>
        public static bool GetUpdateService(string cpid, string version, ref List<UpdateInfo> updateinfo, ref string message)
        {
            ServerService service = new ServerService("serviceUP_PKG.selectUP_PKG");
            // The local version is sent second, followed by a fixed "1".
            string[] param = { cpid, version, "1" };
            bool isSuc = service.GetService(param);

            if (!isSuc)
                message = service.ParseResult as string;
            else
            {
                // updateinfo is replaced by the server's list. If ParseResult is not a
                // List<UpdateInfo>, the cast gives null and the Count check throws
                // NullReferenceException.
                updateinfo = service.ParseResult as List<UpdateInfo>;
                // The Count check skips sorting an empty list. UpdateInfoSort orders by Version
                // read as a number, highest first, so after sorting updateinfo[0] is the entry
                // with the largest version.
                if (updateinfo.Count > 0)
                    updateinfo.Sort(new UpdateInfoSort());
            }

            return isSuc;
        }

        /// <summary>
        /// 保存聊天记录
        /// </summary>
        /// <param name="sessionID"></param>
        /// <param name="ukeyid"></param>
        /// <param name="nsrsbh"></param>
        /// <param name="nsrmc"></param>
        /// <param name="serviceID"></param>
        /// <param name="serviceName"></param>
        /// <param name="chatcontent"></param>
        /// <param name="sendname"></param>
        /// <param name="pic"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetWB4000Service(string sessionID, string ukeyid, string nsrsbh, string nsrmc, string serviceID, string serviceName, string chatcontent, string sendname, Dictionary<int, string> pic, ref string message)
        {
            ServerService service = new ServerService("serviceEP_CHAT_MAIN.saveChat");
            // There are nine slots. sendname goes in slot 6 and chatcontent in slot 7, the reverse
            // of the signature order, and slot 8 gets the picture XML built below.
            string[] param = new string[9];
            param[0] = sessionID;
            param[1] = ukeyid;
            param[2] = nsrsbh;
            param[3] = nsrmc;
            param[4] = serviceID;
            param[5] = serviceName;
            param[6] = sendname;
            param[7] = chatcontent;

            // Builds the picture list as XML text, one PIC element per dictionary entry, with the
            // key as POSTION and the value wrapped in CDATA. Example: {2: "a.png"} gives
            // <PICXML><PIC><POSTION>2</POSTION><VALUE><![CDATA[a.png]]></VALUE></PIC></PICXML>. An
            // empty dictionary gives <PICXML></PICXML>, and a null dictionary throws before any
            // request is sent.
            string temp = "<PICXML>";
            foreach (KeyValuePair<int, string> pair in pic)
            {
                temp += string.Format("<PIC><POSTION>{0}</POSTION><VALUE><![CDATA[{1}]]></VALUE></PIC>", pair.Key.ToString(), pair.Value.ToString());
            }
            temp += "</PICXML>";

            param[8] = temp;
            bool isSuc = service.GetService(param);
            // message gets the ParseResult text on success and service.Message on failure, so it
            // holds text either way.
            if (isSuc)
                message = service.ParseResult as string;
            else
                message = service.Message;
            return isSuc;
        }

        /// <summary>
        /// 获取聊天记录
        /// </summary>
        /// <param name="sessionID"></param>
        /// <param name="ukeyID"></param>
        /// <param name="nsrsbh"></param>
        /// <param name="nsrmc"></param>
        /// <param name="serviceID"></param>
        /// <param name="serviceName"></param>
        /// <param name="starttime"></param>
        /// <param name="endtime"></param>
        /// <param name="chatlog"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetWB4001Service(string sessionID, string ukeyID, string nsrsbh, string nsrmc, string serviceID, string serviceName, string starttime, string endtime, ref System.Data.DataSet chatlog, ref string message)
        {
            ServerService service = new ServerService("serviceEP_CHAT_MAIN.selectChat");
            // Eight slots, filled in the same order as the signature.
            string[] param = new string[8];
            param[0] = sessionID;
            param[1] = ukeyID;
            param[2] = nsrsbh;
            param[3] = nsrmc;
            param[4] = serviceID;
            param[5] = serviceName;
            param[6] = starttime;
            param[7] = endtime;
            bool isSuc = service.GetService(param);
            // Success replaces chatlog with the DataSet from ParseResult; failure text comes from
            // ParseResult as a string.
            if (isSuc)
                chatlog = service.ParseResult as System.Data.DataSet;
            else
                message = service.ParseResult as string;
            return isSuc;
        }
        /// <summary>
        /// WB5000话务员休眠时间
        /// </summary>
        /// <param name="sessiontime"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetWB5000Service(ref int sessiontime, ref string message)
        {
            ServerService service = new ServerService("serviceFW_OTHER_SESSION_SLEEP_TIME.selectFW_OTHER_SESSION_SLEEP_TIME");
            // Sends a fixed single argument "1".
            string[] param = { "1" };
            bool isSuc = service.GetService(param);
            if (!isSuc)
                message = service.ParseResult as string;
            else
                sessiontime = int.Parse(service.ParseResult as string);
            return isSuc;
        }
        /// <summary>
        /// WB5001话务提示
        /// </summary>
        /// <param name="tips"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetWB5001Service(ref Dictionary<string, string> tips, ref string message)
        {
            ServerService service = new ServerService("serviceFW_OTHER_TIP.selectFW_OTHER_TIP");
            string[] param = { "1" };
            bool isSuc = service.GetService(param);
            if (!isSuc)
                message = service.ParseResult as string;
            else
                tips = service.ParseResult as Dictionary<string, string>;
            return isSuc;
        }
        /// <summary> 
        /// WB5002工作暂停时间
        /// </summary>
        /// <param name="starttime"></param>
        /// <param name="endtime"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetWB5002Service(ref string starttime, ref string endtime, ref string message)
        {
            ServerService service = new ServerService("serviceFW_OTHER_WORK_TIME.selectFW_OTHER_WORK_TIME");
            string[] param = { "1" };
            bool isSuc = service.GetService(param);
            if (!isSuc)
                message = service.ParseResult as string;
            else
            {
                // On success ParseResult must be a string[] with the start time at index 0 and the
                // end time at index 1.
                string[] times = service.ParseResult as string[];
                starttime = times[0];
                endtime = times[1];
            }
            return isSuc;
        }

        
        /// <summary>
        /// Looks a user up by username. On success ParseResult must be a string[] of at least four
        /// entries; entries 0, 2 and 3 go to userid, cellphone and email, and entry 1 is not read.
        /// </summary>
        public static bool GetWB5007Service(string username, ref string userid, ref string cellphone, ref string email, ref string message)
        {
            ServerService service = new ServerService("WB5007");
            string[] param = { username };
            bool isSuc = service.GetService(param);
            if (!isSuc)
                message = service.ParseResult as string;
            else
            {
                string[] userinfo = service.ParseResult as string[];
                userid = userinfo[0];
                cellphone = userinfo[2];
                email = userinfo[3];
            }
            return isSuc;
        }

        /// <summary>
        /// WB5008取验证码图片
        /// </summary>
        /// <param name="imgs"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetWB5008Service(ref System.Drawing.Image[] imgs, ref string message)
        {
            ServerService service = new ServerService("WB5008");
            // Sends an empty argument array; on success imgs is replaced by the Image[] in
            // ParseResult.
            bool isSuc = service.GetService(new string[0]);
            if (!isSuc)
                message = service.ParseResult as string;
            else
            {
                imgs = service.ParseResult as System.Drawing.Image[];
            }
            return isSuc;
        }

        /// <summary>
        /// WB5020获取ukeynsrinfo set info
        /// </summary>
        /// <param name="ukeyinfo"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetUkeyNsrService(string ukeyid ,ref DataTable ukeyinfo, ref string message)
        {
            ServerService service = new ServerService("serviceFW_TAXPAYER_UKEY.selectUkeyNsr");
            string[] param = { ukeyid };
            // Sends only ukeyid. Success replaces ukeyinfo with the DataTable, and failure text
            // comes from service.Message.
            bool isSuc = service.GetService(param);
            if (isSuc)
                ukeyinfo = service.ParseResult as DataTable;
            else
            {
                message = service.Message;
            }
            return isSuc;
        }

        /// <summary>
        /// WB5021获取纳税人数字证书信息
        /// </summary>
        /// <param name="expireinfo"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetTAXPAYEREXPIREService(string nsrsbh, ref DataTable expireinfo,ref string actdate,ref string creatdate,ref string commitdate, ref string message)
        {
            ServerService service = new ServerService("serviceFW_TAXPAYER_UKEY.selectNsr");
            string[] param = { nsrsbh };
            bool isSuc = service.GetService(param);
            if (isSuc)
            {
                // On success ParseResult must be a List<object> of at least four entries: a
                // DataTable at 0, then strings for actdate, creatdate and commitdate at 1 to 3. An
                // entry of the wrong type becomes null through the as-cast rather than throwing.
                List<object> infos = service.ParseResult as List<object>;
                expireinfo = infos[0] as DataTable;
                actdate = infos[1] as string;
                creatdate = infos[2] as string;
                commitdate = infos[3] as string;
            }
            else
            {
                message = service.ParseResult as string;
            }
            return isSuc;
        }
        /// <summary>
        /// WB5024UKEY与子UKEY绑定
        /// </summary>
        /// <param name="manageid"></param>
        /// <param name="childid"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetUkeyBindService(string manageid, string childid, ref string message)
        {
            ServerService service = new ServerService("serviceFW_TAXPAYER_UKEY.saveUkeyBind");
            // Sends manageid first and childid second; only failure writes message.
            string[] param = { manageid, childid };
            bool isSuc = service.GetService(param);
            if (!isSuc)
                message = service.ParseResult as string;
            return isSuc;
        }

        /// <summary>
        /// WB5025取消UKEY与子UKEY的绑定
        /// </summary>
        /// <param name="childid"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetUkeyUnBindService(string childid,ref string message)
        {
            ServerService service = new ServerService("serviceFW_TAXPAYER_UKEY.deleteUkeyBind");
            // Unbinding needs only childid; message is written only on failure.
            string[] param = { childid };
            bool isSuc = service.GetService(param);
            if (!isSuc)
                message = service.ParseResult as string;
            return isSuc;
        }
        /// <summary>
        /// WB5026取图片FTP
        /// </summary>
        /// <param name="picname"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetGetFileService(string picname, ref string value, ref string message)
        {
            ServerService service = new ServerService("serviceEP_CHAT_MAIN.getFile");
            string[] param = { picname };
            bool isSuc = service.GetService(param);
            // On success value receives the ParseResult string; on failure message gets
            // service.Message.
            if (!isSuc)
                message = service.Message;
            else
                value = service.ParseResult as string;
            return isSuc;
        }

        /// <summary>
        /// WB5027取轮播图数据
        /// </summary>
        /// <param name="advertinfo"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetGetADVERTService(string areaid,ref DataTable advertinfo,ref string message)
        {
            ServerService service = new ServerService("serviceFW_ADVERT.selectFW_ADVERT_AREAID");
            string[] param = { areaid };
            bool isSuc = service.GetService(param);
            // On success advertinfo is replaced by the DataTable for areaid; failure text comes
            // from service.Message.
            if (!isSuc)
                message = service.Message;
            else
                advertinfo = service.ParseResult as DataTable;
            return isSuc;
        }

        /// <summary>
        /// sz new task
        /// </summary>
        /// <param name="id"></param>
        /// <param name="newserviceid"></param>
        /// <param name="oldserviceid"></param>
        /// <param name="listenque"></param>
        /// <param name="sendque"></param>
        /// <param name="questque"></param>
        /// <param name="oldservicename"></param>
        /// <param name="memo"></param>
        /// <param name="type"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool Getmq_QUEUE_TASK_REQUESTService(string id, string newserviceid,string oldserviceid, string listenque, string sendque, string questque, string oldservicename, string memo, string type,string ukeyid,string nsrsbh,string nsrmc, ref string message)
        {
            ServerService service = new ServerService("serviceMQ_DEAL.mq_QUEUE_TASK_REQUEST");
            // Twelve values are sent in signature order, ending with ukeyid, nsrsbh and nsrmc.
            string[] param = { id, newserviceid,oldserviceid, listenque, sendque, questque, oldservicename, memo, type,ukeyid,nsrsbh,nsrmc };
            bool isSuc = service.GetService(param);
            if (!isSuc)
                message = service.ParseResult as string;
            return isSuc;
        }
        /// <summary>
        /// sz task response
        /// </summary>
        /// <param name="id"></param>
        /// <param name="newserviceid"></param>
        /// <param name="oldserviceid"></param>
        /// <param name="listenque"></param>
        /// <param name="sendque"></param>
        /// <param name="questque"></param>
        /// <param name="type"></param>
        /// <param name="reply"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool Getmq_QUEUE_TASK_RESPONSEService(string id, string newserviceid, string oldserviceid, string listenque, string sendque, string questque, string type, string reply, ref string message)
        {
            ServerService service = new ServerService("serviceMQ_DEAL.mq_QUEUE_TASK_RESPONSE");
            // Eight values are sent in signature order, with reply last; only failure writes
            // message.
            string[] param = { id, newserviceid, oldserviceid, listenque, sendque, questque, type, reply };
            bool isSuc = service.GetService(param);
            if (!isSuc)
                message = service.ParseResult as string;
            return isSuc;
        }
        /// <summary>
        /// Sends areaid, nsrsbh, newnsrsbh and djxh in that order. On success code receives the
        /// ParseResult string; on failure message gets service.Message.
        /// </summary>
        public static bool GetupdateTaxpayerIdService(string areaid, string nsrsbh, string newnsrsbh, string djxh, ref string code, ref string message)
        {
            ServerService service = new ServerService("serviceFW_TAXPAYER_EXPIRE.updateTaxpayerId");
            string[] param = { areaid, nsrsbh, newnsrsbh, djxh };
            bool isSuc = service.GetService(param);
            if (isSuc)
                code = service.ParseResult as String;
            else
            {
                message = service.Message;
            }

            return isSuc;
        }
        public static bool GetselectFW_TAXPAYER_CONFIRMService(string nsrsbh,ref DataTable changeinfo, ref string message)
        {
            ServerService service = new ServerService("serviceFW_TAXPAYER_CONFIRM.selectFW_TAXPAYER_CONFIRM");
            string[] param = { nsrsbh };
            bool isSuc = service.GetService(param);
            // On success changeinfo is replaced by the DataTable from ParseResult; failure text
            // comes from service.Message.
            if (!isSuc)
                message = service.Message;
            else
                changeinfo = service.ParseResult as DataTable;
            return isSuc;
        }

        public static bool GetserviceFW_TAXPAYER_UKEYService(string UKEYID,
            string nsrsbh, 
            string nsrmc, 
            string CREATE_ID, 
            string CREATE_NAME, 
            string AREAID, 
            string FLAG, 
            string SOURCE,
            string TYPE, 
            string UPLOAD_TYPE, 
            ref string message)
        {
            ServerService service = new ServerService("serviceFW_TAXPAYER_UKEY.saveUkey");
            // Ten values are sent in signature order.
            string[] param = {UKEYID,nsrsbh,nsrmc,CREATE_ID,CREATE_NAME,AREAID,FLAG,SOURCE,TYPE,UPLOAD_TYPE};
            bool isSuc = service.GetService(param);
            // message is written on both outcomes: from service.Message on failure and from
            // ParseResult on success.
            if (!isSuc)
                message = service.Message;
            else
                message = service.ParseResult as string;

            return isSuc;
        }

        public static bool GetupdateNsrServiceCountService(string nsrsbh, ref string message)
        {
            ServerService service = new ServerService("serviceFW_TAXPAYER_UKEY.updateNsrServiceCount");
            string[] param = { nsrsbh };
            bool isSuc = service.GetService(param);
            // As in the previous method, message is written on both outcomes, from service.Message
            // or from ParseResult.
            if (!isSuc)
                message = service.Message;
            else
                message = service.ParseResult as string;

            return isSuc;
        }
        public static bool GetsaveSelfUkeyService(string nsrsbh,string nsrmc,string areaid,ref string ukeyid,ref string message)
        {
            ServerService service = new ServerService("serviceFW_TAXPAYER_UKEY.saveSelfUkey");
            string[] param = { nsrsbh, nsrmc, areaid };
            // On success ukeyid receives the ID string the server returns; on failure it keeps the
            // caller's value.
            bool isSuc = service.GetService(param);
            if (!isSuc)
            {
                message = service.Message;
            }
            else
            {
                ukeyid = service.ParseResult as String;
            }
            return isSuc;
        }
        
        public static bool GetselectFW_VIDEOService(string type,string sortname,string sortorder,string pagesize,string curpage,string like ,ref DataTable videoinfo, ref string message)
        {
            ServerService service = new ServerService("serviceFW_VIDEO.selectFW_VIDEO");
            // A fixed "1" is inserted as the sixth value, so like travels seventh. For example,
            // curpage "2" and like "tax" send ..., "2", "1", "tax".
            string[] param = { type,sortname,sortorder,pagesize,curpage, "1", like };
            bool isSuc = service.GetService(param);
            if (!isSuc)
                message = service.Message;
            else
                videoinfo = service.ParseResult as DataTable;
            return isSuc;
        }

        public static bool GetupdateFW_VIDEO_PlayCountService(string videoid, ref string message)
        {
            ServerService service = new ServerService("serviceFW_VIDEO.updateFW_VIDEO_PlayCount");
            string[] param = { videoid };
            bool isSuc = service.GetService(param);
            // message is written on both outcomes, from service.Message on failure and from
            // ParseResult on success.
            if (!isSuc)
                message = service.Message;
            else
                message = service.ParseResult as string;
            return isSuc;
        }

        public static bool GetselectUserZjCountService(string nsrsbh,ref string zjcount, ref string message)
        {
            ServerService service = new ServerService("serviceFW_TAXPAYER_UKEY.selectUserZjCount");
            string[] param = { nsrsbh };
            bool isSuc = service.GetService(param);
            // On success zjcount receives the ParseResult string; on failure message gets
            // service.Message.
            if (!isSuc)
                message = service.Message;
            else
                zjcount = service.ParseResult as string;

            return isSuc;
        }

        public static bool GetSelectFW_PRIZE_ACTIVITY_STATEService(ref string[] activeinfo, ref string message)
        {
            ServerService service = new ServerService("serviceFW_PRIZE_ACTIVITY.selectFW_PRIZE_ACTIVITY_STATE");
            string[] param = {"" };
            // On success activeinfo is replaced by the string[] in ParseResult; on failure the
            // text comes from service.Message.
            bool isSuc = service.GetService(param);
            if (!isSuc)
                message = service.Message;
            else
                activeinfo = service.ParseResult as string[];

            return isSuc;
        }

        public static bool GetselectFW_SYSTEM_BASEService(ref string dcwjtime, ref string message)
        {
            ServerService service = new ServerService("serviceFW_SYSTEM_BASE.selectFW_SYSTEM_BASE");
            // Asks for the DCWJ_TIME entry along with a fixed "1"; on success dcwjtime receives
            // the value as a string.
            string[] param = { "DCWJ_TIME", "1" };
            bool isSuc = service.GetService(param);
            if (!isSuc)
                message = service.Message;
            else
                dcwjtime = service.ParseResult as string;
            return isSuc;
        }
        public static bool GetserviceFW_TCJK_AZJHService(string nsrsbh,string type,ref string message)
        {
            ServerService service = new ServerService("serviceFW_TCJK_AZJH.azjh_TCJK");
            string[] param = { nsrsbh, type };
            // Sends nsrsbh and type. Only failure writes message, and success returns no data.
            bool isSuc = service.GetService(param);
            if (!isSuc)
                message = service.Message;
            return isSuc;
        }
    }

    /// <summary>
    /// 更新文件信息
    /// </summary>
    public class UpdateInfo
    {
        /// <summary>
        /// Holds one package entry for GetUpdateService. Version, path and name are set only in the
        /// constructor and exposed read-only.
        /// </summary>
        private string version;

        public string Version
        {
            get { return version; }
        }
        private string pkgpath;

        public string Pkgpath
        {
            get { return pkgpath; }
        }
        private string pkgname;

        public string Pkgname
        {
            get { return pkgname; }
        }
        private string force;

        /// <summary>
        /// Force is the only member with a setter, so code holding an entry can change it after
        /// construction.
        /// </summary>
        public string Force
        {
            get { return force; }
            set { force = value; }
        }

        /// <summary>
        /// Arguments are stored as given, in the order version, path, name, force, with no checks.
        /// Version must be numeric text, or sorting with UpdateInfoSort throws.
        /// </summary>
        public UpdateInfo(string VERSION, string PKG_PATH, string PKG_NAME, string FORCE)
        {
            version = VERSION;
            pkgpath = PKG_PATH;
            pkgname = PKG_NAME;
            force = FORCE;
        }
    }

    /// <summary>
    /// 更新文件信息排序类
    /// </summary>
    public class UpdateInfoSort : IComparer<UpdateInfo>
    {
        /// <summary>
        /// Orders entries by Version read as a double, highest first: when y is smaller than x it
        /// returns -1, which puts x ahead. Example: "2.1" against "1.9" puts "2.1" first. Because
        /// the text is read as a number, "1.10" becomes 1.1 and sorts after "1.2".
        /// </summary>
        public int Compare(UpdateInfo x, UpdateInfo y)
        {
            double intx = System.Convert.ToDouble(x.Version);
            double inty = System.Convert.ToDouble(y.Version);

            if (inty < intx)
                return -1;
            else if (inty > intx)
                return 1;
            else
                return 0;
        }
    }


}
