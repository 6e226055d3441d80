using System.Collections.Generic;

namespace IMModule
{
    /// <summary>
    /// 聊天内容：文字及图片（位置→图片的base64数据）
    /// </summary>
    public class ChatContent
    {
        /// <summary>
        /// 文字
        /// </summary>
        public string chatstr = string.Empty;

        /// <summary>
        /// 图片：在文字中的位置→PNG图片的base64数据
        /// </summary>
        public Dictionary<int, string> pic = new Dictionary<int, string>();
    }
}
