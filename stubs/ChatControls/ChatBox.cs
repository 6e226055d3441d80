// 替代品（stand-in）：第三方聊天控件库 ControlLibrary.Controls 中被调用的部分——ChatBox（可追加
// 带格式文字与内嵌图片的 RichTextBox，并能取回连同图片在内的内容）、ChatBoxContent、
// ChatBoxContextMenuMode。Mono 的 RichTextBox 不能内嵌 OLE 图片，这里每张图片在文字中占一个
// 占位字符 ImagePlaceholder，图片按出现顺序另行保存；ChatBoxContent.ForeignImageDictionary
// 以占位字符在 Text 中的位置为键。追加的文字像原控件一样以 "\r" 换行（Mono 的 RichTextBox 只认 "\n"）。
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ControlLibrary.Controls
{
    /// <summary>
    /// 右键菜单模式
    /// </summary>
    public enum ChatBoxContextMenuMode
    {
        None,
        ForInput,
        ForOutput
    }

    /// <summary>
    /// 聊天内容：文字及其中各位置上的图片
    /// </summary>
    public class ChatBoxContent
    {
        public ChatBoxContent()
        {
            Text = string.Empty;
            ForeignImageDictionary = new Dictionary<uint, Image>();
        }

        /// <summary>
        /// 文字，图片处为占位字符
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// 位置（在Text中的下标）→图片
        /// </summary>
        public Dictionary<uint, Image> ForeignImageDictionary { get; set; }
    }

    /// <summary>
    /// 聊天框
    /// </summary>
    public class ChatBox : RichTextBox
    {
        /// <summary>
        /// 图片在文字中的占位字符
        /// </summary>
        public const char ImagePlaceholder = '\uFFFC';

        private readonly List<Image> images = new List<Image>();
        private ChatBoxContextMenuMode contextMenuMode = ChatBoxContextMenuMode.None;

        /// <summary>
        /// 双击图片时是否弹出显示
        /// </summary>
        public bool PopoutImageWhenDoubleClick { get; set; }

        /// <summary>
        /// 右键菜单模式：输入框可剪切粘贴，输出框可复制清屏
        /// </summary>
        public ChatBoxContextMenuMode ContextMenuMode
        {
            get { return contextMenuMode; }
            set
            {
                contextMenuMode = value;
                ContextMenuStrip menu = null;
                if (value == ChatBoxContextMenuMode.ForInput)
                {
                    menu = new ContextMenuStrip();
                    menu.Items.Add("剪切", null, delegate { Cut(); });
                    menu.Items.Add("复制", null, delegate { Copy(); });
                    menu.Items.Add("粘贴", null, delegate { Paste(); });
                }
                else if (value == ChatBoxContextMenuMode.ForOutput)
                {
                    menu = new ContextMenuStrip();
                    menu.Items.Add("复制", null, delegate { Copy(); });
                    menu.Items.Add("全选", null, delegate { SelectAll(); });
                    menu.Items.Add("清屏", null, delegate { Clear(); });
                }
                this.ContextMenuStrip = menu;
            }
        }

        /// <summary>
        /// 在末尾追加指定字体、颜色的文字
        /// </summary>
        public void AppendRichText(string text, Font font, Color color)
        {
            this.Select(this.TextLength, 0);
            this.SelectionFont = font;
            this.SelectionColor = color;
            this.SelectedText = text.Replace("\r\n", "\n").Replace('\r', '\n');
        }

        /// <summary>
        /// 在末尾追加聊天内容（文字及其图片）
        /// </summary>
        public void AppendChatBoxContent(ChatBoxContent content)
        {
            if (content == null) return;
            int start = this.TextLength;
            string text = content.Text ?? string.Empty;
            int pos = 0;
            foreach (KeyValuePair<uint, Image> item in Sorted(content.ForeignImageDictionary))
            {
                int at = (int)Math.Min(item.Key, (uint)text.Length);
                if (at >= pos)
                    AppendPlain(text.Substring(pos, at - pos));
                pos = Math.Max(pos, at);
                if (pos < text.Length && text[pos] == ImagePlaceholder)
                    pos++;
                InsertImage(item.Value, this.TextLength);
            }
            AppendPlain(text.Substring(pos).Replace(ImagePlaceholder.ToString(), ""));
            this.Select(this.TextLength, 0);
        }

        /// <summary>
        /// 在光标处插入图片
        /// </summary>
        public void InsertImage(Image img)
        {
            InsertImage(img, this.SelectionStart);
        }

        /// <summary>
        /// 在指定位置插入图片
        /// </summary>
        public void InsertImage(Image img, int pos)
        {
            if (img == null) return;
            pos = Math.Max(0, Math.Min(pos, this.TextLength));
            images.Insert(CountPlaceholders(this.Text, pos), img);
            bool ro = this.ReadOnly;
            this.ReadOnly = false;
            this.Select(pos, 0);
            this.SelectedText = ImagePlaceholder.ToString();
            this.ReadOnly = ro;
        }

        /// <summary>
        /// 取得当前内容（文字及其图片）
        /// </summary>
        public ChatBoxContent GetContent()
        {
            ChatBoxContent content = new ChatBoxContent();
            string text = this.Text;
            content.Text = text;
            int k = 0;
            for (int i = 0; i < text.Length && k < images.Count; i++)
            {
                if (text[i] == ImagePlaceholder)
                    content.ForeignImageDictionary[(uint)i] = images[k++];
            }
            return content;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            int n = CountPlaceholders(this.Text, this.TextLength);
            if (n < images.Count)
                images.RemoveRange(n, images.Count - n);
            base.OnTextChanged(e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (!PopoutImageWhenDoubleClick) return;
            int pos = this.SelectionStart;
            string text = this.Text;
            if (pos < text.Length && text[pos] == ImagePlaceholder)
            {
                int k = CountPlaceholders(text, pos);
                if (k < images.Count)
                {
                    Form f = new Form();
                    f.Text = "图片";
                    PictureBox box = new PictureBox();
                    box.Dock = DockStyle.Fill;
                    box.SizeMode = PictureBoxSizeMode.Zoom;
                    box.Image = images[k];
                    f.Controls.Add(box);
                    f.Show();
                }
            }
        }

        private void AppendPlain(string text)
        {
            if (text.Length == 0) return;
            bool ro = this.ReadOnly;
            this.ReadOnly = false;
            this.Select(this.TextLength, 0);
            this.SelectedText = text.Replace("\r\n", "\n").Replace('\r', '\n');
            this.ReadOnly = ro;
        }

        private static int CountPlaceholders(string text, int end)
        {
            int n = 0;
            for (int i = 0; i < end && i < text.Length; i++)
                if (text[i] == ImagePlaceholder) n++;
            return n;
        }

        private static List<KeyValuePair<uint, Image>> Sorted(Dictionary<uint, Image> dic)
        {
            List<KeyValuePair<uint, Image>> list = new List<KeyValuePair<uint, Image>>();
            if (dic != null) list.AddRange(dic);
            list.Sort(delegate(KeyValuePair<uint, Image> a, KeyValuePair<uint, Image> b) { return a.Key.CompareTo(b.Key); });
            return list;
        }
    }
}
