using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using mokuai32;
using Xunit;

// wy32网页 fetches through WinINet, under Mono the stand-in's libcurl part, from pages
// this test serves on 127.0.0.1.
public class WebTests
{
    // Answers every request with the same body and keeps each request's line and headers.
    sealed class 网站 : IDisposable
    {
        readonly TcpListener 监听 = new TcpListener(IPAddress.Loopback, 0);
        public readonly List<string> 请求 = new List<string>();
        public string 网址 => "http://127.0.0.1:" + ((IPEndPoint)监听.LocalEndpoint).Port + "/page?a=1";

        public 网站(byte[] 正文)
        {
            监听.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                        using (var 客户 = 监听.AcceptTcpClient())
                        {
                            var 流 = 客户.GetStream();
                            var 读 = new StreamReader(流, Encoding.ASCII);
                            string 行, 头 = "";
                            while (!string.IsNullOrEmpty(行 = 读.ReadLine())) 头 += 行 + "\n";
                            lock (请求) 请求.Add(头);
                            byte[] 回 = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + 正文.Length + "\r\nConnection: close\r\n\r\n");
                            流.Write(回, 0, 回.Length);
                            流.Write(正文, 0, 正文.Length);
                        }
                }
                catch (Exception) { } // the listener was stopped
            }) { IsBackground = true }.Start();
        }

        public void Dispose() => 监听.Stop();
    }

    const string 中文页 = "<html>中文网页：你好</html>";

    [Fact]
    public void 按编码读回网页()
    {
        using (var gbk = new 网站(Encoding.GetEncoding(936).GetBytes(中文页)))
        using (var utf8 = new 网站(Encoding.UTF8.GetBytes(中文页)))
        {
            Assert.Equal(中文页, wy32网页.fw访问(gbk.网址, 0));
            Assert.Equal(中文页, wy32网页.fwdx访问对象(utf8.网址, 1));
            Assert.StartsWith("GET /page?a=1 HTTP/1.1\n", utf8.请求[0]);
        }
    }

    [Fact]
    public void 请求头每个名字一个值()
    {
        using (var 站 = new 网站(Encoding.UTF8.GetBytes(中文页)))
        {
            var 网页 = new wy32网页();
            网页.AddHeader("X-Test", "1");
            网页.AddHeader("X-Test", "2");
            Assert.Equal(中文页, 网页.qwy取网页(站.网址, 1));
            Assert.Contains("\nX-Test: 2\n", 站.请求[0]);
            Assert.DoesNotContain("X-Test: 1", 站.请求[0]);
        }
    }

    [Fact]
    public void 源码没中文再取一次()
    {
        using (var 中文 = new 网站(Encoding.UTF8.GetBytes(中文页)))
        using (var 英文 = new 网站(Encoding.UTF8.GetBytes("<html>hello</html>")))
        {
            Assert.Equal(中文页, wy32网页.fw2访问2次_源码没中文再取一次(中文.网址, 1));
            Assert.Equal("<html>hello</html>", wy32网页.fw2访问2次_源码没中文再取一次(英文.网址, 1));
            Assert.Single(中文.请求);
            Assert.Equal(2, 英文.请求.Count);
        }
    }

    [Fact]
    public void https地址先做TLS握手()
    {
        var 监听 = new TcpListener(IPAddress.Loopback, 0);
        监听.Start();
        byte[] 首字节 = new byte[6];
        var 服务 = new Thread(() => { using (var 客户 = 监听.AcceptTcpClient()) 客户.GetStream().Read(首字节, 0, 6); });
        服务.Start();
        // 握手没完成，取不到网页
        Assert.Null(wy32网页.fw访问("https://127.0.0.1:" + ((IPEndPoint)监听.LocalEndpoint).Port + "/", 1));
        服务.Join();
        监听.Stop();
        // 0x16 为 TLS 握手记录，其中第一条 0x01 为 ClientHello
        Assert.Equal(new byte[] { 0x16, 0x01 }, new[] { 首字节[0], 首字节[5] });
    }

    [Fact]
    public void 无人监听返回null()
    {
        string 网址;
        using (var 站 = new 网站(new byte[0])) 网址 = 站.网址;
        Assert.Null(wy32网页.fw访问(网址, 1));
        Assert.Null(wy32网页.fw2访问2次_源码没中文再取一次(网址, 1));
    }
}
