using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using mokuai;
using mokuai32;
using Xunit;

// xt1系统 (screen, machine, desktop tip, selected text) and the mokuai32 volume / VM / GUI-thread
// calls. Windows calls go to the stand-in.
public class SystemTests
{
    [DllImport("libX11.so.6")] static extern int XSetInputFocus(IntPtr 显示, IntPtr 窗口, int 回退, IntPtr 时间);

    // Xvfb 没有窗口管理器，Mono 的 SendKeys 发往 X 输入焦点所在的窗体：像 Windows 把窗体提到前台那样给它焦点
    internal static void X焦点(Form 窗体)
    {
        Assembly 程序集 = typeof(Form).Assembly;
        const BindingFlags 全部 = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
        var 显示 = (IntPtr)程序集.GetType("System.Windows.Forms.XplatUIX11").GetField("DisplayHandle", 全部).GetValue(null);
        Type 句柄类 = 程序集.GetType("System.Windows.Forms.Hwnd");
        object 句柄 = 句柄类.GetMethod("ObjectFromHandle", 全部).Invoke(null, new object[] { 窗体.Handle });
        XSetInputFocus(显示, (IntPtr)句柄类.GetField("whole_window", 全部).GetValue(句柄), 2, IntPtr.Zero);
        Application.DoEvents();
    }

    static Form 提示窗体(string 文本) => Application.OpenForms.Cast<Form>()
        .FirstOrDefault(f => f.Controls.Count == 1 && f.Controls[0].Text == 文本);

    [Fact]
    public void 工作区屏幕与鼠标取自本机屏幕()
    {
        Rectangle 工作区 = Screen.PrimaryScreen.WorkingArea;
        Assert.Equal(new[] { 工作区.Width, 工作区.Height, 工作区.Top, 工作区.Bottom, 工作区.Left, 工作区.Right },
            new[] { xt1系统.qkd取宽度_工作区(), xt1系统.qgd取高度_工作区(), xt1系统.qdb取顶部_工作区(),
                    xt1系统.qdb取底部_工作区(), xt1系统.qzb取左边_工作区(), xt1系统.qyb取右边_工作区() });
        using (var 窗口 = new Form())
        {
            Screen 屏幕 = Screen.FromHandle(窗口.Handle);
            Assert.Equal(屏幕.Bounds.Width, 窗口.qpmkd取屏幕宽度(true));
            Assert.Equal(屏幕.WorkingArea.Height, 窗口.qpmgd取屏幕高度(false));
        }
        // 不给窗口时取主屏幕
        Assert.Equal(Screen.PrimaryScreen.Bounds.Height, ((Form)null).qpmgd取屏幕高度(true));
        Cursor.Position = new Point(12, 34);
        Assert.Equal(Cursor.Position, xt1系统.sbzb鼠标坐标);
    }

    [Fact]
    public void 计算机名与系统标志取自本机()
    {
        Assert.Equal(System.Net.Dns.GetHostName(), xt1系统.qjsjm取计算机名());
        Assert.Equal(Environment.Is64BitOperatingSystem, xt1系统.sf64是否64位系统);
        // Linux 内核的版本号不算 Windows 版本
        Assert.False(xt1系统.sfxp是否xp系统);
        Assert.False(xt1系统.sfWin7是否win7系统);
    }

    [Fact]
    public void 硬盘盘符与总空间取自本机驱动器()
    {
        string[] 盘符 = xt1系统.qsyxtpf取所有硬盘盘符_移动硬盘会取_U盘不取(true);
        var 应有 = DriveInfo.GetDrives().Where(d => d.IsReady && d.DriveType == DriveType.Fixed).Select(d => d.Name);
        Assert.Equal(应有, 盘符);
        Assert.Contains("/", 盘符);
        Assert.Equal(new DriveInfo("/").TotalSize, xt1系统.qypzkj取硬盘总空间("/"));
        Assert.Equal(0, xt1系统.qypzkj取硬盘总空间("无此盘"));
    }

    [Fact]
    public void 扩展名注册表值读自注册表()
    {
        using (var 键 = Registry.ClassesRoot.CreateSubKey(".xt8测试")) 键.SetValue("", "xt8file");
        try
        {
            Assert.Equal("xt8file", xt1系统.qkzmzzbz取扩展名注册表值(".xt8测试"));
        }
        finally { Registry.ClassesRoot.DeleteSubKeyTree(".xt8测试"); }
        Assert.Null(xt1系统.qkzmzzbz取扩展名注册表值(".xt8测试"));
    }

