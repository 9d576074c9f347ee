using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using mokuai;
using Xunit;

// bc1报错 pop-ups, debug output and log, clipboard, exception settings; bc2报错; dl1代理's
// reseller settings; fpj1防破解 config check.
public class ErrorTests
{
    // 运行动作，关掉它弹出的消息框，返回 标题|内容（没弹出为 null）
    static string 弹窗(Action 动作)
    {
        string 结果 = null;
        var 定时器 = new Timer { Interval = 50 };
        定时器.Tick += (s, e) =>
        {
            Form 框 = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
            if (框 == null) return;
            结果 = 框.Text + "|" + 框.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(框);
            框.Close();
        };
        定时器.Start();
        try { 动作(); } finally { 定时器.Dispose(); }
        return 结果;
    }

    static Exception 异常()
    {
        try { throw new InvalidOperationException("出错了"); } catch (Exception ex) { return ex; }
    }

    [Fact]
    public void 异常弹窗带版本号_堆栈_反馈提示_调试模式才提示时不弹()
    {
        Exception ex = 异常();
        bc1报错.fkts反馈提示_前方带两个换行 = "\r\n\r\n反馈：群123";
        bc2报错.fkqq反馈QQ_直接设值 = "10001";
        try
        {
            Assert.Equal("异常|出错了\r\n" + ex.StackTrace + "[附加]\r\n\r\n反馈：群123", 弹窗(() => ex.fxctc非线程弹窗("[附加]")));
            Assert.Null(弹窗(() => ex.fxctc非线程弹窗("[附加]", true)));   // 没挂调试器
            // 程序的版本号：测试里没有入口程序集，是调用它的 mokuai.dll 的
            string 版本 = "版本 " + typeof(bc1报错).Assembly.GetName().Version;
            Assert.Equal(版本 + "|在下载时出错了\r\n" + ex.StackTrace + "\r\n请重试\r\n\r\n反馈：群123", 弹窗(() => ex.tc弹窗_带版本号("在下载时", "请重试")));
            Assert.Equal(版本 + "|出错了\r\n请重试\r\n\r\n反馈：群123", 弹窗(() => ex.tc弹窗_带版本号_不带堆栈("请重试")));
            Assert.EndsWith("#尾\r\n\r\n反馈：群123", 弹窗(() => ex.tc1弹窗("#尾")));
            Assert.EndsWith("#尾\r\n\r\n反馈QQ：10001", 弹窗(() => ex.tcqq弹窗QQ("#尾")));
            Assert.StartsWith("调试：异常|System.InvalidOperationException: 出错了", 弹窗(() => bc1报错.tsfxctc调试非线程弹窗(ex)));
            Assert.Equal("调试弹窗|12", 弹窗(() => 1.tstc调试弹窗(2)));
            string 位置 = 弹窗(() => bc1报错.cxyxjtwz程序运行具体位置("到此"));   // Mono 不带 --debug 没有文件和行号
            Assert.StartsWith("调试弹窗|程序运行至 ErrorTests+<>c.<异常弹窗带版本号", 位置);
            Assert.EndsWith("\r\n到此", 位置);
        }
        finally { bc1报错.fkts反馈提示_前方带两个换行 = null; bc2报错.fkqq反馈QQ_直接设值 = null; }
    }

    [Fact]
    public void 调试输出_五角星_运行至和日志文件()
    {
        var 输出 = new StringWriter();
        var 监听 = new TextWriterTraceListener(输出);
        Trace.Listeners.Add(监听);
        try
        {
            "内容".tssc调试输出("前方", "括号");
            "无括号".tssc调试输出();
            bc1报错.wjxts五角星调试();
            "到此".cxyxz程序运行至();
        }
        finally { Trace.Listeners.Remove(监听); }
        Assert.Equal(new[] { "前方[括号]内容", "无括号", "★★★★★★★★★★", "程序运行至[调试输出_五角星_运行至和日志文件]到此", "" },
            输出.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.None));

