/*
 * Narrows success to CODE 1, so 00000000 falls to the MSG branch. On success it returns a
 * three-element string array holding VIPCODE, STATE and TIME in that order.
 */
using System.Xml;

namespace ServerCommunication
{
    /// <summary>
    /// VIPCode生成vip会话号：成功（CODE为1）返回{VIPCODE, STATE, TIME}，失败返回MSG
    /// </summary>
    public class Parse_VIPCode : Parse_CreatQue
    {
        protected override bool IsSuccess(string code)
        {
            return code == "1";
        }

        protected override object ReadValue(XmlNode businessRerurn)
        {
            string[] ret = new string[3];
            ret[0] = ParseHelper.GetElementValue(businessRerurn, "VIPCODE");
            ret[1] = ParseHelper.GetElementValue(businessRerurn, "STATE");
            ret[2] = ParseHelper.GetElementValue(businessRerurn, "TIME");
            return ret;
        }
    }
}
