/*
 * Builds a business_param fragment with the first argument as TAXPAYER_ID; an empty args array
 * throws IndexOutOfRangeException.
 */
namespace ServerCommunication
{
    public class Content_selectUserZjCount : IContentCreater
    {
        public string CreatContent(params string[] args)
        {
            string content = string.Empty;

            content += "<business_param>";
            content += "<TAXPAYER_ID>" + args[0] + "</TAXPAYER_ID>";
            content += "</business_param>";

            return content;
        }
    }
}
