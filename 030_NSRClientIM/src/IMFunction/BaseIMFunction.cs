/*
 * Converts between the chat-box model, ChatBoxContent, with text and live Image objects keyed by
 * position, and the transport model, ChatContent, with text and base64 image data keyed by
 * position. NSRIMFunction inherits both directions to encode outgoing and decode incoming
 * messages.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using ControlLibrary.Controls;
using IMModule;

namespace IMFunction
{
    /// <summary>
    /// 即时通信基础功能：聊天内容与聊天框内容的互相转换
    /// </summary>
    public class BaseIMFunction
    {
        /// <summary>
        /// 聊天内容（图片为base64）转为聊天框内容（图片为Image）
        /// </summary>
        /// <param name="content">聊天内容</param>
        /// <returns>聊天框内容</returns>
        public ChatBoxContent ConvertChatConentToChatBoxContent(ChatContent content)
        {
            ChatBoxContent box = new ChatBoxContent();
            // A null text becomes an empty string, so the box text is never null.
            box.Text = content.chatstr ?? string.Empty;
            foreach (KeyValuePair<int, string> item in content.pic)
            {
                // Empty image entries are skipped rather than decoded.
                if (string.IsNullOrEmpty(item.Value))
                    continue;
                using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(item.Value)))
                    box.ForeignImageDictionary[(uint)item.Key] = new Bitmap(Image.FromStream(ms));
            }
            return box;
        }

        /// <summary>
        /// 聊天框内容转为聊天内容（图片存为PNG的base64）
        /// </summary>
        protected ChatContent ConvertChatBoxContentToChatContent(ChatBoxContent box)
        {
            ChatContent content = new ChatContent();
            content.chatstr = box.Text ?? string.Empty;
            foreach (KeyValuePair<uint, Image> item in box.ForeignImageDictionary)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    // Every image is re-encoded as PNG whatever its source format, so the receiver
                    // can always decode it the same way.
                    new Bitmap(item.Value).Save(ms, ImageFormat.Png);
                    content.pic[(int)item.Key] = Convert.ToBase64String(ms.ToArray());
                }
            }
            return content;
        }
    }
}
