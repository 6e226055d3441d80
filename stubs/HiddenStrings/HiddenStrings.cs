// 替身：代替混淆器在程序里留下的运行时（隐藏字符串的解码器与初始化调用）。
// 不解码任何字符串：解码器把给它的编号原样以十进制文本返回（290 返回 "290"），初始化调用什么也不做。
// 调用处保持原样。

namespace StringResolver
{
    /// <summary>Launcher 的隐藏字符串解码器替身</summary>
    public static class StringDecoder
    {
        public static string eGImEC3vZe(int id) { return id.ToString(); }
    }
}

namespace aUOWcTSbAeK9OGPD4Z
{
    /// <summary>UCCSKT 的隐藏字符串解码器替身</summary>
    public static class SrknTwok0B0VlQupJ3
    {
        public static string PaWHDWUNwS(int id) { return id.ToString(); }
    }
}

namespace BsaAgW8mJ56Lomr27E
{
    /// <summary>FindPassword 的隐藏字符串解码器替身</summary>
    public static class MDvramgiCnfXUM5rM0
    {
        public static string l2C8auWD9p(int id) { return id.ToString(); }
    }
}

namespace wCDfaBu6No90IqSORO
{
    /// <summary>UCCSKT 的初始化调用替身：什么也不做</summary>
    public static class F8ek8NN9w7pOXlubKg
    {
        public static void hSwVRYaz6mfBm() { }
    }
}

namespace iwjV1bLXhlra9FLsrM
{
    /// <summary>FindPassword 的初始化调用替身：什么也不做</summary>
    public static class SkiTl56GTtSj8sUI9Z
    {
        public static void MZ4k8xEzRtCaY() { }
    }
}
