/*
 * Makes a random code and a PNG image of it. CreateCheckCodeImage first calls CreateCode to store
 * a new code in _CheckCode, then draws light lines and dark characters on a white bitmap. The
 * caller reads CheckCode after generating the image to compare it with what the user typed.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace CommonMethod
{
    /// <summary>
    /// 图片验证码
    /// </summary>
    public class ValidCode
    {
        #region 枚举
        /// <summary>
        /// 验证码字符类型
        /// </summary>
        public enum CodeType
        {
            /// <summary>
            /// 数字与字母混合
            /// </summary>
            CharMix
        }
        #endregion

        #region 变量
        // 去掉了容易看错的0、O、1、I
        private const string MixChars = "23456789ABCDEFGHJKLMNPQRSTUVWXYZ";
        /// <summary>
        /// A single static generator serves every instance, for both the characters and the drawing
        /// noise.
        /// </summary>
        private static readonly Random _Random = new Random();
        private readonly int _Length;
        private string _CheckCode = string.Empty;
        #endregion

        #region 构造函数
        /// <param name="length">验证码长度</param>
        /// <param name="type">字符类型（只有CharMix一种）</param>
        public ValidCode(int length, CodeType type)
        {
            _Length = length;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 最近一次生成的验证码
        /// </summary>
        public string CheckCode
        {
            get { return _CheckCode; }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 生成新的验证码及其图片
        /// </summary>
        /// <returns>PNG图片流</returns>
        public Stream CreateCheckCodeImage()
        {
            _CheckCode = CreateCode();
            // Each character takes 16 pixels, plus 10 for the margins. For a length of 4: width =
            // 74, and the last character is drawn at x = 5 + 3*16 = 53.
            int width = _Length * 16 + 10;
            int height = 26;
            MemoryStream stream = new MemoryStream();
            using (Bitmap image = new Bitmap(width, height))
            using (Graphics g = Graphics.FromImage(image))
            using (Font font = new Font(FontFamily.GenericSansSerif, 13, FontStyle.Bold))
            {
                g.Clear(Color.White);
                // 干扰线
                for (int i = 0; i < 6; i++)
                {
                    // Line colour channels are 150 to 219, which is light. Character channels
                    // below are 0 to 119, which is dark, so the lines stay behind the text in
                    // contrast.
                    using (Pen pen = new Pen(Color.FromArgb(_Random.Next(150, 220), _Random.Next(150, 220), _Random.Next(150, 220))))
                        g.DrawLine(pen, _Random.Next(width), _Random.Next(height), _Random.Next(width), _Random.Next(height));
                }
                for (int i = 0; i < _CheckCode.Length; i++)
                {
                    using (Brush brush = new SolidBrush(Color.FromArgb(_Random.Next(0, 120), _Random.Next(0, 120), _Random.Next(0, 120))))
                        g.DrawString(_CheckCode[i].ToString(), font, brush, 5 + i * 16, _Random.Next(0, 4));
                }
                // The bitmap is saved before the using blocks dispose it. The returned stream is
                // not disposed here; the caller owns it.
                image.Save(stream, ImageFormat.Png);
            }
            // The stream is rewound so that a reader starts at the beginning of the PNG data.
            stream.Position = 0;
            return stream;
        }

        /// <summary>
        /// Each character is drawn from MixChars with Next(MixChars.Length), which gives an index
        /// from 0 to 31. A length of 0 gives an empty code.
        /// </summary>
        private string CreateCode()
        {
            StringBuilder code = new StringBuilder(_Length);
            for (int i = 0; i < _Length; i++)
                code.Append(MixChars[_Random.Next(MixChars.Length)]);
            return code.ToString();
        }
        #endregion
    }
}