        string 日志 = Path.Combine(Application.StartupPath, "log", "调试.txt");
        bc1报错.cjrzwjj创建日志文件夹();
        File.Delete(日志);
        "第一行".tsxwb调试写文本();
        "第二行".tsxwb调试写文本();
        string[] 行 = File.ReadAllLines(日志);
        File.Delete(日志);
        Assert.Equal(2, 行.Length);
        Assert.EndsWith(" 第一行", 行[0]);
        Assert.EndsWith(" 第二行", 行[1]);
    }

    [Fact]
    public void 置剪切板并弹窗_置不了时弹错误提示()
    {
        Assert.Equal("提示|已复制到剪切板：\r\n剪切板文本", 弹窗(() => "剪切板文本".zjqbtc置剪切板弹窗()));
        Assert.Equal("剪切板文本", Clipboard.GetText());
        Assert.Equal("置剪切板失败|复制失败", 弹窗(() => ((string)null).zjqbtc置剪切板弹窗("复制失败")));
    }

    [Fact]
    public void 异常配置和代理配置文件()
    {
        string 异常配置 = kjtpk图片框.查得读写配置文件的全路径("异常提示", "txt");
        string 代理配置 = Path.Combine(Application.StartupPath, "dl1power_glfu2.txt");
        var 主窗体 = new Form { Text = "原来" };
        Form 旧主窗体 = 程序.this程序;
        程序.this程序 = 主窗体;
        try
        {
            bc1报错.xpz写配置("检测更新失败", "请稍后再试");
            bc1报错.xpz写配置("下载失败", "换个地址");
            Assert.Equal(new[] { "检测更新失败=请稍后再试", "下载失败=换个地址" }, File.ReadAllLines(异常配置));

            File.WriteAllLines(代理配置, new[] { "QQ号=20002", "购买链接=http://shop.example/买?id=1", "标题追加= 代理版", "是否过期=否", "是否需要设置qq号=False" });
            dl1代理.dqdlpz读取代理配置_读完百度空间数据(false);
            Assert.Equal("原来", 主窗体.Text);
            Assert.Equal(new object[] { "20002", "http://shop.example/买?id=1", " 代理版", "否", true, false },
                new object[] { dl1代理.QQ号, dl1代理.gmlj购买链接, dl1代理.bt标题_追加, dl1代理.sfgq是否过期_文本, dl1代理.sfxyszbt是否需要设置标题, dl1代理.sfxyszqqh是否需要设置qq号 });
            dl1代理.dqdlpz读取代理配置_读完百度空间数据(true);
            Assert.Equal("测试程序 代理版", 主窗体.Text);

            // 更新提示：没有提示内容时显示检测更新失败的提示，链接是购买链接
            bc1报错.ycts异常提示_检测更新失败 = "检测更新失败";
            string 窗口内容 = null;
            var 定时器 = new Timer { Interval = 50 };
            定时器.Tick += (s, e) =>
            {
                Form 窗口 = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != 主窗体);
                if (窗口 == null) return;
                定时器.Stop();
                窗口内容 = string.Join("|", 窗口.blsykj遍历所有控件().Select(c => c.Text));
                窗口.Close();
            };
            定时器.Start();
            bc1报错.gxts更新提示_链接窗口("");
            定时器.Dispose();
            Assert.Equal("|检测更新失败|http://shop.example/买?id=1||", 窗口内容);
            File.WriteAllLines(代理配置, new[] { "是否需要设置标题=False" });
            主窗体.Text = "原来";
            dl1代理.dqdlpz读取代理配置_读完百度空间数据(true);
            Assert.Equal("原来", 主窗体.Text);
        }
        finally
        {
            File.Delete(异常配置);
            File.Delete(代理配置);
            程序.this程序 = 旧主窗体;
            主窗体.Dispose();
            bc1报错.ycts异常提示_检测更新失败 = null;
            dl1代理.QQ号 = dl1代理.gmlj购买链接 = dl1代理.bt标题_追加 = dl1代理.sfgq是否过期_文本 = null;
            dl1代理.sfxyszbt是否需要设置标题 = dl1代理.sfxyszqqh是否需要设置qq号 = true;
            dl1代理.dqbt读取标题();
        }
    }

    [Fact]
    public void 配置文件缺文本和修复FIPS后结束程序()
    {
        var 窗体 = new Form();
        窗体.Show();
        fpj1防破解.jcpzwj检测配置文件("<configuration>");
        Assert.False(窗体.IsDisposed);
        fpj1防破解.jcpzwj检测配置文件();   // 测试程序的配置里没有默认的终结点
        Assert.True(窗体.IsDisposed);
        Application.DoEvents();   // 收掉 Application.Exit 留下的退出消息

        bool 原无SYSTEM键 = Registry.LocalMachine.OpenSubKey("SYSTEM") == null;
        窗体 = new Form();
        窗体.Show();
        try
        {
            Assert.StartsWith("版本 ", 弹窗(() => 异常().xfyc修复异常_FIPS验证的加密算法_结束()));
            Assert.True(窗体.IsDisposed);
            Application.DoEvents();
            Assert.Equal(0, Registry.GetValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Lsa\FipsAlgorithmPolicy", "Enabled", null));
        }
        finally { if (原无SYSTEM键) Registry.LocalMachine.DeleteSubKeyTree("SYSTEM", false); 窗体.Dispose(); }
    }
}
