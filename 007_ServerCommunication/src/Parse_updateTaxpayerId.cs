/*
 * Treats every CODE as success, so ParseXml returns true whenever business_rerurn exists and
 * ParseResult is the CODE itself.
 */
namespace ServerCommunication
{
    /// <summary>
    /// 变更纳税人识别号：返回CODE（-1状态异常，0失败，1默认修改申请成功，2变更申请成功），由调用方区分
    /// </summary>
    public class Parse_updateTaxpayerId : Parse_CreatQue
    {
        public Parse_updateTaxpayerId()
        {
            valueName = "CODE";
        }

        protected override bool IsSuccess(string code)
        {
            return true;
        }
    }
}
