/*
 * Checks the WinForms helpers on live controls. The cases cover rich text kept in txt or rtf
 * files, toolbar binding driven by the 主软件配置 settings, tray hiding, countdowns and timers,
 * progress and track bars, list box binding, file drop and picture box config. The helpers keep
 * static state such as the save folder, the active toolbar index and 程序.this程序, so tests set these
 * and reset them in finally. Mouse, click and drag events are raised by invoking the protected On*
 * methods through reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using mokuai;
using Xunit;

public class FormTests
{
    [Fact]
    public void 富文本框_关闭时保存改动_再打开时载入()
    {
        // The folder ends with a slash because the helper appends file names straight onto it, as
        // in 目录 + "便签.txt".
        string 目录 = Path.Combine(Path.GetTempPath(), "rtf" + Guid.NewGuid().ToString("N")) + "/";
        kjfwbk富文本框.bcml保存目录_带斜 = 目录;
        try
        {
            Form 窗体 = new Form();
            RichTextBox 框 = new RichTextBox();
            窗体.Controls.Add(框);
            // No file exists yet, so the default text loads; closing 窗体 below is expected to save
            // the edit.
            框.dxnr读写内容_load内("默认", "便签", 窗体, true);
            Assert.Equal("默认", 框.Text);
            框.Text = "改了";
            窗体.Show();
            窗体.Close();
            // Plain text is saved as a .txt file.
            Assert.True(File.Exists(目录 + "便签.txt"));

            RichTextBox 新框 = new RichTextBox();
            新框.dxnr读写内容_load内("默认", "便签", new Form());
            Assert.Equal("改了", 新框.Text);
            Assert.True(新框.sfcwb是否纯文本_要选中一次会导致闪烁());

            // 红字存成 rtf，且带图片时优先载入 rtf
            新框.SelectAll();
            新框.SelectionColor = Color.Red;
            Assert.True(新框.sfbhhz是否包含红字_正则());
            // With red text present, the save writes 便签.rtf.
            新框.bc保存_被占用不会保存("便签");
            Assert.True(File.Exists(目录 + "便签.rtf"));
            RichTextBox 红框 = new RichTextBox();
            Assert.True(红框.zrsj载入数据("便签", true));
            Assert.True(红框.sfbhhz是否包含红字_正则());
            // 换了格式再存，旧格式的文件不留，不带图片载入也读到新存的
            RichTextBox 再开 = new RichTextBox();
            Assert.True(再开.zrsj载入数据("便签"));
            Assert.True(再开.sfbhhz是否包含红字_正则());
            new RichTextBox { Text = "纯文本" }.bc保存_被占用不会保存("便签");
            Assert.True(红框.zrsj载入数据("便签", true));
            Assert.Equal("纯文本", 红框.Text);
            // Returns false when no file of that name exists.
            Assert.False(红框.zrsj载入数据("没有这个文件"));
        }
        finally
        {
            kjfwbk富文本框.bcml保存目录_带斜 = null;
            Directory.Delete(目录, true);
        }
    }

    [Fact]
    public void 工具栏_从列表绑定并按配置激活和勾选()
    {
        Form 窗体 = new Form();
        CheckBox 声音 = new CheckBox { Name = "C系统声音" };
        RadioButton 序列 = new RadioButton { Name = "C种子链接关键词_checkbox_radiobox", Checked = true };
        CheckBox 自定义 = new CheckBox { Name = "C种子链接关键词_checkbox_customchecked" };
        窗体.Controls.AddRange(new Control[] { 声音, 序列, 自定义 });
        // The named controls sit on the static main form and take their states from the I12
        // settings below.
        程序.this程序 = 窗体;
        // 工具栏存储 "2" gives active index 2; the other values drive the checked states asserted
        // below.
        Datas.E2B主软件配置["I12工具栏存储"] = "2";
        Datas.E2B主软件配置["I12系统声音"] = "3";
        Datas.E2B主软件配置["I12种子链接关键词"] = "2";
        Datas.E2B主软件配置["I12预设数据库"] = "5";
        ContextMenuStrip 菜单 = new ContextMenuStrip();
        for (int i = 0; i < 4; i++) 菜单.Items.Add("项" + i);
        CheckedListBox 预设 = new CheckedListBox { Items = { "甲", "乙", "丙" } };
        // The CheckedListBox sits in the menu after the four plain items.
        菜单.Items.Add(new ToolStripControlHost(预设));
        ToolStrip 工具栏 = new ToolStrip();
        窗体.Controls.Add(工具栏);
        try
        {
            ToolStripButton 被点 = null;
            工具栏.bdsj绑定数据_一个控件限用一次(new List<string> { "一", "二", "三" }, 菜单, 事件_左键单击: 按钮 => 被点 = 按钮);
            Assert.Equal(new[] { "一", "二", "三" }, new[] { 工具栏.Items[0].Text, 工具栏.Items[1].Text, 工具栏.Items[2].Text });
            Assert.Equal(2, kjgjl工具栏.jhdsy激活的索引);
            Assert.Same(工具栏.Items[2], kjgjl工具栏.bdjdan被单击的按钮_左键);
            Assert.True(声音.Checked);
            Assert.False(序列.Checked);
            Assert.True(自定义.Checked);
            Assert.Equal(new[] { true, false, true }, new[] { 预设.GetItemChecked(0), 预设.GetItemChecked(1), 预设.GetItemChecked(2) });
            // Index 9 is out of range and leaves the active index at 2.
            工具栏.jhan激活按钮(9);
            Assert.Equal(2, kjgjl工具栏.jhdsy激活的索引);
            // 鼠标松开时才有 Click：左键点下激活并回调，右键的 Click 不算
            窗体.Show();
            点(工具栏, 0, MouseButtons.Left);
            Assert.Equal(0, kjgjl工具栏.jhdsy激活的索引);
            Assert.Same(工具栏.Items[0], 被点);
            // OnClick is called directly with a right-button event, and the active index must stay
            // 0.
            typeof(ToolStripItem).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(工具栏.Items[1], new object[] { new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0) });
            Assert.Equal(0, kjgjl工具栏.jhdsy激活的索引);
            // Added later with its own callback; clicking the fourth button must report that
            // button.
            工具栏.tjan1添加按钮_文本("四", null, false, null, null, null, 按钮 => 被点 = 按钮);
            点(工具栏, 3, MouseButtons.Left);
            Assert.Same(工具栏.Items[3], 被点);
        }
        finally
        {
            Datas.E2B主软件配置.Clear();
            程序.this程序 = null;
            窗体.Dispose();
        }
    }

    /// <summary>
    /// Moves to the centre of the item and then presses and releases there, so the release raises
    /// Click.
    /// </summary>
    static void 点(ToolStrip 工具栏, int 索引, MouseButtons 键)
    {
        Rectangle 区域 = 工具栏.Items[索引].Bounds;
        foreach (string 事件 in new[] { "OnMouseMove", "OnMouseDown", "OnMouseUp" })
            typeof(ToolStrip).GetMethod(事件, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(工具栏, new object[] { new MouseEventArgs(事件 == "OnMouseMove" ? MouseButtons.None : 键, 1, 区域.X + 区域.Width / 2, 区域.Y + 区域.Height / 2, 0) });
    }

    [Fact]
    public void 托盘_用户关闭只隐藏_再显示恢复()
    {
        Form 窗体 = new Form { Icon = SystemIcons.Application };
        // After this call, closing the form hides it instead of disposing it.
        kjtp1托盘.bzh标准化(窗体);
        窗体.Show();
        窗体.Close();
        Assert.False(窗体.Visible);
        Assert.False(窗体.IsDisposed);
        bool 显示后 = false;
        // Each call toggles: the first shows the form and runs the callback, the second hides it.
        窗体.xshycck显示或隐藏窗口_需要托盘标准化(() => 显示后 = true);
        Assert.True(窗体.Visible);
        Assert.True(显示后);
        窗体.xshycck显示或隐藏窗口_需要托盘标准化();
        Assert.False(窗体.Visible);
        窗体.Dispose();
    }

    [Fact]
    public void 托盘_程序退出时去掉图标()
    {
        Form 窗体 = new Form { Icon = SystemIcons.Application };
        kjtp1托盘.bzh标准化(窗体);
        窗体.Show();
        // 图标是 bzh标准化 的局部变量，从窗体 FormClosing 事件的闭包里取（Mono 的事件键）
        object 键 = typeof(Form).GetField("FormClosingEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        object 闭包 = ((System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(窗体))[键].Target;
        var 图标 = (NotifyIcon)闭包.GetType().GetField("托盘图标控件").GetValue(闭包);
        Assert.True(图标.Visible);
        // Application.Exit really closes the form, and the tray icon is expected to be hidden.
        Application.Exit();
        Application.DoEvents();   // 收掉 Application.Exit 留下的退出消息
        Assert.True(窗体.IsDisposed);
        Assert.False(图标.Visible);
    }

    [Fact]
    public void 时钟_倒计时到零运行结束函数_只运行一次()
    {
        Label 标签 = new Label();
        bool 开始 = false, 结束 = false, 窗体结束 = false;
        // Counts 3 down on the label; both callbacks fire and the label ends at 0.
        sz1时钟.djs2倒计时(标签, 3, () => 开始 = true, () => 结束 = true);
        sz1时钟.djs1倒计时_新窗体(3, null, () => 窗体结束 = true);
        int 次数 = 0;
        Action 一次 = () => 次数++;
        一次.yxyc运行一次(5);
        ThreadTests.等待(() => 结束 && 窗体结束 && 次数 > 0);
        Assert.True(开始 && 结束 && 窗体结束);
        Assert.Equal("0", 标签.Text);
        // Waits another 100 so that a second run of 一次 would show up as 次数 2.
        ThreadTests.等待(() => false, 100);
        Assert.Equal(1, 次数);

        // 同一个时钟第二次只启用，不重复加事件
        System.Windows.Forms.Timer 时钟 = new System.Windows.Forms.Timer();
        int 触发 = 0;
        EventHandler 事件 = (s, e) => { 触发++; 时钟.Enabled = false; };
        // The second call only re-enables the timer, so one tick disables it and 触发 stays 1.
        时钟.tjsjyc添加事件_一次_第二次不添加事件_只启用_aba_a会重复添加(事件, 5);
        时钟.tjsjyc添加事件_一次_第二次不添加事件_只启用_aba_a会重复添加(事件, 5);
        ThreadTests.等待(() => 触发 > 0);
        Assert.Equal(1, 触发);
        // Built with only a handler, the timer starts disabled; passing a timer enables it.
        Assert.False(new sz4时钟(事件, 5).szdx时钟对象.Enabled);
        Assert.True(new sz4时钟(new System.Windows.Forms.Timer(), 事件, 5).szdx时钟对象.Enabled);
    }

    [Fact]
    public void 进度条和拖动条_封顶_拖动一次只回调一次()
    {
        ProgressBar 进度条 = new ProgressBar();
        // Maximum 10, then 8 plus 5 more stops at 10.
        进度条.csh初始化_安(10);
        进度条.zjd1置进度_安(8);
        进度条.zjd2置进度_加1_安(5);
        Assert.Equal(10, 进度条.Value);
        TrackBar 拖动条 = new TrackBar { Maximum = 100 };
        // 150 is above Maximum 100, so Value is capped at 100.
        拖动条.zwz置位置_超出置最大(150);
        Assert.Equal(100, 拖动条.Value);
        int 回调 = 0;
        拖动条.sjtdh事件拖动后(() => 回调++);
        拖动条.Value = 10;
        拖动条.Value = 20;
        // Two changes in a row give one callback.
        Assert.Equal(1, 回调);
    }

    public class 项 { public long id { get; set; } public string 名称 { get; set; } }

    [Fact]
    public void 列表框_绑定数据与拖入文件()
    {
        Form 窗体 = new Form();
        ListBox 列表框 = new ListBox();
        窗体.Controls.Add(列表框);
        窗体.Show();
        // 名称 is displayed and id is the value, so index 1 gives 5L.
        列表框.bdsj绑定数据(new List<项> { new 项 { id = 4, 名称 = "四" }, new 项 { id = 5, 名称 = "五" } }, "名称");
        列表框.SelectedIndex = 1;
        Assert.Equal(5L, 列表框.SelectedValue);
        Assert.Equal("五", 列表框.Text);

        ListBox 拖放框 = new ListBox();
        // Each call ties a form to its own list box; a drop on 窗体 must fill only 拖放框.
        kjlbk列表框.hqtrdwjm获取拖入的文件名(窗体, 拖放框);
        ListBox 别的框 = new ListBox();
        kjlbk列表框.hqtrdwjm获取拖入的文件名(new Form(), 别的框);
        Assert.True(窗体.AllowDrop);
        MethodInfo 拖入 = typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic);
        MethodInfo 进入 = typeof(Control).GetMethod("OnDragEnter", BindingFlags.Instance | BindingFlags.NonPublic);
        DragEventArgs 文本 = new DragEventArgs(new DataObject(DataFormats.Text, "x"), 0, 0, 0, DragDropEffects.All, DragDropEffects.Link);
        进入.Invoke(窗体, new object[] { 文本 });
        // Text data is refused on drag enter, leaving Effect at None.
        Assert.Equal(DragDropEffects.None, 文本.Effect);
        拖入.Invoke(窗体, new object[] { new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { "/a.txt", "/b.txt" }), 0, 0, 0, DragDropEffects.All, DragDropEffects.Link) });
        // Dropped file names are added in order.
        Assert.Equal(new object[] { "/a.txt", "/b.txt" }, new List<object>(拖放框.Items.Cast<object>()).ToArray());
        Assert.Empty(别的框.Items);
        窗体.Dispose();
    }

    [Fact]
    public void 图片框_配置写后读回_没写过时取默认()
    {
        PictureBox 图片框 = new PictureBox { Name = "测试图片框" };
        string 文件 = kjtpk图片框.查得读写配置文件的全路径("图片框测试图片框", "txt");
        try
        {
            // Before anything is written, the read returns the text 路径.
            Assert.Equal("路径", kjtpk图片框.dpz读配置(图片框));
            kjtpk图片框.xpz写配置(图片框, "/图/一.png");
            Assert.Equal("/图/一.png", kjtpk图片框.dpz读配置(图片框));
            // An unknown name falls back to 默认.png.
            Assert.Equal("默认.png", kjtpk图片框.dpz读配置_下载图片("没写过的图片"));
        }
        finally
        {
            File.Delete(文件);
        }
    }
}
