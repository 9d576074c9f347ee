/*
 * Drives the static helpers of sjksql1数据库 and fs1反射 against a SQLite file in a temp folder. The
 * cases cover inserts that return keys, column reads with text filters, multi-row updates, raw
 * SQL, long-lived versus per-call connections, a read-only mode, recursive child ids and
 * reflection between rows and objects. 行 has the same columns that 临时库.建表 creates. Each test first
 * creates its own table through 临时库, so the folder is redirected before any query runs.
 */
using System;
using System.Collections;
using System.Data.SQLite;
using System.IO;
using mokuai;
using Xunit;
using static mokuai.sjksql1数据库;
using static mokuai.fs1反射;

namespace mokuai.Tests
{
    /// <summary>
    /// Property names match the columns from 建表, which lets the reflection helpers map rows onto
    /// it.
    /// </summary>
    public class 行
    {
        public long id { get; set; }
        public string mc { get; set; }
        public bool gouxuan { get; set; }
        public long fid { get; set; }
    }

    // 临时文件夹里的 ini.sqlite，须在 sjksql1数据库 首次使用前设好
    public static class 临时库
    {
        /// <summary>
        /// A new GUID gives each run its own folder, so runs never share a database file.
        /// </summary>
        public static readonly string 目录 = Path.Combine(Path.GetTempPath(), "mokuai_ini_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

        /// <summary>
        /// Runs on first use of 临时库, so one call to 建表 sets the folder before any database access.
        /// </summary>
        static 临时库()
        {
            Directory.CreateDirectory(目录);
            示例示例.ywj.ph配置库文件 = 目录;
        }

        public static void 建表(string 表名)
        {
            // id INTEGER PRIMARY KEY makes the ids in each new table start at 1.
            zxhs执行_返回受影响行数("CREATE TABLE " + 表名 + " (id INTEGER PRIMARY KEY, mc TEXT, gouxuan INTEGER, fid INTEGER)");
        }
    }

    public class DatabaseTests
    {
        [Fact]
        public void 添加后读回_按列和包含的文本()
        {
            临时库.建表("t_add");
            // The apostrophe in it's checks that quoted text is stored and read back intact.
            Assert.Equal(1, tjsj添加数据_返回主键("t_add", new[] { "mc", "fid" }, new[] { "it's", "5" }));
            Assert.Equal(2, tjsj添加数据_返回主键("t_add", new[] { "mc", "fid" }, new[] { "abc", "6" }));
            Assert.Equal(new[] { "it's", "abc" }, qzdlsj取指定列数据<string>("t_add", "mc"));
            Assert.Equal(new[] { 5, 6 }, qzdlsj取指定列数据<int>("t_add", "fid"));
            // The extra argument filters by contained text, and only abc contains b.
            Assert.Equal(new[] { "abc" }, qzdlsj取指定列数据<string>("t_add", "mc", "b"));
            Assert.Equal("it's", qzdlsh取指定列首行数据_文本("t_add", "mc", "'"));
            // 带密码的库是加密的，文件头不是明文
            Assert.NotEqual("SQLite format 3", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(临时库.目录 + "ini.sqlite"), 0, 15));
        }

        [Fact]
        public void 更新多行_只改筛选到的行()
        {
            临时库.建表("t_upd");
            foreach (var 名 in new[] { "a", "b", "c" })
                tjsj添加数据_返回主键("t_upd", new[] { "mc" }, new[] { 名 });
            gxdh更新多行("t_upd", "id", new long[] { 1, 3 }, new[] { "mc", "fid" }, new[] { "x", "9" });
            Assert.Equal(new[] { "x", "b", "x" }, qzdlsj取指定列数据<string>("t_upd", "mc"));
        }

        [Fact]
        public void 执行给定sql()
        {
            临时库.建表("t_sql");
            // The INSERT text is built by sql1 instead of by hand, and the new id 1 comes back.
            Assert.Equal(1, zxid执行_返回id(sql1.z1增.sz1数组_返回id("t_sql", new[] { "mc" }, new[] { "a" }, true, false)));
            Assert.Equal(2, zxid执行_返回id("INSERT INTO t_sql (mc) VALUES ('b')"));
            // The UPDATE has no filter, so both rows count.
            Assert.Equal(2, zxhs执行_返回受影响行数("UPDATE t_sql SET fid = 4"));
            // count(*) comes back as a long, hence 2L.
            Assert.Equal(2L, zx1h1l执行_返回一行一列("SELECT count(*) FROM t_sql"));
            Assert.Equal(new long[] { 2, 1 }, zxlsz执行_返回指定列数据_数组<long>("SELECT id FROM t_sql ORDER BY id DESC", "id"));
            // No row has id 9, and the helper is expected to return null.
            Assert.Null(zxsj执行_返回指定列首行数据_文本("SELECT mc FROM t_sql WHERE id = 9", "mc"));
        }

        [Fact]
        public void 长链接_开时保持打开_关时每次关闭()
        {
            临时库.建表("t_long");
            try
            {
                // A TEMP table lasts only as long as its connection, so it shows whether one
                // connection stays open across calls.
                zxhs执行_返回受影响行数("CREATE TEMP TABLE tt (x)");
                Assert.Equal(0L, zx1h1l执行_返回一行一列("SELECT count(*) FROM tt"));
                gb关闭();
                Assert.Throws<SQLiteException>(() => zx1h1l执行_返回一行一列("SELECT count(*) FROM tt"));
                // With the long connection off, each call closes its connection, so a temp table
                // made in one call is gone in the next.
                sfkqclj是否开启长链接 = false;
                zxhs执行_返回受影响行数("CREATE TEMP TABLE tt (x)");
                Assert.Throws<SQLiteException>(() => zx1h1l执行_返回一行一列("SELECT count(*) FROM tt"));
            }
            finally { sfkqclj是否开启长链接 = true; }
        }

