namespace ServerCommunication
{
    /// <summary>
    /// WB5000话务员休眠时间：返回CONTENT（分钟数，同Parse_selectFW_SYSTEM_BASE）
    /// </summary>
    public class Parse_WB5000 : Parse_selectFW_SYSTEM_BASE
    {
    }
}
