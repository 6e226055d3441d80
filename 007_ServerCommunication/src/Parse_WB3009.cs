/*
 * On success, builds one UpdateInfo for each PKG_LIST child of business_rerurn, passing VERSION,
 * PKG_PATH, PKG_NAME and FORCE in that constructor order. When there is no PKG_LIST, the result is
 * an empty list, not null.
 */
using System.Collections.Generic;
using System.Xml;

namespace ServerCommunication
{
    /// <summary>
    /// 查询产品更新包：成功返回List&lt;UpdateInfo&gt;（每个PKG_LIST一项，无更新为空集合），失败返回MSG
    /// </summary>
    public class Parse_WB3009 : Parse_CreatQue
    {
        protected override object ReadValue(XmlNode businessRerurn)
        {
            List<UpdateInfo> updateinfo = new List<UpdateInfo>();
            foreach (XmlNode pkg in businessRerurn.SelectNodes("PKG_LIST"))
            {
                updateinfo.Add(new UpdateInfo(ParseHelper.GetElementValue(pkg, "VERSION"), ParseHelper.GetElementValue(pkg, "PKG_PATH"),
                    ParseHelper.GetElementValue(pkg, "PKG_NAME"), ParseHelper.GetElementValue(pkg, "FORCE")));
            }
            return updateinfo;
        }
    }
}
