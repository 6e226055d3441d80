/*
 * Builds a business_param fragment holding one NAME element, so args ("a.txt") yields
 * <business_param><NAME>a.txt</NAME></business_param>; extra arguments are ignored.
 */
namespace ServerCommunication
{
    public class Content_GetFile:IContentCreater
    {
        public string CreatContent(params string[] args)
        {
            string strContent = string.Empty;

            strContent = strContent + "<business_param>";
                strContent = strContent + "<NAME>" + args[0] + "</NAME>";
            strContent = strContent + "</business_param>";

            return strContent;
        }
    }
}
