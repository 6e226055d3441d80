namespace ServerCommunication
{
    /// <summary>
    /// 专家咨询排队，应答与咨询排队（Parse_WB1001）相同
    /// </summary>
    public class Parse_WB1001_EX : Parse_WB1001
    {
    }
}
