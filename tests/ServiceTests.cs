/*
 * Starts a local WebService1 over a temp folder. The folder holds testdb.sqlite with a 客户 table
 * created here directly. fwq1服务器 is then driven against it: initialising, inserting, editing,
 * reading rows and fetching a whole table as XML. The second test expects initialisation to report
 * no connection once the service is stopped.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.ServiceModel;
using mokuai;
using Xunit;

// fwq1服务器 的客户端地址来自 mokuai.Tests.dll.config：http://127.0.0.1:8731/WebService1.asmx
public class ServiceTests
{
    [Fact]
    public void 初始化后增改查都经服务落到它的库里()
    {
        var 目录 = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(目录);
        using (var 连接 = new SQLiteConnection("data source=" + Path.Combine(目录, "testdb.sqlite")))
        {
            连接.Open();
            new SQLiteCommand("CREATE TABLE 客户 (id INTEGER PRIMARY KEY AUTOINCREMENT, 姓名 TEXT, 城市 TEXT)", 连接).ExecuteNonQuery();
        }
        // Serves the databases in 目录, listening where the client config points.
        var 服务 = WebService1.fw服务.qd启动("http://127.0.0.1:8731/", 目录);
        try
        {
            fwq1服务器.csh初始化("testdb", "用户甲");
            Assert.True(fwq1服务器.sfljcg是否连接成功);

            int 甲 = fwq1服务器.tjsj添加数据_返回id("客户", new[] { "姓名", "城市" }, new[] { "张三", "北京" });
            // AUTOINCREMENT keys run on, so the second id is the first plus one; the quote in the
            // city must be stored intact.
            int 乙 = fwq1服务器.tjsj添加数据_返回id("客户", new[] { "姓名", "城市" }, new[] { "李四", "上'海" });
            Assert.Equal(甲 + 1, 乙);
            Assert.Equal(1, fwq1服务器.bjsj编辑数据_返回影响行数("客户", "姓名", "李四", new[] { "城市" }, new[] { "广州" }));
            Assert.Equal(new[] { "李四", "广州" }, fwq1服务器.qdlsh取多列首行数据_文本("客户", "id", 乙.ToString(), new[] { "姓名", "城市" }));

            // 没有符合的行：改 0 行，取得 null
            Assert.Equal(0, fwq1服务器.bjsj编辑数据_返回影响行数("客户", "姓名", "王五", new[] { "城市" }, new[] { "天津" }));
            Assert.Null(fwq1服务器.qdlsh取多列首行数据_文本("客户", "姓名", "王五", new[] { "城市" }));
            // 服务报错（没有的列）到调用者这里成异常，之后的调用照常
            Assert.ThrowsAny<FaultException>(() => fwq1服务器.tjsj添加数据_返回id("客户", new[] { "电话" }, new[] { "1" }));

            fwq1服务器.tjsj添加数据_返回id("客户", new[] { "姓名", "城市" }, new[] { "赵六", "深圳" });
            fwq1服务器.bm表名 = "客户";
            fwq1服务器.qsj取数据();
            var 表 = new DataTable();
            // After qsj取数据, zfc字符串 holds the 客户 table as XML, which ReadXml loads back.
            表.ReadXml(new StringReader(fwq1服务器.zfc字符串));
            Assert.Equal(3, 表.Rows.Count);
            Assert.Equal(new object[] { (long)甲, "张三", "北京" }, 表.Rows[0].ItemArray);
            Assert.Equal("广州", 表.Rows[1]["城市"]);
            Assert.Equal("赵六", 表.Rows[2]["姓名"]);
        }
        finally
        {
            服务.Stop();
            // Statics are reset so the other test starts from known values.
            fwq1服务器.sfljcg是否连接成功 = false;
            fwq1服务器.bm表名 = null;
            Directory.Delete(目录, true);
        }
    }

    [Fact]
    public void 地址上无人应答时连接不成功()
    {
        // 本类另一测试用完即停了替身服务，此时该地址上无人监听
        fwq1服务器.sfljcg是否连接成功 = true;
        fwq1服务器.csh初始化("testdb", "用户甲");
        Assert.False(fwq1服务器.sfljcg是否连接成功);
    }
}