        // 只读在首次使用前设好才生效，静态构造要在新的应用程序域里重跑
        [Fact]
        public void 只读_首次使用前设好时写入失败且库不变()
        {
            临时库.建表("t_ro");
            byte[] 原库 = File.ReadAllBytes(临时库.目录 + "ini.sqlite");
            // The new domain copies the current setup, so it loads the same assemblies, but its
            // statics start fresh and can be set before first use.
            AppDomain 域 = AppDomain.CreateDomain("只读", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // Domain data carries the folder in and the error code out between the two
                // domains.
                域.SetData("目录", 临时库.目录);
                域.DoCallBack(只读写入);
                Assert.Equal(SQLiteErrorCode.ReadOnly, 域.GetData("错误"));
            }
            finally { AppDomain.Unload(域); }
            // The bytes must equal the copy taken before the call, which shows the failed insert
            // wrote nothing.
            Assert.Equal(原库, File.ReadAllBytes(临时库.目录 + "ini.sqlite"));
        }

        static void 只读写入()
        {
            // This is set before any database call in this domain, so the static setup sees it.
            yy颜色.Jz只读读取缓存 = "1";
            示例示例.ywj.ph配置库文件 = (string)AppDomain.CurrentDomain.GetData("目录");
            try { tjsj添加数据_返回主键("t_ro", new[] { "mc" }, new[] { "a" }); }
            catch (SQLiteException 异常) { AppDomain.CurrentDomain.SetData("错误", 异常.ResultCode); }
        }

        [Fact]
        public void 子孙id_三级()
        {
            临时库.建表("t_tree");
            // 1 -> 2,3；2 -> 4；4 -> 5
            foreach (var 父 in new[] { "0", "1", "1", "2", "4", "0" })
                tjsj添加数据_返回主键("t_tree", new[] { "fid" }, new[] { 父 });
            // Row 6 hangs under 0 and must not appear; a leaf such as 5 gives an empty result.
            Assert.Equal(new long[] { 2, 3, 4, 5 }, new sjk4数据库().blid遍历ID_多级("t_tree", new long[] { 1 }, "fid"));
            Assert.Empty(new sjk4数据库().blid遍历ID_多级("t_tree", new long[] { 5 }, "fid"));
        }

        [Fact]
        public void 反射_行读入对象()
        {
            临时库.建表("t_obj");
            // Row c has a NULL gouxuan, which the test expects to read as False.
            zxhs执行_返回受影响行数("INSERT INTO t_obj (mc, gouxuan, fid) VALUES ('a', 1, 7), ('b', 1, 8), ('c', NULL, 7)");
            // Selects the rows whose fid is 7, which are rows 1 and 3.
            var 数列 = fs2反射_可实例化<行>.czsj查找数据_返回一个对象_数列("t_obj", "fid", 7);
            Assert.Equal(new[] { "1 a True 7", "3 c False 7" }, 数列.ConvertAll(i => i.id + " " + i.mc + " " + i.gouxuan + " " + i.fid));
        }

        /// <summary>
        /// Mixes a public field with properties of several types so the helpers can be checked on
        /// properties versus fields.
        /// </summary>
        public class 带字段 { public int f1; public string id { get; set; } public bool b { get; set; } public DateTime d { get; set; } public string s { get; set; } }

        [Fact]
        public void 反射_名与值()
        {
            var 对象 = new 带字段 { id = "9", b = true, d = new DateTime(2024, 1, 2, 3, 4, 5), s = "x" };
            // The plain listing is expected without id, though the overload below returns it with
            // values.
            Assert.Equal(new[] { "b", "d", "s" }, blsxm遍历属性名<带字段>());
            Assert.Equal(new[] { "f1" }, blzdm遍历字段名<带字段>());
            // s is excluded, and the values come back as text: the bool as 1 and the DateTime as
            // yyyy-MM-dd HH:mm:ss.
            Assert.Equal(new[] { "id", "b", "d" }, blsxm遍历属性名<带字段>(对象, out string[] 值, "s"));
            Assert.Equal(new[] { "9", "1", "2024-01-02 03:04:05" }, 值);
            // With both flags false the values use plain ToString, giving True and the culture's
            // date form.
            blsxm遍历属性名<带字段>(对象, out 值, "s", false, false);
            Assert.Equal(new[] { "9", "True", 对象.d.ToString() }, 值);

            mzsxz名置属性值(对象, "s", "y");
            Assert.Equal("y", mqsxz名取属性值(对象, "s"));
            // Sets the properties in order from the list: id gets 7 and b gets false.
            mzsxz名置属性值(对象, new ArrayList { "7", false });
            Assert.Equal("7", 对象.id);
            Assert.False(对象.b);
            // Only a long counts; the int 5 does not.
            Assert.Equal(true, sfczx是否长整型(5L));
            Assert.Equal(false, sfczx是否长整型(5));
        }
    }
}
