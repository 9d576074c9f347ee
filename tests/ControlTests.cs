/*
 * xUnit tests that drive the library's WinForms extensions without real input: protected On…
 * handlers and WndProc are invoked by reflection, and forms are shown with messages pumped by
 * Application.DoEvents. A modal dialog is answered by Then, which must be armed before the
 * blocking call that opens it. Config files the tests create are deleted in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using mokuai;
using Xunit;

public class ControlTests
{
	const BindingFlags NP = BindingFlags.NonPublic | BindingFlags.Instance;
	/// <summary>
	/// Calls Control's protected On&lt;event&gt; method by name; e defaults to EventArgs.Empty, so
	/// pass MouseEventArgs or KeyEventArgs where the handler needs them.
	/// </summary>
	static void On(Control c, string ev, EventArgs e = null) => typeof(Control).GetMethod("On" + ev, NP).Invoke(c, new[] { e ?? EventArgs.Empty });
	static MouseEventArgs Down(MouseButtons b = MouseButtons.Left) => new MouseEventArgs(b, 1, 0, 0, 0);
	static Form Show(params Control[] cs) { var f = new Form(); f.Controls.AddRange(cs); f.Show(); Application.DoEvents(); return f; }
	static IEnumerable<Form> Open => Application.OpenForms.Cast<Form>();
	// 下一个模态窗口一出来就交给 act；出错就关掉它
	static void Then(Action<Form> act)
	{
		var t = new System.Windows.Forms.Timer { Interval = 100, Enabled = true };
		// The timer disposes itself on its first tick, so each Then answers exactly one dialog,
		// the newest open form; if act throws, that form is closed so the blocked call returns
		// instead of hanging.
		t.Tick += (s, e) => { t.Dispose(); var f = Open.Last(); try { act(f); } catch { f.Close(); } };
	}
	static void Press(Form f, string text) => f.blsykj遍历所有控件().OfType<Button>().First(b => b.Text == text).PerformClick();
	static string Cfg(string name) => kjtpk图片框.查得读写配置文件的全路径(name, "txt");
	// 提示在 MouseEnter 处理的闭包里
	static ToolTip Tip(Control c)
	{
		// Reads the private Events list, takes the MouseEnter delegate's Target, which is the
		// handler's closure object, and returns its first public ToolTip field.
		var o = ((EventHandlerList)typeof(Component).GetProperty("Events", NP).GetValue(c))[typeof(Control).GetField("MouseEnterEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)].Target;
		return (ToolTip)o.GetType().GetFields().First(x => x.FieldType == typeof(ToolTip)).GetValue(o);
	}
	static Control Win(ToolTip t) => (Control)typeof(ToolTip).GetField("tooltip_window", NP).GetValue(t);

	[Fact]
	public void 安全执行()
	{
		var p = new Panel(); var f = Show(p); var old = 程序.this程序; 程序.this程序 = f;
		int ui = Thread.CurrentThread.ManagedThreadId; var log = new List<int>();
		Action a = () => log.Add(Thread.CurrentThread.ManagedThreadId);
		var runs = new Action<Action>[] { kj1控件.aqzx1安全执行_线程内_阻塞主窗体_禁止在load中使用, p.aqzx2安全执行_线程内_阻塞控件所在窗体, f.aqzx4安全执行_线程内_禁止在load中使用 };
		// Each of the three runners is called on a worker and followed by a 0 marker; the expected
		// log proves the action ran on the UI thread and each runner waited for it before
		// returning.
		var w = new Thread(() => { foreach (var run in runs) { run(a); log.Add(0); } });
		// The UI thread must keep pumping messages while the worker lives, or the marshalled
		// actions could never run and the worker would block.
		w.Start();
		while (w.IsAlive) Application.DoEvents();
		程序.this程序 = old; f.Close();
		Assert.Equal(new[] { ui, 0, ui, 0, ui, 0 }, log); // 在界面线程上运行完才返回
	}

	[Fact]
	public void 遍历_所在窗体_标签颜色_滚动条()
	{
		// b at Top 300 overflows the 99-pixel-high panel, which is why 是否有滚动条 must be true below.
		var l = new Label(); var p = new Panel { AutoScroll = true, Size = new Size(150, 99) }; var b = new Button { Top = 300 };
		p.Controls.AddRange(new Control[] { l, b }); var f = Show(p);
		Assert.Equal(new Control[] { p, l, b }, f.blsykj遍历所有控件());
		Assert.Equal(new Control[] { l }, f.blsykj遍历所有控件<Label>());
		Assert.Same(f, l.qkjszct取控件所在窗体());
		f.zsybqys置所有标签颜色(Color.Red, FontStyle.Italic);
		Assert.True(l.ForeColor == Color.Red && l.Font.Italic && b.ForeColor != Color.Red);
		Assert.True(p.sfygdt是否有滚动条() && !p.sfygdt是否有滚动条(false));
		f.Close();
	}

	[Fact]
	public void 回车_移入加粗_右键菜单()
	{
		var t = new TextBox(); var b = new Button(); object who = null;
		t.sjhc回车_事件(b, (s, e) => who = s);
		On(t, "KeyDown", new KeyEventArgs(Keys.A)); Assert.Null(who);
		On(t, "KeyDown", new KeyEventArgs(Keys.Enter)); Assert.Same(b, who);
		b.sjyrjc移入加粗_事件();
		On(b, "MouseEnter"); Assert.True(b.Font.Bold);
		On(b, "MouseLeave"); Assert.False(b.Font.Bold);
		var m = new ContextMenuStrip(); m.Items.Add("项"); var f = Show(b);
		b.yjtccd右键弹出菜单(m);
		// Sends a right-button-up message straight to the window procedure; lParam 0x50005 packs x
		// = 5 in the low word and y = 5 in the high word.
		typeof(Control).GetMethod("WndProc", NP).Invoke(b, new object[] { Message.Create(b.Handle, 0x0205, IntPtr.Zero, (IntPtr)0x50005) }); // WM_RBUTTONUP
		Assert.True(m.Visible);
		m.Close(); f.Close();
	}

	[Fact]
	public void 移入提示_红透字_悬浮提示_提示错误()
	{
		var b = new Button(); var b2 = new Button(); var b3 = new Button(); var f = Show(b, b2, b3); int n = 0;
		b.sjyrts2事件_移入提示_控件位(() => "提示" + ++n, "题");
		var w = Win(Tip(b));
		On(b, "MouseEnter"); Assert.True(w.Visible && w.Text == "提示1");
		On(b, "Click"); Assert.False(w.Visible);
		On(b, "MouseEnter"); On(b, "MouseLeave"); Assert.False(w.Visible);
		b2.sjyrts1事件_移入提示_气泡("气泡", "题", 显示时间_秒: 1);
		var tip = Tip(b2); w = Win(tip);
		On(b2, "MouseEnter"); On(b2, "Click"); // 气泡单击不隐藏，到时隐藏
		Assert.True(tip.IsBalloon && w.Visible && w.Text == "气泡");
		b3.sjyrts2事件_移入提示_红透字("红字", false, 1, 1);
		On(b3, "MouseEnter"); var r = Open.Last();
		Assert.True(r.Controls[0].Text == "红字" && r.Controls[0].ForeColor == Color.Red && r.Location == b3.qpmzb取屏幕坐标());
		Thread.Sleep(1500); Application.DoEvents();
		Assert.False(w.Visible); Assert.DoesNotContain(r, Open);
		On(b3, "MouseEnter"); Assert.Same(f, Open.Last()); // 只显示一次
		var t = new TextBox(); var ep = new ErrorProvider(); tip = new ToolTip();
		t.tscw提示错误(ep, "不对"); tip.xfts悬浮提示(t, "说明");
		Assert.True(ep.GetError(t) == "不对" && tip.GetToolTip(t) == "说明");
		f.Close();
	}

	[Fact]
	public void 配置_日期读写()
	{
		try
		{
			// Both controls are named 测试, yet their files differ by a type prefix (控件测试, 工具栏按钮测试),
			// the names the finally block deletes.
			var t = new TextBox { Name = "测试" }; var b = new ToolStripButton { Name = "测试" };
			Assert.Equal("", t.dpz读配置());
			t.xpz写配置("一=二"); b.xpz写配置("甲");
			Assert.Equal(new[] { "一=二", "甲" }, new[] { t.dpz读配置(), b.dpz读配置() });
			var d = new DateTimePicker { Name = "测试日" }; d.dxpz读写配置();
			d.Value = new DateTime(2020, 5, 6, 7, 8, 9);
			// d2 shares d's Name and reads back the value d stored after its change, so the date
			// and time must round-trip exactly.
			var d2 = new DateTimePicker { Name = "测试日" }; d2.dxpz读写配置();
			Assert.Equal(d.Value, d2.Value);
		}
		finally { foreach (var s in new[] { "控件测试", "工具栏按钮测试", "控件测试日" }) File.Delete(Cfg(s)); }
	}

	[Fact]
	public void 拖动()
	{
		var b = new Button(); var l = new Label(); var f = Show(b, l); int n = 0; string cfg = Cfg("测试坐标");
		try
		{
			l.tdct1拖动窗体_拦截掉mouseup_click事件("测试坐标", () => n++);
			On(l, "MouseDown", Down(MouseButtons.Right)); Assert.False(File.Exists(cfg));
			On(l, "MouseDown", Down()); // 替身的 SendMessage 不移动窗口
			// The left press stores the form position as 窗口坐标=x,y under the key, and the click
			// callback is not run on mouse-down.
			Assert.Equal("窗口坐标=" + f.Left + "," + f.Top, File.ReadAllText(cfg).Trim());
			Assert.True(n == 0 && !kj1控件.sftdckz是否拖动窗口中);
			kj1控件.tdck拖动窗口_禁止超屏_按钮(b, f); f.Location = new Point(-500, -500);
			// With the form moved to -500,-500, pressing the button must pull it back to the
			// working area's top-left corner.
			On(b, "MouseDown", Down());
			Assert.Equal(Screen.GetWorkingArea(f).Location, f.Location);
		}
		finally { File.Delete(cfg); f.Close(); }
	}

	[Fact]
	public void 字体_坐标_居中()
	{
		var l = new Label(); var fd = new FontDialog();
		// Armed before 置字体 opens the font dialog: selects 20 in the size list and presses OK.
		Then(d => { d.blsykj遍历所有控件().OfType<ListBox>().First(x => x.Items.Contains("20")).SelectedItem = "20"; Press(d, "OK"); });
		kj1控件.zzt置字体(l, fd); Assert.Equal(20, l.Font.Size);
		l.zzt置字体("DejaVu Serif", 9); l.zztdx置字体大小(15);
		Assert.Equal("DejaVu Serif 15", l.Font.Name + " " + l.Font.Size);
		var b = new Button { Location = new Point(30, 40) }; var f = Show(b);
		Assert.Equal(f.PointToScreen(b.Location), b.qpmzb取屏幕坐标());
		// Centre is origin + (outer − inner) / 2 in integer division; e.g. a 75-wide button in a
		// 300-wide client area lands at x = 112.
		Func<Rectangle, Size, Point> mid = (a, z) => new Point(a.X + (a.Width - z.Width) / 2, a.Y + (a.Height - z.Height) / 2);
		b.zwz1置位置_默认居用户区中央(true); Assert.Equal(mid(f.ClientRectangle, b.Size), b.Location);
		f.zwz1置位置_默认居用户区中央(); Assert.Equal(mid(Screen.GetWorkingArea(f), f.Size), f.Location);
		f.Close();
	}

	[Fact]
	public void 输入框_对话框()
	{
		var f = Show(); Icon icon = null;
		Then(d => { d.Controls.OfType<TextBox>().First().Text = "ab中文cd"; Press(d, "确定"); });
		// With limit 5, a and b count 1 each and 中 counts 2, reaching 5; adding 文 would exceed it,
		// so ab中 comes back.
		Assert.Equal("ab中", kj1控件.srk输入框_有问题(f, "题", "说", "默认", 5)); // 中文算 2
		Then(d => { icon = d.Icon; Press(d, "取消"); });
		Assert.Null(f.srk1输入框_带图标_捕("说"));
		Assert.Same(f.Icon, icon); f.Close();
		Then(d => Press(d, "Cancel")); Assert.Null(dhk1对话框.ml目录());
		string file = Path.Combine(Path.GetTempPath(), "甲.txt"); File.WriteAllText(file, "");
		// The second ComboBox of the open-file dialog takes the file name; Open then returns the
		// full path in the temp folder.
		Then(d => { d.blsykj遍历所有控件().OfType<ComboBox>().ElementAt(1).Text = "甲.txt"; Press(d, "Open"); });
		try { Assert.Equal(file, dhk1对话框.wj文件(Path.GetTempPath())); } finally { File.Delete(file); }
		object c = null;
		Then(d => Press(d, "Cancel")); dhk1对话框.ys颜色(x => c = x); Assert.Null(c);
		Then(d => Press(d, "OK")); dhk1对话框.ys颜色(x => c = x); Assert.Equal(Color.Black, c);
		Then(d => Press(d, "OK")); Assert.Equal(12, dhk1对话框.zt字体_不显示颜色(new Font("DejaVu Sans", 12)).Size);
	}

	[Fact]
	public void 链接提示框()
	{
		string seen = null;
		// Records the dialog title and every control's text, marking link labels with @, then
		// closes the dialog.
		Then(d => { seen = d.Text + string.Join("|", d.blsykj遍历所有控件().Select(c => (c is LinkLabel ? "@" : "") + c.Text)); d.Close(); });
		kj1控件.ljtsk2链接提示框("有新版", "http://localhost/", "", false);
		// 空标题取版本号(Mono 取调用它的 mokuai 的)；面板|提示|@链接
		Assert.Equal(typeof(kj1控件).Assembly.GetName().Version + "|有新版|@http://localhost/||@", seen);
	}
}
