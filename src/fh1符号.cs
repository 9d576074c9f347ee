/*
 * Supplies fixed text symbols as static read-only properties that return the same literal on every
 * read.
 */
namespace mokuai
{
    /// <summary>
    /// Both triangle properties return the same character, and the square property begins with CRLF
    /// so the square starts a new line.
    /// </summary>
    public class fh1符号
    {
        /// <summary>
        /// 换行符
        /// </summary>
        public static string hhf换行符 { get { return "\r\n"; } }
        /// <summary>
        /// 特殊字符--TAB符
        /// </summary>
        public static string tabfTAB符 { get { return "	"; } }

        /// <summary>
        /// 小三角形1
        /// </summary>
        public static string sjx1三角形_文件夹 { get { return "▼"; } }
        /// <summary>
        /// 小三角形2
        /// </summary>
        public static string sjx2三角形_文件夹_稍微大了点 { get { return "▼"; } }
        /// <summary>
        /// 小正方形1
        /// </summary>
        public static string zfx1正方形 { get { return "\r\n■  "; } }

    }
}
