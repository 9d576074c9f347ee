using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using mokuai;
using Xunit;

// dxc1多线程 starters, pause/resume/stop, my thread pool, delayed run; xcc1线程池; flv's indexes.
public class ThreadTests
{
    internal static bool 等待(Func<bool> 条件, int 毫秒 = 5000)
    {
        var 截止 = DateTime.Now.AddMilliseconds(毫秒);
        while (!条件() && DateTime.Now < 截止) { Application.DoEvents(); Thread.Sleep(10); }
        return 条件();
    }

    // 睡短觉：Mono 停不掉暂停过的 Sleep(Infinite)
    static Thread 死循环() => new Action(() => { while (true) Thread.Sleep(5); }).qdaction启动Action();

    [Fact]
    public void 启动的函数在新线程运行_回调和恢复检查在界面线程()
    {
        Form 旧主窗体 = 程序.this程序;
        bool 旧检查 = Control.CheckForIllegalCrossThreadCalls;
        var 主窗体 = new Form();
        Assert.NotEqual(IntPtr.Zero, 主窗体.Handle);
        程序.this程序 = 主窗体;
        try
        {
            int 界面线程 = Thread.CurrentThread.ManagedThreadId, 函数线程 = 0, 回调线程 = 0;
            Thread 线程 = new Action(() => 函数线程 = Thread.CurrentThread.ManagedThreadId)
                .qd1启动_无参(() => 回调线程 = Thread.CurrentThread.ManagedThreadId, ThreadPriority.BelowNormal);
            Assert.Equal(ThreadPriority.BelowNormal, 线程.Priority);
            Assert.True(等待(() => 回调线程 != 0));
            Assert.Equal(线程.ManagedThreadId, 函数线程);
            Assert.Equal(界面线程, 回调线程);

            // Action 启动关掉跨线程检查，控件安全的启动在界面线程上把它打开
            Assert.True(new Action(() => { }).qdaction启动Action().Join(5000));
            Assert.False(Control.CheckForIllegalCrossThreadCalls);
            Thread 安全线程 = new Action(() => { }).qdaction启动Action_控件安全();
            Assert.True(等待(() => !安全线程.IsAlive));
            Assert.True(Control.CheckForIllegalCrossThreadCalls);
        }
        finally { 程序.this程序 = 旧主窗体; 主窗体.Dispose(); Control.CheckForIllegalCrossThreadCalls = 旧检查; }
    }

