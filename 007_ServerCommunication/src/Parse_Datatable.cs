namespace ServerCommunication
{
    /// <summary>
    /// 列表应答：每个retList为一行，列取第一个retList的子节点（同Parse_WB2010）
    /// </summary>
    public class Parse_Datatable : Parse_WB2010
    {
    }
}
