/*
 * Declares the WinINet entry points and constants needed to open an internet session, connect to
 * an HTTP server, build and send a request, and read the response, plus static entry points that
 * take a URL and an encoding choice. The WinINet call order is InternetOpen, InternetConnect,
 * HttpOpenRequest, optionally HttpAddRequestHeaders, then HttpSendRequest, then InternetReadFile
 * until no bytes arrive, and finally InternetCloseHandle on every handle. An instance holds a
 * header dictionary alongside AddHeader and sends it with each request of qwy取网页, which adds
 * INTERNET_FLAG_SECURE for an https address; the static entry points fetch through a new
 * instance. The text is decoded as GBK or UTF-8, and a failed call gives null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Microsoft.JScript;
using System.Collections.Concurrent;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace mokuai32
{
    public class wy32网页
    {
        /// <summary>
        /// Access types for InternetOpen: PRECONFIG takes proxy settings from the system
        /// configuration, DIRECT bypasses proxies, and PROXY uses the strProxy argument.
        /// </summary>
        public const UInt32 INTERNET_OPEN_TYPE_PRECONFIG = 0;
        public const UInt32 INTERNET_OPEN_TYPE_DIRECT = 1;
        public const UInt32 INTERNET_OPEN_TYPE_GATEWAY = 2;
        public const UInt32 INTERNET_OPEN_TYPE_PROXY = 3;

        /// <summary>
        /// Service value passed to InternetConnect to get an HTTP connection handle.
        /// </summary>
        public const UInt32 INTERNET_SERVICE_HTTP = 3;

        /// <summary>
        /// These flags combine with OR into HttpOpenRequest's dwflags, e.g. all three give
        /// 0x84400000; the top bit is set, which is why they are UInt32 and not int.
        /// </summary>
        public const UInt32 INTERNET_FLAG_KEEP_CONNECTION = 0x00400000; // use keep-alive semantics
        public const UInt32 INTERNET_FLAG_NO_CACHE_WRITE = 0x04000000; // don't write this item to the cache
        public const UInt32 INTERNET_FLAG_RELOAD = 0x80000000; // retrieve the original item
        public const UInt32 INTERNET_FLAG_SECURE = 0x00800000; // use SSL/TLS, for https addresses

        /// <summary>
        /// Modifiers for HttpAddRequestHeaders: ADD_IF_NEW adds only when the header is absent, ADD
        /// appends, and REPLACE overwrites an existing header; ADD|REPLACE is 0xA0000000.
        /// </summary>
        public const UInt32 HTTP_ADDREQ_FLAG_ADD_IF_NEW = 0x10000000;
        public const UInt32 HTTP_ADDREQ_FLAG_ADD = 0x20000000;
        public const UInt32 HTTP_ADDREQ_FLAG_REPLACE = 0x80000000;

        public const string HTTP_VERSION = "HTTP/1.1";

        /// <summary>
        /// Holds one value per header name; the Dictionary indexer overwrites a repeated name,
        /// while Add throws on it.
        /// </summary>
        Dictionary<string, string> m_headers = new Dictionary<string, string>();

        [DllImport("without.dll")]
        private static extern IntPtr fwdx_u(IntPtr 输出字节集, int 输出字节集长度, int 是否仅检查逗号);
        /// <summary>
        /// Read right after a WinINet call returns IntPtr.Zero or false to learn why it failed.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern UInt32 GetLastError();

        [DllImport("wininet.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr InternetOpen(string strAppName,
                                               UInt64 ulAccessType,
                                               string strProxy,
                                               string strProxyBypass,
                                               UInt64 ulFlags);

        [DllImport("wininet.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr InternetOpen(string strAppName,
                                               UInt32 ulAccessType,
                                               string strProxy,
                                               string strProxyBypass,
                                               UInt32 ulFlags);

        /// <summary>
        /// Opens a connection handle to one server under a session handle from InternetOpen; with
        /// INTERNET_SERVICE_HTTP nothing goes on the network until a request is sent.
        /// </summary>
        [DllImport("wininet.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr InternetConnect(IntPtr ulSession,
                                                  string strServer,
                                                  UInt32 ulPort,
                                                  string strUser,
                                                  string strPassword,
                                                  UInt32 ulService,
                                                  UInt32 ulFlags,
                                                  UInt32 ulContext);
        /// <summary>
        /// The connection kind comes back as bits in ulFlags, and ulReserved must be 0.
        /// </summary>
        [DllImport("wininet.dll", CharSet = CharSet.Auto)]
        public static extern bool InternetGetConnectedState(ref UInt32 ulFlags, UInt32 ulReserved);

        /// <summary>
        /// Closes handles from InternetOpen, InternetConnect or HttpOpenRequest; close the request
        /// before its connection and the connection before its session.
        /// </summary>
        [DllImport("wininet.dll", CharSet = CharSet.Auto)]
        public static extern bool InternetCloseHandle(IntPtr ulSession);

        /// <summary>
        /// Several headers in one string are separated by CR LF, and headersLen as uint.MaxValue
        /// lets WinINet measure the string itself.
        /// </summary>
        [DllImport("wininet.dll", CharSet = CharSet.Auto)]
        public static extern bool HttpAddRequestHeaders(
                    IntPtr hRequest,
                    string szHeasers,
                    UInt32 headersLen,
                    UInt32 modifiers
        );

        /// <summary>
        /// szURI is the path part of the URL, and flags such as INTERNET_FLAG_RELOAD are ORed into
        /// dwflags.
        /// </summary>
        [DllImport("wininet.dll", CharSet = CharSet.Auto)]
public static extern IntPtr HttpOpenRequest(
            IntPtr hConnect,
            string szVerb,
            string szURI,
            string szHttpVersion,
            string szReferer,
            StringBuilder accetpType,
            UInt32 dwflags,
            Int32 dwcontext
);

        [DllImport("wininet.dll", CharSet = CharSet.Auto)]
        public static extern Boolean HttpSendRequest(IntPtr hRequest, string szHeaders, Int64 headersLen, Int64 options, Int64 optionsLen);

        /// <summary>
        /// Sends the request and waits for the response headers; for a plain GET, the headers and
        /// body can be null with zero lengths.
        /// </summary>
        [DllImport("wininet.dll", CharSet = CharSet.Auto)]
        public static extern Boolean HttpSendRequest(IntPtr hRequest, string szHeaders, int headersLen, int options, int optionsLen);
        
        /// <summary>
        /// Copies up to size bytes of the body into pByte and reports the count in revSize; the
        /// body is complete when the call succeeds with revSize 0, so callers loop until then.
        /// </summary>
        [DllImport("wininet.dll", CharSet = CharSet.Auto)]
        public static extern bool InternetReadFile(IntPtr hRequest, byte[] pByte, int size, out int revSize);
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddHeader(string header, string value)
        {
            m_headers[header] = value;
        }

        /// <summary>
        /// 取网页：GET 网址，带上本对象的请求头，按 GBK(0) 或 UTF-8(1) 解码；失败返回 null
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string qwy取网页(string 网址, int 编码0GBK_1UTF8)
        {
            Uri 地址 = new Uri(网址);
            IntPtr 会话 = InternetOpen("Mozilla/5.0", INTERNET_OPEN_TYPE_PRECONFIG, null, null, 0);
            IntPtr 连接 = InternetConnect(会话, 地址.Host, (UInt32)地址.Port, null, null, INTERNET_SERVICE_HTTP, 0, 0);
            IntPtr 请求 = HttpOpenRequest(连接, "GET", 地址.PathAndQuery, HTTP_VERSION, null, null, INTERNET_FLAG_RELOAD | INTERNET_FLAG_NO_CACHE_WRITE | INTERNET_FLAG_KEEP_CONNECTION | (地址.Scheme == Uri.UriSchemeHttps ? INTERNET_FLAG_SECURE : 0), 0);
            foreach (KeyValuePair<string, string> 头 in m_headers)
            {
                HttpAddRequestHeaders(请求, 头.Key + ": " + 头.Value + "\r\n", UInt32.MaxValue, HTTP_ADDREQ_FLAG_ADD | HTTP_ADDREQ_FLAG_REPLACE);
            }
            string 文本 = null;
            if (HttpSendRequest(请求, null, 0, 0, 0))
            {
                MemoryStream 内容 = new MemoryStream();
                byte[] 缓冲 = new byte[4096];
                int 读到;
                // 读到 0 字节时正文已读完
                while (InternetReadFile(请求, 缓冲, 缓冲.Length, out 读到) && 读到 > 0)
                {
                    内容.Write(缓冲, 0, 读到);
                }
                文本 = (编码0GBK_1UTF8 == 0 ? Encoding.GetEncoding(936) : Encoding.UTF8).GetString(内容.ToArray());
            }
            InternetCloseHandle(请求);
            InternetCloseHandle(连接);
            InternetCloseHandle(会话);
            return 文本;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string fwdx访问对象(string 网址, int 编码0GBK_1UTF8)
        {
            return new wy32网页().qwy取网页(网址, 编码0GBK_1UTF8);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string fw2访问2次_源码没中文再取一次(string url, int 编码G0U1)
        {
            string 源码 = fw访问(url, 编码G0U1);
            // 取失败(null)也算没中文
            if (源码 == null || !Regex.IsMatch(源码, "[\u4e00-\u9fa5]"))
            {
                源码 = fw访问(url, 编码G0U1);
            }
            return 源码;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string fw访问(string url, int 编码G0U1)
        {
            return fwdx访问对象(url, 编码G0U1);
        }
        
    }
}
