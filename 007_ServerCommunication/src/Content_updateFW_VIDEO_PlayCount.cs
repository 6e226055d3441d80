/*
 * Produces the business_param fragment for the play-count update by placing args[0] in ID. At
 * least one argument is required.
 */
namespace ServerCommunication
{
    public class Content_updateFW_VIDEO_PlayCount:IContentCreater
    {

        public string CreatContent(params string[] args)
        {
            string businessContent = string.Empty;
            businessContent += "<business_param>";
            businessContent += "<ID>" + args[0] + "</ID>";
            businessContent += "</business_param>";
            return businessContent;
        }
    }
}
