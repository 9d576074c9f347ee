/*
 * xUnit tests that pin down the array, conversion, SQL-text, font and sponsor helpers with exact
 * expected values, mostly at edges: null input, lengths past the end, failed parses and quoting.
 * The sponsor test writes into the real web folder and resets its shared static list in finally.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using mokuai;
using Xunit;

public class CoreTests
{
    [Fact]
    public void 数组_复制截取组合与查找()
    {
        int[] 数组 = { 3, 1, 2 };
        int[] 副本 = 数组.fz复制();
        Assert.Equal(数组, 副本);
        Assert.NotSame(数组, 副本);
        // Copying from index 2 for 3 items: only the 2 exists, so the two places past the end come
        // back as 0.
        Assert.Equal(new[] { 2, 0, 0 }, 数组.jq截取(2, 3));
        Assert.Equal(new[] { 3, 1, 2, 9 }, 数组.zh2组合_数组(new[] { 9 }));
        // A null second array returns the first array itself, not a copy.
        Assert.Same(数组, 数组.zh2组合_数组(null));
        Assert.Equal(new[] { 1, 2, 5 }, sz1数组.zhsz组合数组(new[] { 1 }, null, new[] { 2, 5 }));
        Assert.Equal(3, 数组.qzdz取最大值());
        Assert.Equal(1, 数组.qzxz取最小值());
        Assert.Equal(2, 数组.qsy取索引(2));
        Assert.Equal(-1, 数组.qsy取索引(7));
        Assert.Equal("3,1,2", 数组.lj1连接_用分割符(","));
        Assert.Equal("-a -b ", new[] { "a", "b" }.lj3连接_追加("-"));
        Assert.True(new[] { 1, 1, 2 }.sfxd是否相等_不考虑长度和顺序(new[] { 2, 1 }));
        Assert.Equal(new[] { 1.5, -1 }, new[] { "1.5", "x" }.dxs2到小数_数组());
        Assert.Equal("a\r\nb\r\n", new[] { "a", "b" }.dwb到文本_换行());
    }

    [Fact]
    public void 转换_坐标数字和编码()
    {
        Assert.Equal("10,-3", new Point(10, -3).dwb到文本());
        Assert.Equal(new Point(10, -3), "10,-3".dzb到坐标_失败返回00());
        // Both numbers read as hexadecimal, 0x10 = 16 and (20) = 0x20 = 32; a bad shape fails both
        // to -1, a bad single part only its own coordinate.
        Assert.Equal(new Point(16, 32), "0x10(20)".dzb到坐标_失败返回00());
        Assert.Equal(new Point(-1, -1), "0x10)".dzb到坐标_失败返回00());
        Assert.Equal(new Point(-1, 5), "a,5".dzb到坐标_失败返回00());
        Assert.Equal(-1, ((object)null).dzs1到整数_失败默认返回一1_空返回失败值());
        Assert.Equal(0L, ((object)null).dzs2到整数_long_失败默认返回一1());
        // 40000 exceeds short.MaxValue 32767, so it fails to -1.
        Assert.Equal((short)-1, 40000.dzs3到整数_short_失败默认返回一1());
        Assert.Equal("", ((object)null).dwb1到文本_null转为空文本());
        Assert.Equal(258, 258.zsdzjj整数到字节集().zjjdzs字节集到整数());
        Assert.Equal("中文", "中文".dzjj到字节集().dwb到文本());
        Assert.Equal("中文", zh1转换.AnsiToUnicode(zh1转换.UnicodeToAnsi("中文")));
        Assert.True(" -12".sfnzczx是否能转长整形_空值失败());
        // A fraction such as "1.0" is rejected, while a leading space and sign are accepted.
        Assert.False("1.0".sfnzczx是否能转长整形_空值失败());
    }

    [Fact]
    public void Sql文本_转义引号并拼出语句()
    {
        // Single quotes are doubled, null becomes '', and the key is quoted like any value.
        Assert.Equal("Update t set a='x''y',b='' where ID='3'", sql1.gx更新("t", 3, new[] { "a", "b" }, new string[] { "x'y", null }));
        Assert.Equal("Update t set a='x''y' where ID='o''k'", sql1.gx更新("t", "o'k", "a", "x'y"));
        Assert.Equal("Delete from t where a = 'o''k'", sql1.s1删("t", "a", "o'k"));
        Assert.Equal("Delete from t where id in ('1','o''k')", sql1.s1删_in("t", new[] { "1", "o'k" }));
        Assert.Equal("Delete from t where  a='1' and b='o''k'", sql1.s1删_and("t", new[] { "a", "b" }, new[] { "1", "o'k" }));
        Assert.Equal("Delete from t where id in ('1','o''k')", sql1.s1删("t", new[] { "1", "o'k" }));
        // The default ends with SQLite's LAST_INSERT_ROWID(); passing false switches to
        // LAST_INSERT_ID().
        Assert.Equal(" INSERT INTO t (a) VALUES('v');SELECT LAST_INSERT_ROWID();", sql1.z1增.sz1数组_返回id("t", new[] { "a" }, new[] { "v" }));
        Assert.Equal(" INSERT INTO t (a) VALUES('v');SELECT LAST_INSERT_ID();", sql1.z1增.sz1数组_返回id("t", new[] { "a" }, new[] { "v" }, false));
        Assert.Equal(" INSERT INTO t(名称) VALUES('a''b');", sql1.z1增.dx1对象_不返回id("t", new 行 { id = 7, 名称 = "a'b" }));
    }

    public class 行
    {
        public long id { get; set; }
        public string 名称 { get; set; }
    }

    [Fact]
    public void 字体_按一号增减并停在边界()
    {
        Font 字体 = zt1字体.qzt取字体(10f);
        Assert.Equal(11f, 字体.zd增大1号().Size);
        Assert.Equal(9f, 字体.jx减小1号().Size);
        Font 大 = zt1字体.qzt取字体(18f);
        // At the top size 18 and bottom size 5 the very same Font object comes back.
        Assert.Same(大, 大.zd增大1号());
        Font 小 = zt1字体.qzt取字体(5f);
        Assert.Same(小, 小.jx减小1号());
    }

    [Fact]
    public void 赞助商_读行列数并按列数定价()
    {
        string 网页文件夹 = zzs1赞助商.hs获取软件网页文件夹路径();
        Directory.CreateDirectory(网页文件夹);
        File.WriteAllText(Path.Combine(网页文件夹, "gg行列数.txt"), "3*6");
        zzs1赞助商.ggljsz广告链接数组_在线 = new List<string> { "a", "b", "c", "d" };
        try
        {
            zzs1赞助商.dqggsj读取广告数据();
            Assert.Equal(3, zzs1赞助商.hs行数);
            Assert.Equal(6, zzs1赞助商.ls列数);
            Assert.Equal(new[] { 450, 60, 60, 60, 60, 60, 60, 60, 60, 60, 100, 100, 150, 150 }, zzs1赞助商.jgsz价格数组);
            Assert.True(File.Exists(Path.Combine(网页文件夹, "大麦-广告管理.html")));
            // 列数为 0 时留默认的 5 行 6 列，定价不卡死
            File.WriteAllText(Path.Combine(网页文件夹, "gg行列数.txt"), "5*0");
            // Runs on a task with a 10-second limit so a loop that never ends fails the test
            // instead of hanging it.
            Assert.True(System.Threading.Tasks.Task.Run(() => zzs1赞助商.dqggsj读取广告数据()).Wait(10000));
            Assert.Equal(6, zzs1赞助商.ls列数);
        }
        finally
        {
            // Resets the shared static link list so later tests start empty.
            zzs1赞助商.ggljsz广告链接数组_在线 = new List<string>();
            Directory.Delete(网页文件夹, true);
        }
    }
}