    [Fact]
    public void 桌面提示到时隐藏_也取下给定窗体上的鼠标移动隐藏()
    {
        using (var 窗口 = new Form())
        {
            窗口.Show();
            "提示甲".zmtswz桌面提示文字(显示时长_秒: 1, 窗口_移动隐藏提示: 窗口, 字号: 20f);
            Form 提示 = 提示窗体("提示甲");
            Assert.NotNull(提示);
            Assert.True(提示.Visible && 提示.TopMost);
            Assert.Equal(FormBorderStyle.None, 提示.FormBorderStyle);
            Assert.False(提示.ShowInTaskbar);
            Assert.Equal(20f, 提示.Font.Size);
            ThreadTests.等待(() => !提示.Visible);
            Assert.False(提示.Visible);
            // 下一个提示没给窗体：鼠标移过上一个的窗体不隐藏它
            "提示丁".zmtswz桌面提示文字(显示时长_秒: 60);
            Form 丁 = 提示窗体("提示丁");
            typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(窗口, new object[] { new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0) });
            Assert.True(丁.Visible);
            丁.Dispose();
        }
    }

    [Fact]
    public void 桌面提示换下上一个_鼠标移过窗体即隐藏()
    {
        using (var 窗口 = new Form())
        {
            窗口.Show();
            Cursor.Position = new Point(100, 200);
            xt1系统.zmtswz桌面提示文字("提示乙", Color.Blue, true, 60, 窗口);
            Form 乙 = 提示窗体("提示乙");
            Assert.Equal(new Point(100, 200), 乙.Location);
            Assert.Equal(Color.Blue, 乙.Controls[0].ForeColor);
            "提示丙".zmtswz桌面提示文字(显示时长_秒: 60, 窗口_移动隐藏提示: 窗口);
            Assert.True(乙.IsDisposed);
            Form 丙 = 提示窗体("提示丙");
            Assert.True(丙.Visible);
            typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(窗口, new object[] { new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0) });
            Assert.False(丙.Visible);
            丙.Dispose();
        }
    }

    [Fact]
    public void 取选中文本的第一行交给回调()
    {
        using (var 窗口 = new Form())
        {
            var 框 = new TextBox { Multiline = true, Text = "第一行\r\n第二行" };
            窗口.Controls.Add(框);
            窗口.Show();
            X焦点(窗口);
            框.Focus();
            框.SelectAll();
            string 取到 = null;
            xt1系统.qxzwb2取选中文本_第一行_单线程_当前软件内取选中文本((short)Keys.C, 2, 文本 => 取到 = (string)文本);
            Assert.Equal("第一行", 取到);
        }
    }

    [Fact]
    public void 经替身的系统调用()
    {
        // 替身不关机、不改时钟：两者都答失败
        xt1系统.gj关机();
        Assert.False(xt1系统.zrqsj2置日期时间_API_需要以管理员身份运行("2001-02-03 04:05:06"));
        Assert.False(xt1系统.zrqsj2置日期时间_API_需要以管理员身份运行(""));
        // 替身答开机以来没有输入
        Assert.InRange(xt1系统.qjpsbkxsj取键盘鼠标空闲时间_s() - (uint)Environment.TickCount / 1000, -1, 1);
        bool 有网卡启用 = Directory.GetDirectories("/sys/class/net").Any(d => Path.GetFileName(d) != "lo"
            && (Convert.ToInt32(File.ReadAllText(d + "/flags").Trim(), 16) & 1) != 0);
        Assert.Equal(有网卡启用, xt1系统.wlsflj网络是否连接_有问题());
        // 没有别的程序的窗口：无全屏程序、无桌面窗口，显示桌面与桌面图标什么也不动
        Assert.False(xt1系统.sfyqpcx是否有全屏程序_属性);
        Assert.Equal(IntPtr.Zero, xt1系统.zmjb桌面句柄);
        xt1系统.ychxszmtb隐藏或显示桌面图标_win10无效();
        xt1系统.xszm显示桌面();
        Assert.Null(API.ck窗口.GetGuiThreadInfo(IntPtr.Zero));
    }

    [Fact]
    public void 音量与虚拟机取自本机()
    {
        Assert.Equal(0, yl32音量.qz取值()); // 没有声卡
        Assert.Equal(File.ReadAllText("/proc/cpuinfo").Contains(" hypervisor"), xt32系统.sfxnj是否虚拟机);
    }
}
