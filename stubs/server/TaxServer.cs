// 替代税务服务器（stand-in for the tax-service server that ServerCommunication.ServerService and
// Platform.PlatformHelper post to; the real one cannot be had）。
// mono bin/TaxServer.exe <端口> [数据文件]：在 http://127.0.0.1:<端口>/ 上监听。
// POST（任意路径）：表单字段 SEND_XML = BASE64(DES-CBC(UTF-8 请求xml))，密钥与向量都是 "CHANGEME"；
// 按 business_id 分派，读请求参数，从内存数据（启动时读入数据文件，缺省为旁边的 TaxServerData.xml）应答，应答同样加密。
// GET：返回旁边 TaxServerFiles 文件夹里的文件（下载包、图片）。
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml;
using Obrabex.Library.Common;

namespace TaxServer
{
    public static class Program
    {
        #region 数据
        /// <summary>
        /// 程序所在目录
        /// </summary>
        private static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// 内存数据：根下每个元素是一条记录，属性是字段
        /// </summary>
        private static readonly XmlDocument Db = new XmlDocument();

        private static readonly byte[] Key = Encoding.UTF8.GetBytes("CHANGEME");

        private static readonly Random Rnd = new Random();

        private static int lastId = (int)(DateTime.Now.Ticks % 100000) * 1000;

        /// <summary>
        /// 业务代码 → 处理方法（返回 business_content 的内容，或 businessContent 嵌套应答）
        /// </summary>
        private static readonly Dictionary<string, Func<XmlNode, string>> Services = new Dictionary<string, Func<XmlNode, string>>
        {
            // U-key 与纳税人
            { "serviceFW_TAXPAYER_UKEY.selectUkeyNsr", SelectUkeyNsr },
            { "serviceFW_TAXPAYER_UKEY.selectNsr", SelectNsr },
            { "serviceFW_TAXPAYER_UKEY.saveUkey", SaveUkey },
            { "serviceFW_TAXPAYER_UKEY.saveSelfUkey", SaveSelfUkey },
            { "serviceFW_TAXPAYER_UKEY.saveUkeyBind", SaveUkeyBind },
            { "serviceFW_TAXPAYER_UKEY.deleteUkeyBind", DeleteUkeyBind },
            { "serviceFW_TAXPAYER_UKEY.updateNsrServiceCount", UpdateNsrServiceCount },
            { "serviceFW_TAXPAYER_UKEY.selectUserZjCount", SelectUserZjCount },
            { "serviceFW_TAXPAYER_EXPIRE.updateTaxpayerId", UpdateTaxpayerId },
            { "serviceFW_TAXPAYER_CONFIRM.selectFW_TAXPAYER_CONFIRM", SelectTaxpayerConfirm },
            { "serviceFW_TAXPAYER_VIPCODE.updateVipCode", UpdateVipCode },
            { "serviceFW_NOTIFY.selectFW_NOTIFY_SWJGDM_UKID_COUNT", p => Br(Esc(Attr("ukey", "UKEYID", V(p, "UKEYID"), "NOTIFY", "0"))) },
            { "serviceFW_TCJK_AZJH.azjh_TCJK", p => Ok("") },
            { "serviceUP_PKG.selectUP_PKG", SelectUpPkg },
            // 系统参数、提示、视频
            { "serviceFW_SYSTEM_BASE.selectFW_SYSTEM_BASE", p => Br(El("CONTENT", Setting(V(p, "NAME")))) },
            { "serviceFW_OTHER_SESSION_SLEEP_TIME.selectFW_OTHER_SESSION_SLEEP_TIME", p => Br(El("CONTENT", Setting("SLEEP_TIME"))) },
            { "serviceFW_OTHER_TIP.selectFW_OTHER_TIP", p => string.Concat(All("tip").Select(t => Row("business_rerurn", t))) },
            { "serviceFW_OTHER_WORK_TIME.selectFW_OTHER_WORK_TIME", p => string.Concat(All("worktime").Select(t => Row("business_rerurn", t))) },
            { "serviceFW_VIDEO.selectFW_VIDEO", SelectVideo },
            { "serviceFW_VIDEO.updateFW_VIDEO_PlayCount", UpdateVideoPlayCount },
            // 用户：短信验证码、注册、登录、查找
            { "WB5003", SendSmsCode },
            { "WB5005", CheckSmsCode },
            { "WB3001", Register },
            { "WB3002", Login },
            { "WB5007", SelectUser },
            { "WB3007", SelectUserNsr },
            { "WB3008", InsertUserNsr },
            // 在线咨询：排队、顾问、评价、聊天记录
            { "serviceMQ_DEAL.insertMQ_QUEUE_START", InsertQueue },
            { "serviceMQ_DEAL.insertMQ_QUEUE_experts_START", InsertQueue },
            { "serviceMQ_DEAL.selectMQ_QUEUE_ORDER", SelectQueueOrder },
            { "serviceMQ_DEAL.updateMQ_QUEUE_END", p => EndQueue(V(p, "ID")) },
            { "serviceMQ_DEAL.mq_QUEUE_service_END", p => EndQueue(V(p, "ID")) },
            { "serviceMQ_DEAL.mq_QUEUE_STATE", SetQueueState },
            { "serviceMQ_DEAL.mq_QUEUE_service_getQueue", GetWaitingQueue },
            { "serviceEP_SERVICE.saveServiceLogin", AdviserLogin },
            { "serviceEP_SERVICE.selectServiceList", p => Ok(string.Concat(All("adviser").Select(a => "<retList>" + El("SERVICENAME", a.GetAttribute("NAME")) + El("SERVICEID", a.GetAttribute("ID")) + "</retList>"))) },
            { "serviceEP_SERVICE_SCORE.insertEP_SERVICE_SCORE", InsertScore },
            { "serviceEP_CHAT_MAIN.saveChat", SaveChat },
            { "serviceEP_CHAT_MAIN.selectChat", SelectChat },
            { "serviceEP_CHAT_MAIN.getFile", GetFile },
            // 税务平台（Platform.PlatformHelper）
            { "platform.0001", p => Ok("") },
            { "platform.0200", PlatformTaxpayer },
            { "platform.1004", p => Ok("<retList>" + El("banben", Setting("banben")) + El("zybbh", Setting("zybbh")) + "</retList>" + El("JKDZ", Setting("JKDZ"))) },
        };
        #endregion

