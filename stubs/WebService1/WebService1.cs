/*
 * Stand-in for the remote database web service (WebService1.asmx) that src/fwq1服务器.cs calls through
 * ServiceReference1.WebService1SoapClient. The real server can't be had here. It answers the SOAP 1.1
 * operations of the contract WebService1Soap (csh, tjsj, bjsj, qdlsh, qsj) over HTTP with
 * HttpListener, and does the work on a SQLite file of its own for each database name
 * (目录/<database name, URI-escaped>.sqlite). The user name comes with every call; the stand-in has
 * no accounts and does not check it. Values go to SQLite as parameters; table and column names are
 * spliced. It makes no tables: they are made in the file beforehand, as on the real server. A
 * failing operation answers a soap:Fault with its message.
 * Run: mono WebService1.exe [前缀, default http://127.0.0.1:8731/] [目录, default .]
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Xml.Linq;

namespace WebService1
{
    public static class fw服务
    {
        static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/", t = "http://tempuri.org/",
            数组 = "http://schemas.microsoft.com/2003/10/Serialization/Arrays";

        static void Main(string[] 参数)
        {
            qd启动(参数.Length > 0 ? 参数[0] : "http://127.0.0.1:8731/", 参数.Length > 1 ? 参数[1] : ".");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// 在 前缀 上开始应答，数据库文件放在 目录 里；Stop() 返回的监听器即停止
        /// </summary>
        public static HttpListener qd启动(string 前缀, string 目录)
        {
            var 监听器 = new HttpListener();
            监听器.Prefixes.Add(前缀);
            监听器.Start();
            new Thread(() =>
            {
                while (监听器.IsListening)
                    try { yd应答(监听器.GetContext(), 目录); } catch (Exception) { }
            }) { IsBackground = true }.Start();
            return 监听器;
        }

        static void yd应答(HttpListenerContext 上下文, string 目录)
        {
            XElement 应答体;
            try
            {
                var 操作 = XDocument.Load(上下文.Request.InputStream).Descendants(soap + "Body").Single().Elements().First();
                Func<string, string> 取 = 名 => (string)操作.Element(t + 名);
                Func<string, string[]> 取组 = 名 => 操作.Element(t + 名).Elements().Select(i => i.Value).ToArray();
                using (var 连接 = new SQLiteConnection("data source=" + Path.Combine(目录, Uri.EscapeDataString(取("数据库名")) + ".sqlite")))
                {
                    连接.Open();
                    object 结果 = null;
                    switch (操作.Name.LocalName)
                    {
                        case "tjsj":
                            var 列 = 取组("列标题_数组");
                            结果 = Convert.ToInt32(ml命令(连接, "INSERT INTO " + 取("表名") + " (" + string.Join(",", 列) + ") VALUES (" + string.Join(",", 列.Select((_, i) => "@p" + i)) + ");SELECT last_insert_rowid();", 取组("待添加数据_数组")).ExecuteScalar());
                            break;
                        case "bjsj":
                            var 更新列 = 取组("待更新列标题_数组");
                            结果 = ml命令(连接, "UPDATE " + 取("表名") + " SET " + string.Join(",", 更新列.Select((l, i) => l + "=@p" + i)) + " WHERE " + 取("筛选列标题") + "=@p" + 更新列.Length, 取组("待更新数据_数组").Concat(new[] { 取("被筛选文本") }).ToArray()).ExecuteNonQuery();
                            break;
                        case "qdlsh":
                            using (var 读 = ml命令(连接, "SELECT " + string.Join(",", 取组("被取列标题_数组")) + " FROM " + 取("表名") + " WHERE " + 取("筛选列标题") + "=@p0 LIMIT 1", 取("筛选文本")).ExecuteReader())
                                if (读.Read()) 结果 = Enumerable.Range(0, 读.FieldCount).Select(i => Convert.ToString(读.GetValue(i))).ToArray();
                            break;
                        case "qsj":
                            var 表 = new DataTable(取("表名"));
                            new SQLiteDataAdapter(ml命令(连接, "SELECT * FROM " + 取("表名"))).Fill(表);
                            var 文本 = new StringWriter();
                            表.WriteXml(文本, XmlWriteMode.WriteSchema);
                            结果 = 文本.ToString();
                            break;
                    }
                    应答体 = new XElement(t + (操作.Name.LocalName + "Response"), 结果 == null ? null : new XElement(t + (操作.Name.LocalName + "Result"),
                        结果 is string[] 组 ? 组.Select(i => new XElement(数组 + "string", i)) : 结果));
                }
            }
            catch (Exception 异常)
            {
                上下文.Response.StatusCode = 500;
                应答体 = new XElement(soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", 异常.Message));
            }
            上下文.Response.ContentType = "text/xml; charset=utf-8";
            using (var 写 = 上下文.Response.OutputStream)
                new XDocument(new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap), new XElement(soap + "Body", 应答体))).Save(写);
        }

        static SQLiteCommand ml命令(SQLiteConnection 连接, string sql, params string[] 值)
        {
            var 命令 = new SQLiteCommand(sql, 连接);
            for (int i = 0; i < 值.Length; i++) 命令.Parameters.AddWithValue("@p" + i, 值[i]);
            return 命令;
        }
    }
}
