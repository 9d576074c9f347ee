/*
 * Converts text between Base64, UTF-8, UTF-32, GBK and URL-encoded forms through static methods
 * that each take one string. The "文本" forms hold one byte per character (ISO-8859-1), so
 * dn电脑utf8_文本 gives a text that bm编码Base64 can encode byte for byte. URL encoding writes
 * %XX in capitals; decoding takes either case and '+' for a space.
 */
using System.IO;
using System.Text;
using System.Net;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

namespace mokuai
{
    public class bm1编码
    {
        /// <summary>
        /// Private and static, so one instance would be shared by every caller; nothing in this
        /// class assigns it, so it is null throughout.
        /// </summary>
        private static VsaEngine js引擎;
        /// <summary>
        ///对utf8的文本进行编码BASE64
        /// </summary>
        /// <param name="欲编码字符串">请准备是对"utf8单字节码"编码的文本.使用前先使用.dn电脑utf8_文本()</param>
        /// <returns>将返回BASE64编码后的字符串。</returns>
        public static string bm编码Base64(string 欲编码字符串)
        {
            // 每个字符当作一个字节
            return System.Convert.ToBase64String(Encoding.GetEncoding(28591).GetBytes(欲编码字符串));
        }

        /// <summary>
        /// 对utf8_bme编码BASE64后的文本编码the 解密
        /// </summary>
        /// <param name="欲解码字符串"></param>
        /// <returns></returns>
        public static string jm解码Base64(string 欲解码字符串)
        {
            // 不是合法的Base64时抛出 FormatException
            return Encoding.GetEncoding(28591).GetString(System.Convert.FromBase64String(欲解码字符串));
        }

        /// <summary>
        ///对欲编码字符串进行编码UTF32。电脑一般不会使用。只有ECMA使用。
        /// </summary>
        /// <param name="欲编码字符串"></param>
        /// <returns></returns>
        public static string dn电脑utf32(string 欲编码字符串)
        {
            // 每个码点四个字符（小端）
            return Encoding.GetEncoding(28591).GetString(Encoding.UTF32.GetBytes(欲编码字符串));
        }

        /// <summary>
		/// win视频utf8编排有问题,会把中文分散split。你可以试试这个旧版文本编码utf8.对"汉显示为2个字节","非汉和WAR3中文显示为1个字节"的文本编码utf8.
        /// win7的utf8编码方式,好了会把简中和数字,分离开split开来显示.
		/// （api函数"UnicodeToUtf8()"他是真的把"中文和数字一起分split了"）..当讨论汉显示为2个字节时，只能讨论unicode。非unicode谈不上汉显示为2个字节。
        /// </summary>
        /// <param name="欲编码字符串"></param>
        /// <returns></returns>
        public static string dn电脑utf8_文本_win7中文数字混输在war3有问题_win10又正常了(string 欲编码字符串)
        {
            return dn电脑utf8_文本(欲编码字符串);
        }

		public static string dn电脑utf8_文本(string 欲编码字符串)
		{
			return Encoding.GetEncoding(28591).GetString(Encoding.UTF8.GetBytes(欲编码字符串));
		}

		public static byte[] dn电脑utf8_字节集(string 欲编码字符串)
		{
			return Encoding.UTF8.GetBytes(欲编码字符串);
		}

		public static byte[] dn电脑gbk_字节集(string 欲编码字符串)
		{
			return Encoding.GetEncoding("GBK").GetBytes(欲编码字符串);
		}

		public static string urlUTF8(string 欲编码字符串)
		{
			// 百分号后写大写十六进制；"abc" 原样返回，与 urlGBK 相同
			return WebUtility.UrlEncode(欲编码字符串);
		}

		/// <summary>
        ///若target.war3org是中文法(用gbk编码的url),请使用这个函数。。 法文和英文时，跟.urlUTF8()结果相同
        /// </summary>
        /// <param name="欲编码字符串"></param>
        /// <returns></returns>
        public static string urlGBK(string 欲编码字符串)
        {
            byte[] 字节 = Encoding.GetEncoding("GBK").GetBytes(欲编码字符串);
            return Encoding.ASCII.GetString(WebUtility.UrlEncodeToBytes(字节, 0, 字节.Length));
        }

        public static string jm解码urlUTF8(string 欲解码字符串)
        {
            // 不合法的百分号转义原样保留
            return WebUtility.UrlDecode(欲解码字符串);
        }

		/// <summary>
        ///若target.war3org是中文法(用gbk编码的url),请使用这个函数。法文和英文时，跟.urlUTF8()结果相同
        /// </summary>
        /// <param name="欲解码字符串"></param>
        /// <returns></returns>
        public static string jm解码urlGBK(string 欲解码字符串)
        {
            byte[] 字节 = Encoding.GetEncoding("GBK").GetBytes(欲解码字符串);
            return Encoding.GetEncoding("GBK").GetString(WebUtility.UrlDecodeToBytes(字节, 0, 字节.Length));
        }

		public static string usc2到ansi(string 欲解码字符串)
		{
			// ANSI（GBK）字节，每个字节一个字符
			return Encoding.GetEncoding(28591).GetString(Encoding.GetEncoding("GBK").GetBytes(欲解码字符串));
		}

		private static object zh转换(object 值)
		{
			// Takes and returns object, giving null for every value.
			return null;
		}
	}
}
