/*
 * Extension methods on Windows Forms controls, forms, tool-strip items and tooltips, plus a few
 * plain static helpers and one property, all in a static class. They run actions on a form's UI
 * thread, walk child controls, wire Enter, mouse-over and right-click behaviour, show tips, errors,
 * input boxes and link windows, set fonts, colours and places, and drag a form as if by its
 * caption with ReleaseCapture and SendMessage(WM_SYSCOMMAND). Settings keep one text per control
 * name in a 申配置节 file beside the program (kjtpk图片框.查得读写配置文件的全路径). The only static
 * state is the flag that tells whether a drag is on.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Runtime.Serialization.Json;
using System.Web;
using System.Management;

using System.Xml.Serialization;

using Microsoft.CSharp;
using System.CodeDom.Compiler;
using System.Drawing.Drawing2D;
using Microsoft.JScript;

using System.Xml.Schema;

using System.Runtime.Serialization.Formatters.Binary;
using System.Data.SQLite;
using System.Runtime.CompilerServices;

// 控件锁内函数;

namespace mokuai
    {
    /// <summary>
    /// 控件   kj1控件.cs
    /// </summary>
    public static class kj1控件
        {

        /// <summary>
        /// Win32 value for a system-menu command message. SC_MOVE is the move command and HTCAPTION
        /// the hit-test code for a title bar, the values the usual ReleaseCapture plus SendMessage
        /// pairing uses to drag a window as if by its caption.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;
        /// <summary>
        /// Frees the mouse capture held by a window on the calling thread, and returns false when
        /// the call fails.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Sends a message synchronously and waits until the target window has handled it; wParam
        /// and lParam are passed as 32-bit ints and the result is read as a bool.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// NoInlining stops the JIT from inlining this helper, so it keeps its own stack frame. The
        /// action runs on the UI thread of the main form (程序.this程序) and the call waits until it
        /// has finished, so the main form is blocked meanwhile.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void aqzx1安全执行_线程内_阻塞主窗体_禁止在load中使用(Action 无参函数 )
            {
            程序.this程序.Invoke(无参函数);
            }


        /// <summary>
        /// 用在线程里,不会锁住主窗体;--异步
        /// 会锁住控件所在窗体-
        /// </summary>
        /// <param name="控件"></param>
        /// <param name="无参函数"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void aqzx2安全执行_线程内_阻塞控件所在窗体( this ToolStripProgressBar 控件, Action 无参函数)
            {
            控件.ProgressBar.aqzx2安全执行_线程内_阻塞控件所在窗体(无参函数);
            }


        /// <summary>
        /// 安全执行  跨线程 控件
        /// 用在线程里,不会锁住主窗体;--异步
        /// 会锁住控件所在窗体-
        /// </summary>
        /// <param name="控件"></param>
        /// <param name="无参函数"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void aqzx2安全执行_线程内_阻塞控件所在窗体(this Control 控件,  Action 无参函数)
            {
            // 在控件的线程里就直接运行，否则交给控件的线程并等它运行完
            if (控件.InvokeRequired) 控件.Invoke(无参函数);
            else 无参函数();
            }




        /// <summary>
        /// Runs the action on the UI thread of the given form and waits until it has finished.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void aqzx4安全执行_线程内_禁止在load中使用( this Form 控件所在窗体,Action 无参函数)
            {
            控件所在窗体.Invoke(无参函数);
            }


        /// <summary>
        /// 获取父组件下的所有组件
        /// </summary>
        /// <param name="控件"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Control[] blsykj遍历所有控件( this Control 控件)
            {
            // 子控件在前，再是它自己的子控件，一层层往下
            List<Control> 所有控件 = new List<Control>();
            foreach (Control 子控件 in 控件.Controls)
                {
                所有控件.Add(子控件);
                所有控件.AddRange(子控件.blsykj遍历所有控件());
                }
            return 所有控件.ToArray();
            }


        /// <summary>
        /// 获取父组件下的所有组件的指定类型
        /// </summary>
        /// <param name="控件"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Control[] blsykj遍历所有控件<控件类型>( this Control 控件)
            {
            return 控件.blsykj遍历所有控件().Where(子控件 => 子控件 is 控件类型).ToArray();
            }


        /// <summary>
        /// 获取控件所在窗体
        /// </summary>
        /// <param name="控件"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Form qkjszct取控件所在窗体( this Control 控件)
            {
            return 控件.FindForm();
            }




        /// <summary>
        /// text真假 用在panel中,看panel里的滚条是否存在;
        /// </summary>
        /// <param name="控件"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool sfygdt是否有滚动条( this Control 控件, bool 垂直=true)
        {
            ScrollableControl 滚动控件 = (ScrollableControl)控件;
            return 垂直 ? 滚动控件.VerticalScroll.Visible : 滚动控件.HorizontalScroll.Visible;
        }

        /// <summary>
        /// Enter pressed in the control runs the handler, with the control to run (执行的控件) as its
        /// sender; other keys do nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void sjhc回车_事件( this Control 控件, Control 执行的控件, KeyEventHandler 按钮事件函数名)
            {
            控件.KeyDown += (sender, e) =>
                {
                if (e.KeyCode == Keys.Enter) 按钮事件函数名(执行的控件, e);
                };
            }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void sjhc回车_事件( this Control 控件, KeyEventHandler 按钮事件函数名)
            {
            控件.sjhc回车_事件(控件, 按钮事件函数名);
            }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void sjyrjc移入加粗_事件( this Control 控件)
            {
            控件.MouseEnter += (sender, e) => 控件.Font = new Font(控件.Font, 控件.Font.Style | FontStyle.Bold);
            控件.MouseLeave += (sender, e) => 控件.Font = new Font(控件.Font, 控件.Font.Style & ~FontStyle.Bold);
            }


        /// <summary>
        /// The defaults are 30 for the y position, 30 for the seconds shown, and hiding on mouse
        /// leave. The tip is a balloon; a click does not hide it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void sjyrts1事件_移入提示_气泡(this Control 控件, string 移入提示文本,
            string 标题="",int y轴位置=30,int 显示时间_秒=30,bool 移出隐藏=true)
            {
            控件.sjyrts2事件_移入提示_控件位(移入提示文本, 标题, true, y轴位置, 显示时间_秒, 移出隐藏, false);
            }





        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void sjyrts2事件_移入提示_控件位( this Control 控件, string 移入提示文本,
            string 标题="", bool 是否气泡形状=false,int y轴位置=30,int 显示时间_秒=30,bool 移出隐藏=true , bool 单击隐藏= true)
        {
            控件.sjyrts2事件_移入提示_控件位(() => 移入提示文本, 标题, 是否气泡形状, y轴位置, 显示时间_秒, 移出隐藏, 单击隐藏);
        }

        /// <summary>
        /// This overload takes a function for the text, called at each move-in. The tip shows at
        /// (0, y轴位置) in the control for the given seconds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void sjyrts2事件_移入提示_控件位( this Control 控件, Func<string> 函数_返回提示内容 = null, string 标题 = "",
            bool 是否气泡形状 = false, int y轴位置 = 30, int 显示时间_秒 = 30, bool 移出隐藏 = true, bool 单击隐藏 = true)
            {
            ToolTip 提示 = new ToolTip { IsBalloon = 是否气泡形状, ToolTipTitle = 标题 };
            控件.MouseEnter += (sender, e) => 提示.Show(函数_返回提示内容(), 控件, 0, y轴位置, 显示时间_秒 * 1000);
            if (移出隐藏) 控件.MouseLeave += (sender, e) => 提示.fzts辅助提示(控件);
            if (单击隐藏) 控件.Click += (sender, e) => 提示.fzts辅助提示(控件);
            }



        /// <summary>
        /// As an extension on object it is offered on every value inside this class. It hides the
        /// tip (对象, a ToolTip) shown on the control (参数); the optional text is not read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void fzts辅助提示(this object 对象, object 参数, string 文本=null)
            {
            ((ToolTip)对象).Hide((Control)参数);
            }


        /// <summary>
        /// The defaults are showing at the mouse, two repetitions and two seconds each. Each of the
        /// first 提示次数 move-ins shows the text in red on a borderless window whose background is
        /// transparent, at the mouse or at the control, and closes it after the seconds given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void sjyrts2事件_移入提示_红透字( this Control 控件, string 移入提示文本,  bool 是否显示到鼠标 = true, int 提示次数 = 2, int 显示时间_秒 = 2)
        {
            int 已提示次数 = 0;
            控件.MouseEnter += (sender, e) =>
            {
                if (已提示次数++ >= 提示次数) return;
                Form 窗口 = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, TopMost = true, AutoSize = true,
                    AutoSizeMode = AutoSizeMode.GrowAndShrink, StartPosition = FormStartPosition.Manual, BackColor = Color.White, TransparencyKey = Color.White,
                    Location = 是否显示到鼠标 ? Cursor.Position : 控件.qpmzb取屏幕坐标() };
                窗口.Controls.Add(new Label { Text = 移入提示文本, ForeColor = Color.Red, AutoSize = true });
                Timer 计时器 = new Timer { Interval = 显示时间_秒 * 1000 };
                计时器.Tick += (sender2, e2) => { 计时器.Dispose(); 窗口.Close(); };
                窗口.Show();
                计时器.Start();
            };
        }







        /// <summary>
        /// 例: s1.频道管理.tscw提示错误("用户名不对");
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void tscw提示错误( this Control 控件, string 提示内容)
            {
            控件.tscw提示错误(new ErrorProvider(), 提示内容);
            }


        /// <summary>
        /// 例: s1.频道管理.tscw提示错误("用户名不对");
        /// </summary>
         [MethodImpl(MethodImplOptions.NoInlining)]
        public static void tscw提示错误( this Control 控件, ErrorProvider 错误提示控件, string 提示内容)
            {
            错误提示控件.SetError(控件, 提示内容);
            }


        /// <param name="控件"></param>
        /// <param name="this窗口"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void tdck拖动窗口( this ToolStripItem 控件, Form this窗口, wchsx无参函数型 拖动后运行函数)
            {
            控件.MouseDown += (sender, e) =>
                {
                if (e.Button != MouseButtons.Left) return;
                tdck拖动窗口_辅助(this窗口);
                拖动后运行函数?.Invoke();
                };
            }






        /// <summary>
        /// Four overloads cover ToolStripStatusLabel, Control, ToolStripButton and ToolStripLabel
        /// because tool-strip items do not derive from Control. A left press drags the form the
        /// control or item sits on; the drag takes the mouse-up, so no Click follows. After the drag
        /// the form's position is saved under the settings name (when one is given), and the
        /// callback runs when the position has changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void tdct1拖动窗体_拦截掉mouseup_click事件( this ToolStripStatusLabel 控件, string 配置名_保存窗口坐标 = null, Action 拖动后运行函数_位置变化 = null)
            {
            控件.MouseDown += (sender, e) => tdct1拖动窗体_辅助(控件.Owner.FindForm(), e, 配置名_保存窗口坐标, 拖动后运行函数_位置变化);
            }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void tdct1拖动窗体_拦截掉mouseup_click事件( this Control 控件, string 配置名_保存窗口坐标 = null, Action 拖动后运行函数_位置变化 = null)
            {
            控件.MouseDown += (sender, e) => tdct1拖动窗体_辅助(控件.FindForm(), e, 配置名_保存窗口坐标, 拖动后运行函数_位置变化);
            }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void tdct1拖动窗体_拦截掉mouseup_click事件( this ToolStripButton 控件, string 配置名_保存窗口坐标 = null, Action 拖动后运行函数_位置变化 = null)
            {
            控件.MouseDown += (sender, e) => tdct1拖动窗体_辅助(控件.Owner.FindForm(), e, 配置名_保存窗口坐标, 拖动后运行函数_位置变化);
            }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void tdct1拖动窗体_拦截掉mouseup_click事件( this ToolStripLabel 控件, string 配置名_保存窗口坐标 = null, Action 拖动后运行函数_位置变化 = null)
            {
            控件.MouseDown += (sender, e) => tdct1拖动窗体_辅助(控件.Owner.FindForm(), e, 配置名_保存窗口坐标, 拖动后运行函数_位置变化);
            }


        /// <summary>
        /// 左键按下时拖动窗体；拖完按配置名保存坐标(“窗口坐标”，配置名为空不保存)，位置变了再运行函数。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void tdct1拖动窗体_辅助(Form 窗体, MouseEventArgs e, string 配置名_保存窗口坐标, Action 拖动后运行函数_位置变化)
            {
            if (e.Button != MouseButtons.Left) return;
            bool 位置变化 = tdck拖动窗口_辅助(窗体);
            if (配置名_保存窗口坐标 != null)
                {
                申配置节 节 = new 申配置节();
                节.添加参数("窗口坐标", 窗体.Location.dwb到文本());
                节.写入到配置文件(kjtpk图片框.查得读写配置文件的全路径(配置名_保存窗口坐标, "txt"));
                }
            if (位置变化) 拖动后运行函数_位置变化?.Invoke();
            }


        /// <summary>
        /// 拖动窗体：放开鼠标捕获，再发移动命令，如同按住标题栏拖动，放开鼠标后才返回；返回窗体是否动了。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool tdck拖动窗口_辅助(Form 窗体)
            {
            Point 原位置 = 窗体.Location;
            tdz拖动中 = true;
            ReleaseCapture();
            SendMessage(窗体.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
            tdz拖动中 = false;
            return 窗体.Location != 原位置;
            }





        /// <param name="控件"></param>
        /// <param name="this窗口"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void tdck拖动窗口_禁止超屏_按钮(Button 控件, Form this窗口)
            {
            控件.MouseDown += (sender, e) =>
                {
                if (e.Button != MouseButtons.Left) return;
                tdck拖动窗口_辅助(this窗口);
                // 拖出了工作区就拉回来
                Rectangle 区域 = Screen.GetWorkingArea(this窗口);
                this窗口.Left = Math.Max(区域.Left, Math.Min(this窗口.Left, 区域.Right - this窗口.Width));
                this窗口.Top = Math.Max(区域.Top, Math.Min(this窗口.Top, 区域.Bottom - this窗口.Height));
                };
            }



        /// <summary>
        /// xfts悬浮提示(this ToolTip 提示控件, Control 悬停控件, string 提示文本)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void xfts悬浮提示(this ToolTip 提示控件, Control 悬停控件, string 提示文本)
            {
            提示控件.SetToolTip(悬停控件, 提示文本);
            }










        /// <summary>
        /// 设置保存写配置
        /// </summary>
        /// <param name="工具栏按钮"></param>
        /// <param name="内容"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void xpz写配置(this ToolStripButton 工具栏按钮, string 内容)
            {
            // 每个按钮名一个文件，和图片框的配置一样放在程序的“配置”文件夹里
            申配置节 节 = new 申配置节();
            节.添加参数("内容", 内容);
            节.写入到配置文件(kjtpk图片框.查得读写配置文件的全路径("工具栏按钮" + 工具栏按钮.Name, "txt"));
            }



        /// <summary>
        /// 读取保存配置
        /// </summary>
        /// <param name="工具栏按钮"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string dpz读配置(this ToolStripButton 工具栏按钮)
            {
            // 没写过时为空文本
            申配置节 节 = new 申配置节();
            节.添加参数("内容", "");
            节.读配置文件(kjtpk图片框.查得读写配置文件的全路径("工具栏按钮" + 工具栏按钮.Name, "txt"));
            return 节.读参数("内容");
            }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void xpz写配置(this Control 控件, string 内容)
            {
            申配置节 节 = new 申配置节();
            节.添加参数("内容", 内容);
            节.写入到配置文件(kjtpk图片框.查得读写配置文件的全路径("控件" + 控件.Name, "txt"));
            }


        /// <summary>
        /// The same holds for any control: the text is kept per control Name, so controls that
        /// share a Name share it, and the read gives empty text before any write.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string dpz读配置(this Control 控件)
            {
            申配置节 节 = new 申配置节();
            节.添加参数("内容", "");
            节.读配置文件(kjtpk图片框.查得读写配置文件的全路径("控件" + 控件.Name, "txt"));
            return 节.读参数("内容");
            }







        /// <summary>
        /// This is not an extension method, so it is called as a plain static method with the
        /// control as its argument; the cursor is left unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void xtsx悬停手型_注释码(Control 控件)
            {
            }




        /// <summary>
        /// The menu becomes the control's ContextMenuStrip, so a right click pops it up.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void yjtccd右键弹出菜单(this Control 控件, ContextMenuStrip 弹出菜单)
            {
            控件.ContextMenuStrip = 弹出菜单;
            }




        /// <summary>
        /// 父窗口默认为外观菜单标签颜色，外观菜单字体粗细
        /// </summary>
        /// <param name="窗口或控件"></param>
        /// <param name="颜色">.Red</param>
        /// <param name="字体_粗体">.Regular,</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zsybqys置所有标签颜色( this Control 窗口或控件, Color 颜色, FontStyle 字体_粗体= FontStyle.Bold)
        {
            foreach (Control 标签 in 窗口或控件.blsykj遍历所有控件<Label>())
            {
                标签.ForeColor = 颜色;
                标签.Font = new Font(标签.Font, 字体_粗体);
            }
        }





        /// <summary>
        /// The overloads for Label, TextBox and RichTextBox are plain static methods, not
        /// extensions. Each opens the dialog on the control's font and, on OK, gives the control
        /// the chosen font.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zzt置字体(Label 控件, FontDialog 字体选择框)
            {
            字体选择框.Font = 控件.Font;
            if (字体选择框.ShowDialog() == DialogResult.OK) 控件.Font = 字体选择框.Font;
            }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zzt置字体(TextBox 控件, FontDialog 字体选择框)
            {
            字体选择框.Font = 控件.Font;
            if (字体选择框.ShowDialog() == DialogResult.OK) 控件.Font = 字体选择框.Font;
            }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zzt置字体(RichTextBox 控件, FontDialog 字体选择框)
            {
            字体选择框.Font = 控件.Font;
            if (字体选择框.ShowDialog() == DialogResult.OK) 控件.Font = 字体选择框.Font;
            }




        /// <summary>
        /// This extension overload takes a font name and a point size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zzt置字体(this Control 控件, string 字体名, int 字号)
            {
            控件.Font = new Font(字体名, 字号);
            }






        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string srk输入框_有问题(Form this窗口, string 标题, string 提示, string 默认文本, int 限制长度_中文为2)
            {
            // 窗口用 this窗口 的图标；确定(回车)返回文本，取消(Esc)返回 null
            Form 窗口 = new Form { Text = 标题, Icon = this窗口.Icon, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent,
                ClientSize = new Size(300, 90), MaximizeBox = false, MinimizeBox = false, ShowInTaskbar = false };
            TextBox 文本框 = new TextBox { Text = 默认文本, Location = new Point(10, 30), Width = 280 };
            Button 确定 = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new Point(130, 58) };
            Button 取消 = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(215, 58) };
            文本框.TextChanged += (sender, e) =>
                {
                // 中文算 2，超出限制长度的字从尾部截掉
                string 文本 = 文本框.Text;
                while (文本.Sum(字 => 字 > 127 ? 2 : 1) > 限制长度_中文为2) 文本 = 文本.Remove(文本.Length - 1);
                if (文本 == 文本框.Text) return;
                文本框.Text = 文本;
                文本框.SelectionStart = 文本.Length;
                };
            窗口.Controls.AddRange(new Control[] { new Label { Text = 提示, Location = new Point(10, 8), AutoSize = true }, 文本框, 确定, 取消 });
            窗口.AcceptButton = 确定;
            窗口.CancelButton = 取消;
            return 窗口.ShowDialog(this窗口) == DialogResult.OK ? 文本框.Text : null;
            }




        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Point qpmzb取屏幕坐标(this Control 控件)
            {
            // 控件客户区左上角在屏幕上的坐标
            return 控件.PointToScreen(Point.Empty);
            }



        /// <summary>
        /// Centres the control in the work area of its screen, or with the flag in its form's
        /// client area.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zwz1置位置_默认居用户区中央(this Control 控件, bool 居窗体中央 = false)
            {
            Rectangle 区域 = 居窗体中央 ? 控件.FindForm().ClientRectangle : Screen.GetWorkingArea(控件);
            控件.Location = new Point(区域.X + (区域.Width - 控件.Width) / 2, 区域.Y + (区域.Height - 控件.Height) / 2);
            }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zztdx置字体大小(this Control 控件, float 字体大小)
            {
            控件.Font = new Font(控件.Font.FontFamily, 字体大小, 控件.Font.Style);
            }




        /// <summary>
        /// ljtsk1链接提示框("标题","提示",网址, "提示2",网址2, 真 );
        /// A modal window lists each tip above its link; a click on a link opens it. When asked,
        /// closing the window exits the program (Application.Exit).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ljtsk1链接提示框(string 标题, string 提示, string url, string 提示2, string url2, bool 关闭后是否退出程序)
            {
            Form 窗口 = new Form { Text = 标题, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, StartPosition = FormStartPosition.CenterScreen, MaximizeBox = false, MinimizeBox = false };
            FlowLayoutPanel 面板 = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(10) };
            string[] 文本 = { 提示, url, 提示2, url2 };
            for (int i = 0; i < 文本.Length; i++)
                {
                // 提示用标签，网址用链接标签
                Label 标签 = i % 2 == 0 ? new Label() : new LinkLabel();
                标签.Text = 文本[i];
                标签.AutoSize = true;
                if (标签 is LinkLabel 链接) 链接.LinkClicked += ljtsk链接提示框_辅助;
                面板.Controls.Add(标签);
                }
            窗口.Controls.Add(面板);
            窗口.ShowDialog();
            // 窗口关了才退出：在关闭事件里退出，Mono 的外层消息循环收不到退出消息
            if (关闭后是否退出程序) ljtsk链接提示框_辅助(窗口, null);
            }


        /// <summary>
        /// The helper of both link windows: as the links' click handler it opens the link's text
        /// (the url); called with the closed window and no event data, it exits the program.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ljtsk链接提示框_辅助(object 对象, object 参数)
            {
            if (参数 is LinkLabelLinkClickedEventArgs) System.Diagnostics.Process.Start(((LinkLabel)对象).Text);
            else Application.Exit();
            }

        /// <summary>
        /// One tip and one link; an empty title gives the program's version.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ljtsk2链接提示框(string 提示, string url, string 标题_默认为版本号 = "", bool 关闭后是否退出程序 = true)
            {
            ljtsk1链接提示框(标题_默认为版本号 == "" ? Application.ProductVersion : 标题_默认为版本号, 提示, url, "", "", 关闭后是否退出程序);
            }










        /// <summary>
        /// True while one of the drags above is on (from the press until the form is let go); an
        /// assignment is kept and read back.
        /// </summary>
        public static bool sftdckz是否拖动窗口中
            {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return tdz拖动中;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
                {
                tdz拖动中 = value;
                }
            }

        private static bool tdz拖动中;
        }

    }
