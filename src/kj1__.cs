/*
 * Extension methods on Windows Forms controls, forms, tool-strip items and tooltips, plus a few
 * plain static helpers and one property, all in a static class that keeps no state. Every body is
 * empty. Void helpers return at once without touching their arguments. The array, form and string
 * helpers return null, the screen-point helper returns the empty Point, and the scroll-bar test
 * and the dragging property always read true. Calls therefore need no order and share nothing, and
 * only the Win32 constants and the two User32 imports carry behaviour of their own.
 */
using System;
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
    /// 控件   kj1控制.cs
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
        /// NoInlining stops the JIT from inlining this helper, so it keeps its own stack frame; the
        /// body is empty, so the action is never run on any thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void aqzx1安全执行_线程内_阻塞主窗体_禁止在load中使用(Action 无参函数 )
            {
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
            }




        /// <summary>
        /// Neither the form nor the action is read, so calling this from a worker thread or from
        /// the UI thread has the same effect: none.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void aqzx4安全执行_线程内_禁止在load中使用( this Form 控件所在窗体,Action 无参函数)
            {
            }


        /// <summary>
        /// 获取父组件下的所有组件
        /// </summary>
        /// <param name="控件"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Control[] blsykj遍历所有控件( this Control 控件)
            {
            // The default of an array type is null, so callers get null rather than an empty array
            // and must check before iterating.
            return default;
            }


        /// <summary>
        /// 获取父组件下的所有组件的指定类型
        /// </summary>
        /// <param name="控件"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Control[] blsykj遍历所有控件<控件类型>( this Control 控件)
            {
            // The type parameter has no constraint and is never read, and the result is null
            // whatever type is asked for.
            return null;
            }


        /// <summary>
        /// 获取控件所在窗体
        /// </summary>
        /// <param name="控件"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Form qkjszct取控件所在窗体( this Control 控件)
            {
            // Returns null even for a control that sits on a form, so callers cannot count on
            // getting an owning form.
            return null;
            }




        /// <summary>
        /// text真假 用在panel中,看panel里的滚条是否存在;
        /// </summary>
        /// <param name="控件"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool sfygdt是否有滚动条( this Control 控件, bool 垂直=true)
        {
            // Always true, whichever direction the flag asks about and whether or not the panel
            // actually scrolls.
            return true;
        }

        /// <summary>
        /// The Enter-key overloads register nothing, neither the target control nor the handler, so
        /// pressing Enter raises no handler through them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void sjhc回车_事件( this Control 控件, Control 执行的控件, KeyEventHandler 按钮事件函数名)
            {
            }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void sjhc回车_事件( this Control 控件, KeyEventHandler 按钮事件函数名)
            {
            }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void sjyrjc移入加粗_事件( this Control 控件)
            {

            }


        /// <summary>
        /// The defaults are 30 for the y position, 30 for the seconds shown, and hiding on mouse
        /// leave; none of them is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void sjyrts1事件_移入提示_气泡(this Control 控件, string 移入提示文本,
            string 标题="",int y轴位置=30,int 显示时间_秒=30,bool 移出隐藏=true)
            {
            }





        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void sjyrts2事件_移入提示_控件位( this Control 控件, string 移入提示文本,
            string 标题="", bool 是否气泡形状=false,int y轴位置=30,int 显示时间_秒=30,bool 移出隐藏=true , bool 单击隐藏= true)
        {
        }

        /// <summary>
        /// This overload takes a function for the text, which defaults to null and is never called,
        /// so passing null is accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void sjyrts2事件_移入提示_控件位( this Control 控件, Func<string> 函数_返回提示内容 = null, string 标题 = "",
            bool 是否气泡形状 = false, int y轴位置 = 30, int 显示时间_秒 = 30, bool 移出隐藏 = true, bool 单击隐藏 = true)
            {
            }



        /// <summary>
        /// As an extension on object it is offered on every value inside this class; it ignores
        /// both arguments and the optional text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void fzts辅助提示(this object 对象, object 参数, string 文本=null)
            {
            }


        /// <summary>
        /// The defaults are showing at the mouse, two repetitions and two seconds each, and the
        /// body reads none of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void sjyrts2事件_移入提示_红透字( this Control 控件, string 移入提示文本,  bool 是否显示到鼠标 = true, int 提示次数 = 2, int 显示时间_秒 = 2)
        {
        }







        /// <summary>
        /// 例: s1.频道管理.tscw提示错误("用户名不对");
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void tscw提示错误( this Control 控件, string 提示内容)
            {

            }


        /// <summary>
        /// 例: s1.频道管理.tscw提示错误("用户名不对");
        /// </summary>
         [MethodImpl(MethodImplOptions.NoInlining)]
        public static void tscw提示错误( this Control 控件, ErrorProvider 错误提示控件, string 提示内容)
            {
            }


        /// <param name="控件"></param>
        /// <param name="this窗口"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void tdck拖动窗口( this ToolStripItem 控件, Form this窗口, wchsx无参函数型 拖动后运行函数)
            {
            }






        /// <summary>
        /// Four overloads cover ToolStripStatusLabel, Control, ToolStripButton and ToolStripLabel
        /// because tool-strip items do not derive from Control. Each ignores the settings name and
        /// the callback, so no position is saved and no callback runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void tdct1拖动窗体_拦截掉mouseup_click事件( this ToolStripStatusLabel 控件, string 配置名_保存窗口坐标 = null, Action 拖动后运行函数_位置变化 = null)
            {
            }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void tdct1拖动窗体_拦截掉mouseup_click事件( this Control 控件, string 配置名_保存窗口坐标 = null, Action 拖动后运行函数_位置变化 = null)
            {
            }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void tdct1拖动窗体_拦截掉mouseup_click事件( this ToolStripButton 控件, string 配置名_保存窗口坐标 = null, Action 拖动后运行函数_位置变化 = null)
            {
            }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void tdct1拖动窗体_拦截掉mouseup_click事件( this ToolStripLabel 控件, string 配置名_保存窗口坐标 = null, Action 拖动后运行函数_位置变化 = null)
            {
            }





        /// <param name="控件"></param>
        /// <param name="this窗口"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void tdck拖动窗口_禁止超屏_按钮(Button 控件, Form this窗口)
            {
            }



        /// <summary>
        /// xfts悬浮提示(this ToolTip 提示控件, Control 悬停控件, string 提示文本)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void xfts悬浮提示(this ToolTip 提示控件, Control 悬停控件, string 提示文本)
            {
            }










        /// <summary>
        /// 设置保存写配置
        /// </summary>
        /// <param name="工具栏按钮"></param>
        /// <param name="内容"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void xpz写配置(this ToolStripButton 工具栏按钮, string 内容)
            {
            }



        /// <summary>
        /// 读取保存配置
        /// </summary>
        /// <param name="工具栏按钮"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string dpz读配置(this ToolStripButton 工具栏按钮)
            {
            // Returns null instead of stored text, so a read right after xpz写配置 does not give back
            // what was written.
            return null;
            }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void xpz写配置(this Control 控件, string 内容)
            {
            }


        /// <summary>
        /// The same holds for any control: the written value is not kept, and the read returns
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string dpz读配置(this Control 控件)
            {
            return null;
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
        /// The menu is not attached, and the control keeps whatever ContextMenuStrip it already
        /// had.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void yjtccd右键弹出菜单(this Control 控件, ContextMenuStrip 弹出菜单)
            {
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
        }





        /// <summary>
        /// The overloads for Label, TextBox and RichTextBox are plain static methods, not
        /// extensions; none shows the dialog or changes the font.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zzt置字体(Label 控件, FontDialog 字体选择框)
            {

            }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zzt置字体(TextBox 控件, FontDialog 字体选择框)
            {

            }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zzt置字体(RichTextBox 控件, FontDialog 字体选择框)
            {

            }




        /// <summary>
        /// This extension overload takes a font name and a point size, and it leaves the control's
        /// font unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zzt置字体(this Control 控件, string 字体名, int 字号)
            {



            }






        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string srk输入框_有问题(Form this窗口, string 标题, string 提示, string 默认文本, int 限制长度_中文为2)
            {
            // Returns null for any title, prompt, default text or length limit, so not even the
            // default text comes back.
            return null;
            }




        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Point qpmzb取屏幕坐标(this Control 控件)
            {
            // default(Point) is (0, 0), so every control reports the screen origin.
            return default;
            }



        /// <summary>
        /// The control is not moved, whichever centring flag is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zwz1置位置_默认居用户区中央(this Control 控件, bool 居窗体中央 = false)
            {
            }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zztdx置字体大小(this Control 控件, float 字体大小)
            {
            }




        /// <summary>
        /// ljtsk1链接提示框("标题","提示",网址, "提示2",网址2, 真 );
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ljtsk1链接提示框(string 标题, string 提示, string url, string 提示2, string url2, bool 关闭后是否退出程序)
            {
            }


        /// <summary>
        /// Both link dialogs and this helper do nothing: no window opens, and the program does not
        /// exit even when the exit flag is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ljtsk链接提示框_辅助(object 对象, object 参数)
            {
            }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ljtsk2链接提示框(string 提示, string url, string 标题_默认为版本号 = "", bool 关闭后是否退出程序 = true)
            {
            }










        /// <summary>
        /// Reads true at all times and discards any assignment, so setting it to false is never
        /// read back.
        /// </summary>
        public static bool sftdckz是否拖动窗口中
            {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
                {
                }
            }
        }

    }
