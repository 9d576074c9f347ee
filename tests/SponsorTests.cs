/*
 * Checks how zzs1赞助商 lays out ad panels from local and online lists inside a container. The class
 * keeps static lists and flags. xUnit makes a new instance per test, so the constructor runs
 * before each test: it creates an image folder and shrinks the grid to 2 by 2. Dispose restores
 * the counts and empties every list and flag, so no test sees another's ads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using mokuai;
using Xunit;

public class SponsorTests : IDisposable
{
    /// <summary>
    /// Each instance gets its own image folder, which Dispose deletes.
    /// </summary>
    readonly string 目录 = Path.Combine(Path.GetTempPath(), "zzs_" + Guid.NewGuid().ToString("N"));
    readonly int 原行数 = zzs1赞助商.hs行数, 原列数 = zzs1赞助商.ls列数;

    public SponsorTests()
    {
        Directory.CreateDirectory(目录);
        zzs1赞助商.hs行数 = 2;
        zzs1赞助商.ls列数 = 2;
    }

    public void Dispose()
    {
        zzs1赞助商.hs行数 = 原行数;
        zzs1赞助商.ls列数 = 原列数;
        zzs1赞助商.djsy点击索引 = 0;
        zzs1赞助商.sfcgtjgg是否成功添加广告 = false;
        zzs1赞助商.ggmb广告面版 = new List<Panel>();
        zzs1赞助商.ggtpk广告图片框 = new List<PictureBox>();
        foreach (var 列表 in new[] { zzs1赞助商.picurl_本地, zzs1赞助商.piclink_本地, zzs1赞助商.picovertime_本地,
            zzs1赞助商.ggtpsz广告图片数组_在线, zzs1赞助商.ggljsz广告链接数组_在线, zzs1赞助商.dqsjwbsz到期时间文本数组_在线, zzs1赞助商.tpbzwbsz图片标志文本数组_在线 })
            列表.Clear();
        Directory.Delete(目录, true);
    }

    /// <summary>
    /// Writes an 8×8 PNG so each picture box has a real file to point at.
    /// </summary>
    string 图片(int 号)
    {
        string 路径 = Path.Combine(目录, 号 + ".png");
        using (var 图 = new Bitmap(8, 8)) 图.Save(路径, ImageFormat.Png);
        return 路径;
    }

    [Fact]
    public void 本地广告_按行列排放_跳过过期_点击记索引()
    {
        // Dates three days ahead and three days back, as yyyy-MM-dd text.
        string 将来 = DateTime.Now.AddDays(3).ToString("yyyy-MM-dd"), 过去 = DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd");
        zzs1赞助商.picurl_本地.AddRange(new[] { 图片(0), 图片(1), 图片(2), 图片(3) });
        zzs1赞助商.piclink_本地.AddRange(new[] { "http://a.invalid/", "http://b.invalid/", "http://c.invalid/", "" });
        // Item 1 has expired and item 2 has no date; only item 1 is expected to be left out.
        zzs1赞助商.picovertime_本地.AddRange(new[] { 将来, 过去, "", 将来 });
        using (var 窗口 = new Form())
        {
            var 容器 = new Panel();
            窗口.Controls.Add(容器);
            // The arguments are width 100, height 40, origin 10,20 and gap 5. The second column
            // lands at 10+100+5=115 and the second row at 20+40+5=65.
            zzs1赞助商.tjbdgg添加本地广告_直读(窗口, 容器, 100, 40, 10, 20, 5);

            Assert.True(zzs1赞助商.sfcgtjgg是否成功添加广告);
            Assert.False(zzs1赞助商.zztjgg正在添加广告);
            Assert.Equal(3, 容器.Controls.Count);
            Assert.Equal(new[] { new Point(10, 20), new Point(115, 20), new Point(10, 65) }, zzs1赞助商.ggmb广告面版.Select(面 => 面.Location));
            Assert.Equal(new[] { 0, 2, 3 }.Select(i => zzs1赞助商.picurl_本地[i]), zzs1赞助商.ggtpk广告图片框.Select(框 => 框.ImageLocation));

            // 第 3 个（链接为空）：索引先记下，Process.Start 因没有文件名抛出，不启动任何程序
            var 点击 = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            var 异常 = Assert.Throws<TargetInvocationException>(() => 点击.Invoke(zzs1赞助商.ggtpk广告图片框[2], new object[] { EventArgs.Empty }));
            Assert.IsType<InvalidOperationException>(异常.InnerException);
            Assert.Equal(3, zzs1赞助商.djsy点击索引);
        }
    }

    [Fact]
    public void 在线广告_同一链接只放一次()
    {
        zzs1赞助商.ggtpsz广告图片数组_在线.AddRange(new[] { 图片(0), 图片(1), 图片(2), 图片(3) });
        zzs1赞助商.ggljsz广告链接数组_在线.AddRange(new[] { "http://a.invalid/", "http://a.invalid/", "http://b.invalid/", "http://c.invalid/" });
        zzs1赞助商.dqsjwbsz到期时间文本数组_在线.AddRange(new[] { "", "", "", DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") });
        zzs1赞助商.tpbzwbsz图片标志文本数组_在线.AddRange(new[] { "A", "A2", "B", "C" });
        using (var 窗口 = new Form())
        {
            var 容器 = new Panel();
            // A2 has the same link as A and is dropped, and C has expired, which leaves A and B.
            zzs1赞助商.tjzxgg添加在线广告_直读_不重复(窗口, 容器, 0, 0, 0, 0, 0);

            Assert.True(zzs1赞助商.sfcgtjgg是否成功添加广告);
            Assert.Equal(2, 容器.Controls.Count);
            // 在线广告固定从 777,40 起，每张 230×50，无间隔
            Assert.Equal(new[] { new Rectangle(777, 40, 230, 50), new Rectangle(1007, 40, 230, 50) }, zzs1赞助商.ggmb广告面版.Select(面 => 面.Bounds));
            Assert.Equal(new object[] { "A", "B" }, zzs1赞助商.ggtpk广告图片框.Select(框 => 框.Tag));
        }
    }
}
