namespace ServerCommunication
{
    /// <summary>
    /// WB3008关联人员与税户，成功与失败都返回ReturnMessage（同Parse_WB3005）
    /// </summary>
    public class Parse_WB3008 : Parse_WB3005
    {
    }
}
