/*
 * Reuses the base reply parsing but reads VALUE instead of QUEUENAME on success.
 */
namespace ServerCommunication
{
    /// <summary>
    /// 取文件：成功返回文件内容VALUE（base64），失败返回MSG
    /// </summary>
    public class Parse_GetFile : Parse_CreatQue
    {
        public Parse_GetFile()
        {
            valueName = "VALUE";
        }
    }
}
