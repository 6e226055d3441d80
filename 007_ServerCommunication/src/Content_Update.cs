/*
 * Builds the business_param XML fragment for an update request from three positional arguments,
 * each passed through SecurityElement.Escape so that characters such as < and & become entities.
 */
using System.Security;

namespace ServerCommunication
{
    public class Content_Update : IContentCreater
    {
        public string CreatContent(params string[] args)
        {
            string strContent = string.Empty;
            strContent += "<business_param>";
            // args needs at least three items; a shorter array throws IndexOutOfRangeException
            // before anything is returned.
            strContent += "<SOFTID>" + SecurityElement.Escape(args[0]) + "</SOFTID>";
            strContent += "<LOCAL_VERSION>" + SecurityElement.Escape(args[1]) + "</LOCAL_VERSION>";
            strContent += "<STATE>" + SecurityElement.Escape(args[2]) + "</STATE>";
            
            strContent += "</business_param>";
            return strContent;
        }
    }

}
