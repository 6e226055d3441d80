/*
 * Builds a business_param fragment with the first argument as its ID element; any further
 * arguments are ignored.
 */
namespace ServerCommunication
{
    public class Content_WB1005 : IContentCreater
    {
        public string CreatContent(params string[] args)
        {
            string content = string.Empty;

            content += "<business_param>";
            content += "<ID>" + args[0] + "</ID>";
            content += "</business_param>";

            return content;
        }
    }
}
