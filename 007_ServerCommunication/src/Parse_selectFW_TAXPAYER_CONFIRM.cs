namespace ServerCommunication
{
    /// <summary>
    /// 查询纳税人确认信息：每个retList为一行（同Parse_WB2010）
    /// </summary>
    public class Parse_selectFW_TAXPAYER_CONFIRM : Parse_WB2010
    {
    }
}