        #region 启动与收发
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            Db.Load(args.Length > 1 ? args[1] : Path.Combine(Dir, "TaxServerData.xml"));
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            Console.WriteLine("TaxServer listening on http://127.0.0.1:" + port + "/");
            // 每个请求一个线程池线程（下载慢读时不挡住别的请求），数据访问在 lock(Db) 内
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(state => Handle(ctx));
            }
        }

        private static void Handle(HttpListenerContext ctx)
        {
            try
            {
                if (ctx.Request.HttpMethod == "POST")
                    Answer(ctx);
                else
                    ServeFile(ctx);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            finally
            {
                ctx.Response.Close();
            }
        }

        /// <summary>
        /// 解密请求、分派、加密应答
        /// </summary>
        private static void Answer(HttpListenerContext ctx)
        {
            string body;
            using (StreamReader sr = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                body = sr.ReadToEnd();
            string xml = DESDecrypt.DecryptDESUTF8(HttpUtility.ParseQueryString(body, Encoding.UTF8)["SEND_XML"] ?? string.Empty, Key, Key);
            string reply;
            try
            {
                XmlDocument request = new XmlDocument();
                request.LoadXml(xml);
                XmlNode content = request.SelectSingleNode("service/business_content");
                string id = V(content, "business_id");
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + id);
                Func<XmlNode, string> service;
                if (!Services.TryGetValue(id, out service))
                    reply = Envelope("99999999", "未知的业务代码：" + id, string.Empty);
                else
                {
                    lock (Db)
                        reply = Envelope("00000000", string.Empty, service(Params(content)));
                }
            }
            catch (Exception ex)
            {
                reply = Envelope("99999998", "请求报文无法处理：" + ex.Message, string.Empty);
            }
            byte[] bytes = Encoding.UTF8.GetBytes(DESEncrypt.EncryptDESUTF8(reply, Key, Key));
            ctx.Response.ContentType = "text/plain; charset=utf-8";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// 请求参数：business_param，或 content 中嵌套的 &lt;Service&gt;
        /// </summary>
        private static XmlNode Params(XmlNode content)
        {
            XmlNode param = content.SelectSingleNode("business_param");
            XmlNode nested = content.SelectSingleNode("content");
            if (param == null && nested != null && nested.InnerText.Trim().Length > 0)
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(nested.InnerText.Trim());
                param = doc.DocumentElement;
            }
            return param;
        }

        /// <summary>
        /// GET：TaxServerFiles 下的文件
        /// </summary>
        private static void ServeFile(HttpListenerContext ctx)
        {
            string root = Path.GetFullPath(Path.Combine(Dir, "TaxServerFiles"));
            string path = Path.GetFullPath(Path.Combine(root, Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath).TrimStart('/')));
            if (!path.StartsWith(root + Path.DirectorySeparatorChar) || !File.Exists(path))
            {
                ctx.Response.StatusCode = 404;
                return;
            }
            string ext = Path.GetExtension(path).ToLowerInvariant();
            ctx.Response.ContentType = ext == ".html" || ext == ".htm" ? "text/html; charset=utf-8" : ext == ".png" ? "image/png" : ext == ".jpg" ? "image/jpeg" : "application/octet-stream";
            byte[] bytes = File.ReadAllBytes(path);
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }
        #endregion

        #region 应答报文
        /// <summary>
        /// 整个应答：return_jk 与 business_content（或 businessContent 嵌套应答）
        /// </summary>
        private static string Envelope(string code, string msg, string business)
        {
            bool nested = business.StartsWith("<businessContent>");
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?><service><body><data><return_jk>" + El("rerurn_code", code) + El("rerurn_msg", msg) + "</return_jk>"
                + (nested ? string.Empty : "<business_content>" + business + "</business_content>") + "</data></body>" + (nested ? business : string.Empty) + "</service>";
        }

        private static string El(string name, string value)
        {
            return "<" + name + ">" + SecurityElement.Escape(value ?? string.Empty) + "</" + name + ">";
        }

        private static string Esc(string value)
        {
            return SecurityElement.Escape(value);
        }

        private static string Br(string inner)
        {
            return "<business_rerurn>" + inner + "</business_rerurn>";
        }

        /// <summary>
        /// 成功：CODE 1（saveSelfUkey 读小写 code）
        /// </summary>
        private static string Ok(string inner)
        {
            return Br(El("CODE", "1") + El("MSG", "成功") + inner);
        }

        private static string Fail(string msg, string code = "0")
        {
            return Br(El("CODE", code) + El("MSG", msg));
        }

        /// <summary>
        /// 嵌套应答（WB 系列）：ReturnCode/ReturnMessage 同时写在根与 data 下
        /// </summary>
        private static string Nested(bool ok, string msg, string data)
        {
            string ret = El("ReturnCode", ok ? "00000000" : "00000001") + El("ReturnMessage", msg);
            return "<businessContent><subPackage><content><![CDATA[<?xml version=\"1.0\" encoding=\"UTF-8\"?><Service>" + ret + "<data>" + ret + data
                + "</data></Service>]]></content></subPackage></businessContent>";
        }

        /// <summary>
        /// 一条记录写成一个元素，属性为子元素
        /// </summary>
        private static string Row(string tag, XmlElement rec, string extra = "")
        {
            return "<" + tag + ">" + string.Concat(rec.Attributes.Cast<XmlAttribute>().Select(a => El(a.Name, a.Value))) + extra + "</" + tag + ">";
        }
        #endregion

        #region 数据存取
        private static string V(XmlNode p, string name)
        {
            XmlNode n = p == null ? null : p.SelectSingleNode(name);
            return n == null ? string.Empty : n.InnerText;
        }

        private static IEnumerable<XmlElement> All(string kind)
        {
            return Db.DocumentElement.SelectNodes(kind).Cast<XmlElement>();
        }

        private static XmlElement Find(string kind, string field, string value)
        {
            return All(kind).FirstOrDefault(e => e.GetAttribute(field) == value);
        }

        private static string Attr(string kind, string field, string value, string attr, string dflt)
        {
            XmlElement e = Find(kind, field, value);
            return e == null || !e.HasAttribute(attr) ? dflt : e.GetAttribute(attr);
        }

        private static string Setting(string name)
        {
            return Attr("setting", "NAME", name, "VALUE", string.Empty);
        }

        /// <summary>
        /// 新增记录（字段名、值成对给出）
        /// </summary>
        private static XmlElement Add(XmlNode parent, string kind, params string[] fields)
        {
            XmlElement e = Db.CreateElement(kind);
            for (int i = 0; i + 1 < fields.Length; i += 2)
                e.SetAttribute(fields[i], fields[i + 1] ?? string.Empty);
            parent.AppendChild(e);
            return e;
        }

        private static string NewId()
        {
            return (++lastId).ToString();
        }

        private static string Now()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
        #endregion

        #region U-key 与纳税人
        /// <summary>
        /// U-key 绑定的纳税人：第一条绑定作主行，其余绑定与此 key 管理的子 key 作 CHILD
        /// </summary>
        private static string SelectUkeyNsr(XmlNode p)
        {
            string ukeyid = V(p, "UKEYID");
            List<XmlElement> own = All("ukey").Where(u => u.GetAttribute("UKEYID") == ukeyid).ToList();
            if (ukeyid.Length == 0 || own.Count == 0)
                return Fail("该UKEY未绑定纳税人", "-1");
            IEnumerable<XmlElement> children = own.Skip(1).Concat(All("ukey").Where(u => u.GetAttribute("MANAGE_UKEYID") == ukeyid));
            return Row("business_rerurn", own[0], El("CODE", "1") + string.Concat(children.Select(c => Row("CHILD", c))));
        }

        /// <summary>
        /// 纳税人服务包：日期与 PKG_LIST（带各读取方所读的列）
        /// </summary>
        private static string SelectNsr(XmlNode p)
        {
            XmlElement t = Find("taxpayer", "TAXPAYER_ID", V(p, "TAXPAYER_ID"));
            if (t == null)
                return Fail("纳税人不存在");
            string pkgs = string.Concat(t.SelectNodes("pkg").Cast<XmlElement>().Select(k =>
            {
                DateTime expire;
                bool valid = DateTime.TryParse(k.GetAttribute("PKG_EXPIRE_DATE"), out expire) && expire >= DateTime.Today;
                return Row("PKG_LIST", k, El("TAXPAYER_ID", t.GetAttribute("TAXPAYER_ID")) + El("TAXPAYER_NAME", t.GetAttribute("TAXPAYER_NAME"))
                    + El("NSRSBH", t.GetAttribute("TAXPAYER_ID")) + El("CYBZ", t.GetAttribute("CYBZ")) + El("isvalid", valid ? "1" : "0")
                    + El("pkglevel", k.GetAttribute("Level")) + El("pkgname", k.GetAttribute("PKG_NAME")) + El("HP_PKGMC", k.GetAttribute("PKG_NAME"))
                    + El("LastDate", k.GetAttribute("PKG_EXPIRE_DATE")) + El("HP_EXPTIME", k.GetAttribute("PKG_EXPIRE_DATE")));
            }));
            string info = "<NSR_INFO>" + El("ACT_DATE", t.GetAttribute("ACT_DATE")) + El("CREATE_DATE", t.GetAttribute("CREATE_DATE")) + El("COMMIT_DATE", t.GetAttribute("COMMIT_DATE")) + "</NSR_INFO>";
            return Ok(info + pkgs);
        }

        /// <summary>
        /// U-key 绑定纳税人（认证信息保存）
        /// </summary>
        private static string SaveUkey(XmlNode p)
        {
            string ukeyid = V(p, "UKEYID"), nsrsbh = V(p, "TAXPAYER_ID");
            if (ukeyid.Length == 0 || nsrsbh.Length == 0)
                return Fail("UKEY或纳税人识别号为空");
            if (!All("ukey").Any(u => u.GetAttribute("UKEYID") == ukeyid && u.GetAttribute("TAXPAYER_ID") == nsrsbh))
                Add(Db.DocumentElement, "ukey", "UKEYID", ukeyid, "TAXPAYER_ID", nsrsbh, "TAXPAYER_NAME", V(p, "TAXPAYER_NAME"), "MANAGER_STATE", "1", "UKEY_STATE", "1", "MANAGE_UKEYID", "");
            return Ok("");
        }

        /// <summary>
        /// 自助发放 key：纳税人已有主 key 时返回它，否则新发一个并绑定
        /// </summary>
        private static string SaveSelfUkey(XmlNode p)
        {
            string nsrsbh = V(p, "TAXPAYER_ID");
            if (nsrsbh.Length == 0)
                return Br(El("code", "0") + El("msg", "纳税人识别号为空"));
            XmlElement u = All("ukey").FirstOrDefault(e => e.GetAttribute("TAXPAYER_ID") == nsrsbh && e.GetAttribute("MANAGER_STATE") == "1");
            if (u == null)
                u = Add(Db.DocumentElement, "ukey", "UKEYID", "88" + NewId().PadLeft(10, '0'), "TAXPAYER_ID", nsrsbh, "TAXPAYER_NAME", V(p, "TAXPAYER_NAME"),
                    "MANAGER_STATE", "1", "UKEY_STATE", "1", "MANAGE_UKEYID", "");
            return Br(El("code", "1") + El("msg", "成功") + El("UKEYID", u.GetAttribute("UKEYID")));
        }

        /// <summary>
        /// 子 key 挂到管理 key 下（绑定管理 key 的主纳税人）
        /// </summary>
        private static string SaveUkeyBind(XmlNode p)
        {
            string manage = V(p, "MANAGE_UKEYID"), child = V(p, "CHILD_UKEYID");
            XmlElement m = Find("ukey", "UKEYID", manage);
            if (m == null || m.GetAttribute("MANAGER_STATE") != "1")
                return Fail("管理UKEY不存在");
            XmlElement c = Find("ukey", "UKEYID", child);
            if (child.Length == 0 || child == manage || (c != null && c.GetAttribute("TAXPAYER_ID").Length > 0))
                return Fail("该UKEY已绑定");
            // 已发放未绑定的 key（无纳税人）就地绑定，否则新增
            if (c != null)
                c.ParentNode.RemoveChild(c);
            Add(Db.DocumentElement, "ukey", "UKEYID", child, "TAXPAYER_ID", m.GetAttribute("TAXPAYER_ID"), "TAXPAYER_NAME", m.GetAttribute("TAXPAYER_NAME"),
                "MANAGER_STATE", "0", "UKEY_STATE", "1", "MANAGE_UKEYID", manage);
            return Ok("");
        }

        private static string DeleteUkeyBind(XmlNode p)
        {
            string child = V(p, "CHILD_UKEYID");
            List<XmlElement> rows = All("ukey").Where(u => u.GetAttribute("UKEYID") == child && u.GetAttribute("MANAGE_UKEYID").Length > 0).ToList();
            if (rows.Count == 0)
                return Fail("该UKEY不是子UKEY");
            rows.ForEach(r => r.ParentNode.RemoveChild(r));
            return Ok("");
        }

        /// <summary>
        /// 用掉一次咨询（"00000000000" 为不限次数）
        /// </summary>
        private static string UpdateNsrServiceCount(XmlNode p)
        {
            XmlElement t = Find("taxpayer", "TAXPAYER_ID", V(p, "TAXPAYER_ID"));
            if (t == null)
                return Fail("纳税人不存在");
            string count = t.GetAttribute("ZJCOUNT");
            int n;
            if (count == "00000000000")
                return Ok("");
            if (!int.TryParse(count, out n) || n <= 0)
                return Fail("专家咨询次数已用完");
            t.SetAttribute("ZJCOUNT", (n - 1).ToString());
            return Ok("");
        }

        private static string SelectUserZjCount(XmlNode p)
        {
            XmlElement t = Find("taxpayer", "TAXPAYER_ID", V(p, "TAXPAYER_ID"));
            return t == null ? Fail("纳税人不存在") : Ok(El("ZJCOUNT", t.GetAttribute("ZJCOUNT")));
        }

        /// <summary>
        /// 变更纳税人识别号：原纳税人的 U-key 绑定与服务包转到新识别号（平台登记的纳税人）名下
        /// </summary>
        private static string UpdateTaxpayerId(XmlNode p)
        {
            XmlElement old = Find("taxpayer", "TAXPAYER_ID", V(p, "TAXPAYER_ID"));
            XmlElement neu = Find("taxpayer", "TAXPAYER_ID", V(p, "TAXPAYER_ID_NEW"));
            if (old == null || neu == null || old == neu || old.GetAttribute("NSRZT") != "正常")
                return Br(El("CODE", "-1") + El("MSG", "纳税人状态异常"));
            if (neu.GetAttribute("DJXH") != V(p, "DJXH"))
                return Br(El("CODE", "1") + El("MSG", "登记序号不符，按默认申请处理"));
            foreach (XmlElement u in All("ukey").Where(u => u.GetAttribute("TAXPAYER_ID") == old.GetAttribute("TAXPAYER_ID")).ToList())
            {
                if (All("ukey").Any(e => e.GetAttribute("UKEYID") == u.GetAttribute("UKEYID") && e.GetAttribute("TAXPAYER_ID") == neu.GetAttribute("TAXPAYER_ID")))
                    u.ParentNode.RemoveChild(u);
                u.SetAttribute("TAXPAYER_ID", neu.GetAttribute("TAXPAYER_ID"));
                u.SetAttribute("TAXPAYER_NAME", neu.GetAttribute("TAXPAYER_NAME"));
            }
            foreach (XmlNode k in old.SelectNodes("pkg").Cast<XmlNode>().ToList())
                neu.AppendChild(k);
            return Br(El("CODE", "2") + El("MSG", "变更申请成功"));
        }

        private static string SelectTaxpayerConfirm(XmlNode p)
        {
            XmlElement t = Find("taxpayer", "TAXPAYER_ID", V(p, "TAXPAYER_ID"));
            return t == null ? Fail("纳税人不存在") : Ok(string.Concat(t.SelectNodes("operator").Cast<XmlElement>().Select(o => Row("retList", o))));
        }

        /// <summary>
        /// VIP 会话号：没有时生成一个记下
        /// </summary>
        private static string UpdateVipCode(XmlNode p)
        {
            XmlElement t = Find("taxpayer", "TAXPAYER_ID", V(p, "TAXPAYER_ID"));
            if (t == null)
                return Fail("纳税人不存在");
            if (t.GetAttribute("VIPCODE").Length == 0)
                t.SetAttribute("VIPCODE", "VIP" + NewId());
            return Ok(El("VIPCODE", t.GetAttribute("VIPCODE")) + El("STATE", t.GetAttribute("VIPSTATE")) + El("TIME", t.GetAttribute("VIPTIME")));
        }

        /// <summary>
        /// 平台 0200：纳税人名称、状态、登记序号
        /// </summary>
        private static string PlatformTaxpayer(XmlNode p)
        {
            XmlElement t = Find("taxpayer", "TAXPAYER_ID", V(p, "NSRSBH"));
            return t == null ? Fail("未找到该纳税人") : Ok("<retList>" + El("qymc", t.GetAttribute("TAXPAYER_NAME")) + El("nsrzt", t.GetAttribute("NSRZT")) + El("ID", t.GetAttribute("DJXH")) + "</retList>");
        }
        #endregion

        #region 升级
        /// <summary>
        /// 更新包：该产品比客户端版本新的各版本的包，每包一个 PKG_LIST（带其版本）；已是最新则没有
        /// </summary>
        private static string SelectUpPkg(XmlNode p)
        {
            string soft = V(p, "SOFTID");
            Version local;
            if (!Version.TryParse(V(p, "LOCAL_VERSION"), out local))
                return Fail("版本号无法识别");
            return Ok(string.Concat(All("version").Where(v => v.GetAttribute("SOFTID") == soft && Version.Parse(v.GetAttribute("VERSION")) > local)
                .SelectMany(v => v.SelectNodes("pkg").Cast<XmlElement>().Select(k => Row("PKG_LIST", k, El("VERSION", v.GetAttribute("VERSION")))))));
        }
        #endregion

        #region 视频
        /// <summary>
        /// 视频列表：按类别（空为全部）与名称筛选，分页，每行带总数 videocount
        /// </summary>
        private static string SelectVideo(XmlNode p)
        {
            string type = V(p, "TYPE"), like = V(p, "LIKE");
            List<XmlElement> found = All("video").Where(v => (type.Length == 0 || v.GetAttribute("TYPE") == type) && v.GetAttribute("S_VIDEONAME").Contains(like)).ToList();
            int size, page;
            if (!int.TryParse(V(p, "PAGESIZE"), out size) || size <= 0) size = found.Count;
            if (!int.TryParse(V(p, "CURPAGE"), out page) || page <= 0) page = 1;
            return string.Concat(found.Skip((page - 1) * size).Take(size).Select(v => "<business_rerurn>" + El("videocount", found.Count.ToString())
                + string.Concat(v.Attributes.Cast<XmlAttribute>().Select(a => El(a.Name, a.Value))) + "</business_rerurn>"));
        }

        private static string UpdateVideoPlayCount(XmlNode p)
        {
            XmlElement v = Find("video", "S_VIDEOID", V(p, "ID"));
            if (v == null)
                return Fail("视频不存在");
            int n;
            int.TryParse(v.GetAttribute("VIDEONUM"), out n);
            v.SetAttribute("VIDEONUM", (n + 1).ToString());
            return Ok("");
        }
        #endregion

        #region 用户
        /// <summary>
        /// 短信验证码：发不了短信，记在内存并追加一行 "手机号\t验证码" 到旁边的 sms.txt
        /// </summary>
        private static string SendSmsCode(XmlNode p)
        {
            string phone = V(p, "CELLPHONE");
            if (phone.Length == 0)
                return Nested(false, "手机号为空", string.Empty);
            string code = Rnd.Next(100000, 1000000).ToString(), id = NewId();
            Add(Db.DocumentElement, "sms", "ID", id, "CELLPHONE", phone, "CODE", code);
            File.AppendAllText(Path.Combine(Dir, "sms.txt"), phone + "\t" + code + "\n");
            Console.WriteLine("SMS " + phone + " " + code);
            return Nested(true, "验证码已发送", El("ID", id));
        }

        private static bool SmsMatches(string id, string code, string phone)
        {
            XmlElement s = Find("sms", "ID", id);
            return s != null && code.Length > 0 && s.GetAttribute("CODE") == code && (phone == null || s.GetAttribute("CELLPHONE") == phone);
        }

        private static string CheckSmsCode(XmlNode p)
        {
            bool ok = SmsMatches(V(p, "ID"), V(p, "CODE"), null);
            return Nested(ok, ok ? "验证通过" : "验证码错误", string.Empty);
        }

        /// <summary>
        /// 注册：验证码须与发给该手机的一致，用户名不可重复；密码按客户端送来的（MD5）保存
        /// </summary>
        private static string Register(XmlNode p)
        {
            string name = V(p, "USERNAME"), phone = V(p, "CELLPHONE");
            if (!SmsMatches(V(p, "ID"), V(p, "CODE"), phone))
                return Nested(false, "验证码错误", string.Empty);
            if (name.Length == 0 || Find("user", "USERNAME", name) != null)
                return Nested(false, "用户名已存在", string.Empty);
            Add(Db.DocumentElement, "user", "USERID", NewId(), "USERNAME", name, "PASSWORD", V(p, "PASSWORD"), "CELLPHONE", phone, "EMAIL", V(p, "EMAIL"));
            return Nested(true, "注册成功", string.Empty);
        }

        /// <summary>
        /// 用户名与密码登录（保存的是 MD5，收到明文时先取 MD5）
        /// </summary>
        private static string Login(XmlNode p)
        {
            XmlElement u = Find("user", "USERNAME", V(p, "USERNAME"));
            string pwd = V(p, "PASSWORD");
            if (u == null || pwd.Length == 0 || (u.GetAttribute("PASSWORD") != pwd && u.GetAttribute("PASSWORD") != MD5String.GetStringMD5Low(pwd)))
                return Nested(false, "用户名或密码错误", string.Empty);
            return Nested(true, "登录成功", "<USER>" + El("USERID", u.GetAttribute("USERID")) + El("USERNAME", u.GetAttribute("USERNAME"))
                + El("CELLPHONE", u.GetAttribute("CELLPHONE")) + El("EMAIL", u.GetAttribute("EMAIL")) + El("CHECKCODE", string.Empty) + "</USER>");
        }

        private static string SelectUser(XmlNode p)
        {
            XmlElement u = Find("user", "USERNAME", V(p, "USERNAME"));
            if (u == null)
                return Nested(false, "用户不存在", string.Empty);
            return Nested(true, "成功", El("USERID", u.GetAttribute("USERID")) + El("USERNAME", u.GetAttribute("USERNAME"))
                + El("CELLPHONE", u.GetAttribute("CELLPHONE")) + El("EMAIL", u.GetAttribute("EMAIL")) + El("CHECKCODE", string.Empty));
        }

        /// <summary>
        /// 用户关联的纳税人识别号
        /// </summary>
        private static string SelectUserNsr(XmlNode p)
        {
            string userid = V(p, "USERID");
            return Nested(true, "成功", "<List>" + string.Concat(All("usernsr").Where(l => l.GetAttribute("USERID") == userid).Select(l => El("NSRSBH", l.GetAttribute("NSRSBH")))) + "</List>");
        }

        private static string InsertUserNsr(XmlNode p)
        {
            string userid = V(p, "USERID"), nsrsbh = V(p, "NSRSBH");
            if (userid.Length == 0 || nsrsbh.Length == 0)
                return Nested(false, "用户或纳税人识别号为空", string.Empty);
            if (!All("usernsr").Any(l => l.GetAttribute("USERID") == userid && l.GetAttribute("NSRSBH") == nsrsbh))
                Add(Db.DocumentElement, "usernsr", "USERID", userid, "NSRSBH", nsrsbh);
            return Nested(true, "关联成功", string.Empty);
        }
        #endregion

        #region 在线咨询
        /// <summary>
        /// 排队：该纳税人有未结束的排队时沿用它（STATE 1），否则新排一个（STATE 0）
        /// 队列记录 STATE：0 等待、1 顾问已接、2 结束
        /// </summary>
        private static string InsertQueue(XmlNode p)
        {
            string nsrsbh = V(p, "TAXPAYER_ID");
            XmlElement q = All("queue").FirstOrDefault(e => e.GetAttribute("TAXPAYER_ID") == nsrsbh && e.GetAttribute("STATE") != "2");
            string state = "1";
            if (q == null)
            {
                string id = NewId();
                q = Add(Db.DocumentElement, "queue", "ID", id, "TAXPAYER_ID", nsrsbh, "TAXPAYER_NAME", V(p, "TAXPAYER_NAME"), "UKEYID", V(p, "UkeyID"),
                    "QUESTION", V(p, "Question"), "CREATE_DATE", Now(), "LISTENQUEUE", "NSR." + id, "SENDQUEUE", "SVR." + id, "SERVICEID", V(p, "SERVICEID"), "STATE", "0");
                state = "0";
            }
            return Br(El("ID", q.GetAttribute("ID")) + El("TAXPAYER_ID", nsrsbh) + El("LISTENQUEUE", q.GetAttribute("LISTENQUEUE")) + El("SENDQUEUE", q.GetAttribute("SENDQUEUE"))
                + El("CREATE_DATE", q.GetAttribute("CREATE_DATE")) + El("STATE", state) + El("QUESTION_ORDER", Order(q)) + El("Question", q.GetAttribute("QUESTION"))
                + El("QUEUECOUNT", All("queue").Count(e => e.GetAttribute("STATE") == "0").ToString()));
        }

        /// <summary>
        /// 在等待者中的位置（从 1 起），已被接或结束为 0
        /// </summary>
        private static string Order(XmlElement q)
        {
            List<XmlElement> waiting = All("queue").Where(e => e.GetAttribute("STATE") == "0").ToList();
            return (waiting.IndexOf(q) + 1).ToString();
        }

        private static string SelectQueueOrder(XmlNode p)
        {
            XmlElement q = Find("queue", "ID", V(p, "ID"));
            return q == null ? Fail("排队不存在") : Ok(El("QUESTION_ORDER", Order(q)));
        }

        private static string EndQueue(string id)
        {
            XmlElement q = Find("queue", "ID", id);
            if (q == null)
                return Fail("排队不存在");
            q.SetAttribute("STATE", "2");
            return Ok("");
        }

        private static string SetQueueState(XmlNode p)
        {
            XmlElement q = Find("queue", "ID", V(p, "ID"));
            if (q == null)
                return Fail("排队不存在");
            q.SetAttribute("STATE", V(p, "STATE"));
            return Ok("");
        }

        /// <summary>
        /// 顾问取等待中的排队（未指定顾问或指定为他的），先来的在前
        /// </summary>
        private static string GetWaitingQueue(XmlNode p)
        {
            string serviceid = V(p, "SERVICEID");
            string[] cols = { "ID", "TAXPAYER_ID", "TAXPAYER_NAME", "LISTENQUEUE", "SENDQUEUE", "QUESTION", "CREATE_DATE" };
            return Ok(string.Concat(All("queue").Where(q => q.GetAttribute("STATE") == "0" && (q.GetAttribute("SERVICEID").Length == 0 || q.GetAttribute("SERVICEID") == serviceid))
                .Select(q => "<retList>" + string.Concat(cols.Select(c => El(c, q.GetAttribute(c)))) + "</retList>")));
        }

        private static string AdviserLogin(XmlNode p)
        {
            XmlElement a = Find("adviser", "ACCOUNT", V(p, "ACCOUNT"));
            string pwd = V(p, "PASSWORD");
            if (a == null || (a.GetAttribute("PASSWORD") != pwd && MD5String.GetStringMD5Low(a.GetAttribute("PASSWORD")) != pwd))
                return Fail("账号或密码错误");
            return Ok("<USER_INFO>" + El("ID", a.GetAttribute("ID")) + El("NAME", a.GetAttribute("NAME")) + "</USER_INFO>");
        }

        /// <summary>
        /// 服务评价：记下，应答正文恰为 "1"
        /// </summary>
        private static string InsertScore(XmlNode p)
        {
            Add(Db.DocumentElement, "score", "CREATE_ID", V(p, "CREATE_ID"), "SESSION_ID", V(p, "SESSION_ID"), "SCORE", V(p, "SCORE"), "CONTENT", V(p, "CONTENT"), "CREATE_DATE", Now());
            return Br("1");
        }

        /// <summary>
        /// 保存一条聊天记录及其图片（PICXML/PIC）
        /// </summary>
        private static string SaveChat(XmlNode p)
        {
            string id = NewId();
            XmlElement chat = Add(Db.DocumentElement, "chat", "ID", id, "SESSIONID", V(p, "SESSIONID"), "TAXPAYER_ID", V(p, "TAXPAYER_ID"), "TAXPAYER_NAME", V(p, "TAXPAYER_NAME"),
                "SERVICEID", V(p, "SERVICEID"), "SERVICENAME", V(p, "SERVICENAME"), "CREATE_DATE", Now(), "CONTENT", V(p, "CONTENT"), "SEND_NAME", V(p, "SEND_NAME"), "UKEYID", V(p, "UKEYID"));
            foreach (XmlNode pic in p.SelectNodes("PICXML/PIC"))
            {
                string file = Path.Combine(Dir, "TaxServerFiles", V(pic, "VALUE"));
                Add(chat, "pic", "ID", NewId(), "POSTION", V(pic, "POSTION"), "VALUE", V(pic, "VALUE"), "MAIN_ID", id, "FILESIZE", File.Exists(file) ? new FileInfo(file).Length.ToString() : "0");
            }
            return Ok("");
        }

        /// <summary>
        /// 聊天记录：按纳税人、会话筛选，只给 START_TIME 之后、END_TIME（含）之前的
        /// </summary>
        private static string SelectChat(XmlNode p)
        {
            string nsrsbh = V(p, "TAXPAYER_ID"), session = V(p, "SESSIONID"), start = V(p, "START_TIME"), end = V(p, "END_TIME");
            int rowno = 0;
            string list = string.Concat(All("chat").Where(c => (nsrsbh.Length == 0 || c.GetAttribute("TAXPAYER_ID") == nsrsbh)
                    && (session.Length == 0 || c.GetAttribute("SESSIONID") == session)
                    && (start.Length == 0 || CompareTime(c.GetAttribute("CREATE_DATE"), start) > 0)
                    && (end.Length == 0 || CompareTime(c.GetAttribute("CREATE_DATE"), end) <= 0))
                .Select(c => "<list>" + string.Concat(c.Attributes.Cast<XmlAttribute>().Select(a => El(a.Name, a.Value))) + El("ROWNO", (++rowno).ToString())
                    + string.Concat(c.SelectNodes("pic").Cast<XmlElement>().Select(pic => Row("PIC_LIST", pic))) + "</list>"));
            return Ok(list);
        }

        private static int CompareTime(string a, string b)
        {
            DateTime x, y;
            if (DateTime.TryParse(a, out x) && DateTime.TryParse(b, out y))
                return x.CompareTo(y);
            return string.CompareOrdinal(a, b);
        }

        /// <summary>
        /// 取聊天中的文件：TaxServerFiles 下该名字的文件，内容为 BASE64
        /// </summary>
        private static string GetFile(XmlNode p)
        {
            string root = Path.GetFullPath(Path.Combine(Dir, "TaxServerFiles"));
            string path = Path.GetFullPath(Path.Combine(root, V(p, "NAME")));
            if (!path.StartsWith(root + Path.DirectorySeparatorChar) || !File.Exists(path))
                return Fail("文件不存在");
            return Ok(El("VALUE", Convert.ToBase64String(File.ReadAllBytes(path))));
        }
        #endregion
    }
}