    [Fact]
    public void 线程内出错显示提示而不崩溃()
    {
        Thread 线程 = new Action(() => throw new InvalidOperationException()).qdaction启动Action(线程内出错提示: "下载出错");
        Form 弹窗 = null;
        Assert.True(等待(() => (弹窗 = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "线程内出错提示")) != null));
        Assert.Equal("下载出错", 弹窗.GetType().GetField("msgbox_text", (System.Reflection.BindingFlags)36).GetValue(弹窗));
        弹窗.BeginInvoke(new Action(弹窗.Close));
        Assert.True(线程.Join(5000));
    }

    [Fact]
    public void 暂停继续停止()
    {
        int 计数 = 0;
        Thread 线程 = new Action(() => { while (!dxc1多线程.tzsfbax停止是否被按下) { 计数++; Thread.Sleep(5); } }).qdaction启动Action();
        try
        {
            Assert.True(等待(() => 计数 > 0));
            线程.zt暂停();
            int 暂停时 = 计数;
            Thread.Sleep(100);
            Assert.Equal(暂停时, 计数);
            线程.jx继续();
            Assert.True(等待(() => 计数 > 暂停时));
            dxc1多线程.tzsfbax停止是否被按下 = true;
            Assert.True(线程.Join(5000));
        }
        finally { dxc1多线程.tzsfbax停止是否被按下 = false; }

        // tz2 在调用线程上停（暂停着的也行），再运行后续
        Thread 乙 = 死循环(), 丙 = 死循环(), 丁 = 死循环();
        乙.zt暂停();
        int 本线程 = Thread.CurrentThread.ManagedThreadId, 后续线程 = 0;
        乙.tz2停止_捕_线(() => 后续线程 = Thread.CurrentThread.ManagedThreadId, true);
        Assert.False(乙.IsAlive);
        Assert.Equal(本线程, 后续线程);

        // tz1 在新线程上停，后续也在那里
        var 已停 = new ManualResetEventSlim();
        丙.tz1停止_捕_网页访问会卡(() => { 后续线程 = Thread.CurrentThread.ManagedThreadId; 已停.Set(); });
        Assert.True(已停.Wait(5000));
        Assert.False(丙.IsAlive);
        Assert.NotEqual(本线程, 后续线程);

        已停.Reset();
        dxc1多线程.qdwc启动无参_关闭线程再运行(丁, 已停.Set, ThreadPriority.Normal);
        Assert.False(丁.IsAlive);
        Assert.True(已停.Wait(5000));
    }

    [Fact]
    public void 线程池运行每个函数_结束后运行后续()
    {
        var 参数们 = new ConcurrentBag<object>();
        dxc1多线程.qdwdxcc启动我的线程池_obj参(参数 => 参数们.Add(参数), new[] { 1, 2, 3 });
        var 池线程 = new ConcurrentBag<Thread>();
        Action 函数 = () => { 池线程.Add(Thread.CurrentThread); Thread.Sleep(Timeout.Infinite); };
        dxc1多线程.qdwdxcc启动我的线程池_无参_限1(new[] { 函数, 函数 });
        dxc1多线程.qdwdxcc启动我的线程池_无参_限1(new[] { 函数 });   // 限1：不做事
        Assert.True(等待(() => 池线程.Count == 2 && 参数们.Count == 3));
        Thread.Sleep(100);
        Assert.Equal(2, 池线程.Count);
        Assert.Equal(new object[] { 1, 2, 3 }, 参数们.OrderBy(x => x));

        var 后续 = new ManualResetEventSlim();
        dxc1多线程.jswdxcc结束我的线程池_线程(后续.Set);
        Assert.True(后续.Wait(5000));
        Assert.True(池线程.All(线程 => !线程.IsAlive));
        dxc1多线程.qdwdxcc启动我的线程池_无参_限1(new[] { 函数 });   // 结束后可再启动
        Assert.True(等待(() => 池线程.Count == 3));
        dxc1多线程.jswdxcc结束我的线程池_线程();

        var 两个 = new CountdownEvent(2);
        WaitCallback 收 = 参数 => { if ((string)参数 == "甲") 两个.Signal(); };
        dxc1多线程.qdxcc启动线程池(收, "甲");   // .NET 线程池
        xcc1线程池.tjrw添加任务(收, "甲");
        Assert.True(两个.Wait(5000));
    }

    [Fact]
    public void 延时运行一次不阻塞调用者()
    {
        var 运行了 = new ManualResetEventSlim();
        var 开始 = DateTime.Now;
        dxc1多线程.yxyc运行一次_不阻塞主窗体(运行了.Set, 300);
        Assert.True((DateTime.Now - 开始).TotalMilliseconds < 250);
        Assert.True(运行了.Wait(5000));
        Assert.True((DateTime.Now - 开始).TotalMilliseconds >= 290);
    }

    [Fact]
    public void 下载线程的索引_暂停查询_停止并释放文件流()
    {
        var 索引 = new ConcurrentDictionary<int, int>();
        string 目录 = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "flv测试" + Guid.NewGuid())).FullName;
        try
        {
            for (int i = 0; i < 3; i++)
            {
                int 号 = i;
                flv.xzslsz下载实例数组.Add(new xz4下载 { wjl文件流 = File.Create(Path.Combine(目录, 号 + ".flv")) });
                flv.xcsz线程数组.Add(new Action(() =>
                {
                    while (flv.qxcsy取线程索引() < 0) Thread.Sleep(5);
                    索引[号] = flv.dqxcsy当前线程索引;
                    while (true) Thread.Sleep(5);
                }).qdaction启动Action());
            }
            Assert.True(等待(() => 索引.Count == 3));
            Assert.True(索引.All(x => x.Key == x.Value));
            Assert.Equal(-1, flv.qxcsy取线程索引(Thread.CurrentThread));

            flv.xcsz线程数组[1].zt暂停();
            Assert.True(等待(() => flv.sfyztxc是否有暂停线程));
            flv.xcsz线程数组[1].jsxc结束线程_释放文件流();
            Assert.False(flv.xcsz线程数组[1].IsAlive);
            Assert.False(flv.xzslsz下载实例数组[1].wjl文件流.CanWrite);
            Assert.True(flv.xzslsz下载实例数组[0].wjl文件流.CanWrite);
            Assert.False(flv.sfyztxc是否有暂停线程);

            flv.jssyxc结束所有线程_非线程();
            Assert.True(flv.xcsz线程数组.All(线程 => !线程.IsAlive) && flv.xzslsz下载实例数组.All(实例 => !实例.wjl文件流.CanWrite));
        }
        finally
        {
            flv.xcsz线程数组.Clear();
            flv.xzslsz下载实例数组.Clear();
            Directory.Delete(目录, true);
        }
    }
}
