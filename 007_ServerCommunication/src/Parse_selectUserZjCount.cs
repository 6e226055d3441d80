/*
 * Inherits the base parsing and returns the ZJCOUNT element's value on success.
 */
namespace ServerCommunication
{
    /// <summary>
    /// 查询纳税人剩余咨询次数：成功返回ZJCOUNT（00000000000为不限），失败返回MSG
    /// </summary>
    public class Parse_selectUserZjCount : Parse_CreatQue
    {
        public Parse_selectUserZjCount()
        {
            valueName = "ZJCOUNT";
        }
    }
}
