/*
 * Builds a business_param fragment with SERVICEID from args[0] and MQ_MSG_NUM from args[1]. The
 * values are concatenated as given, and fewer than two arguments throws IndexOutOfRangeException.
 */
namespace ServerCommunication
{
    /// <summary>
    /// 设置消息已读
    /// </summary>
    public class Content_WB2007:IContentCreater
    {
        #region

        public string CreatContent(params string[] args)
        {
            string strContent = string.Empty;

            strContent = strContent + "<business_param>";
                strContent = strContent + "<SERVICEID>" + args[0] + "</SERVICEID>";
                strContent = strContent + "<MQ_MSG_NUM>" + args[1] + "</MQ_MSG_NUM>";
            strContent = strContent + "</business_param>";

            return strContent;
        }

        #endregion
    }
}
