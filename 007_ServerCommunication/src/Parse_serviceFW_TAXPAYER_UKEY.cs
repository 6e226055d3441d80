namespace ServerCommunication
{
    /// <summary>
    /// 记录在线顾问查询使用人数：CODE为1或00000000即成功，返回MSG（同Parse_Common）
    /// </summary>
    public class Parse_serviceFW_TAXPAYER_UKEY : Parse_Common
    {
    }
}
