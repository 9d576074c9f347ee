/*
 * Declares Win32 entry points from user32, kernel32 and shell32 that act on windows belonging to
 * other processes, inside one static class whose helpers take a window handle or a Form. A handle
 * comes from a screen point, the input focus or an ancestor lookup, and GetWindowThreadProcessId
 * turns it into the owning thread and process ids. A process id then feeds OpenProcess, whose
 * handle TerminateProcess uses and CloseHandle must release, in that order. Several entry points
 * are bound twice under different names or parameter types, so callers can pass int, nint or
 * IntPtr handles. The helpers find, read and act on windows through these calls and API.ck窗口;
 * for this program's own forms and controls they take the title, process and top-most state
 * from .NET, and process names and paths always come from System.Diagnostics.Process.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace mokuai
{
    /// <summary>
    /// Static so that methods whose first parameter is marked this, such as qlm取类名 on IntPtr or
    /// sfjh是否激活 on Form, can be called as extension methods, for example 句柄.qlm取类名().
    /// </summary>
    public static class ck1窗口_外部
    {
        /// <summary>
        /// Access mask in the form OpenProcess takes as fdwAccess; in hex it equals 0x1F0FFF, the
        /// combined value that requests every process right at once.
        /// </summary>
        public const int PROCESS_ALL_ACCESS = 2035711;


        /// <summary>
        /// GetWindowThreadProcessId returns the id of the thread that created the window, or 0 for
        /// an invalid handle. Here the second argument crosses as a plain number, so passing 0 is a
        /// null pointer and only the thread id comes back; the out overload below is the one that
        /// also receives the process id.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "GetWindowThreadProcessId")]
        public static extern int hqckgl获取窗口关联(int 句柄, int lpWindowName);

        //模块级别声明    
        [DllImport("User32.dll", EntryPoint = "GetWindowThreadProcessId")]
        public static extern int hqckgl获取窗口关联(int 句柄, out int lpWindowName);


        /// <summary>
        /// 获取线程管理器的识别符
        /// </summary>
        /// <returns>当前线程管理器的识别符: int</returns>
        [DllImport("kernel32.dll", EntryPoint = "GetCurrentThreadId")]
        public static extern int hqsbf获取识别符();

        /// <summary>
        /// 还原 (本段代码属于C#语撰写)
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "OpenIcon")]
        public static extern void hy还原(nint 窗口句柄);

        /// <summary>
        /// Same OpenIcon binding for handles held as int; OpenIcon restores a minimized window to
        /// its previous size and position and activates it, and the BOOL it returns is dropped by
        /// this void signature.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "OpenIcon")]
        public static extern void hy还原(int 窗口句柄);

        /// <summary>
        /// 进程关联 (本段代码属于C#语撰写)  AttachThreadInput的作用是 ： 同步线程之间的键盘状态。当A线程要得到B线程中一个编辑控件拥有的插入符号时需要用到此函数，一个线程不能在另一个线程中设置插入符号，所以要使用此函数。AttachThreadInput 函数将两个线程的输入状态结合在一起。
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "AttachThreadInput")]
        public static extern int jcgl进程关联(int a, int b, int c);

        /// <summary>
        /// Here the process id of the window's owner is written into lpdwProcessId while the thread
        /// id is returned, so a caller after the process id must read the ref variable, not the
        /// return value; a result of 0 means the handle was not a window.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "GetWindowThreadProcessId")]
        public static extern int GetWindowThreadProcessId(IntPtr hWnd, ref int lpdwProcessId);

        /// <summary>
        /// Returns a process handle, or IntPtr.Zero when the process has exited or the caller lacks
        /// the requested rights; a nonzero fInherit makes the handle inheritable by child
        /// processes. Every nonzero result must later be released with CloseHandle.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "OpenProcess")]
        public static extern IntPtr OpenProcess(int fdwAccess, int fInherit, int IDProcess);

        /// <summary>
        /// Needs a handle opened with terminate rights; the target stops at once with uExitCode as
        /// its exit code, without running its own shutdown code, and false is returned when the
        /// call fails.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "TerminateProcess")]
        public static extern bool TerminateProcess(IntPtr hProcess, int uExitCode);

        /// <summary>
        /// Releases a handle such as one from OpenProcess; it returns false on failure, and the
        /// same handle must not be closed twice.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "CloseHandle")]
        public static extern bool CloseHandle(IntPtr hObject);

        /// <summary>
        /// With hModule IntPtr.Zero the path of the calling process's own executable is written.
        /// The return is the number of characters copied; when the path does not fit, the text is
        /// cut and nSize is returned, so the StringBuilder's capacity must be at least nSize.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetModuleFileName")]
        private static extern uint GetModuleFileName(IntPtr hModule, [Out] StringBuilder lpFilename, int nSize);

        /// <summary>
        /// Fills phiconLarge and phiconSmall with handles to icons read from lpszFile, starting at
        /// nIconIndex and taking up to nIcons of each size; the icon handles it hands back belong
        /// to the caller and must be freed with DestroyIcon.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "ExtractIconEx", SetLastError = true)]
        private static extern IntPtr ExtractIconEx(string lpszFile, int nIconIndex, ref IntPtr phiconLarge, ref IntPtr phiconSmall, uint nIcons);

        //A handle to the window to be retrieved.
        [DllImport("User32.dll", EntryPoint = "WindowFromPoint")]
        public static extern IntPtr qckjbzb取窗口句柄_坐标(int xPoint, int yPoint);

        /// <summary>
        /// Overload taking a Point, whose two int fields match the POINT layout Windows expects by
        /// value. WindowFromPoint returns the window under that screen point, child controls
        /// included, but never a hidden or disabled one, and IntPtr.Zero when nothing is there.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "WindowFromPoint")]
        public static extern IntPtr
            qckjbzb取控件句柄_坐标(Point 坐标);

        /// <summary>
        /// Flags follows GetAncestor: 1 gives the parent, 2 the root window reached by walking
        /// parents, and 3 the root owner reached by also walking owners. For example, a control
        /// handle from WindowFromPoint passed with 2 yields the top-level window that contains it.
        /// </summary>
        [DllImport("User32.DLL", EntryPoint = "GetAncestor", ExactSpelling = true, CharSet = CharSet.Auto)]
        public static extern IntPtr
            GetAncestor(IntPtr hWnd, int flags); //获取祖句柄，通过找顶级窗体句柄无法找归属窗体句柄时使用

        /// <summary>
        /// 获取当前具有输入焦点的以子子窗体or控件(本段代码属于C#语撰写)//获取子子窗体句柄 当通过鼠标定位到程序输入框才有效果的。在对话框为激活状态时三次但都点击文本框变为0
        /// 通过API获得窗体上具有输入焦点的控件的句柄
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "GetFocus")]
        public static extern int qjd取焦点_返回焦点句柄();

        /// <summary>
        /// Visible here means the window and every one of its parents carry the visible style; a
        /// window fully covered by others or moved off screen still reports true.
        /// </summary>
        [DllImport("User32.DLL", EntryPoint = "IsWindowVisible")] //判断窗口的是否可见
        public static extern bool sfkj是否可见(IntPtr hWnd);

        /// <summary>
        /// The nCmdShow argument is bound as bool, which marshals as a 4-byte BOOL: true sends 1,
        /// the show-normal command that also restores and activates a minimized window, and false
        /// sends 0, which hides it. The request is posted to the window's own thread without
        /// waiting, so a busy target cannot block the caller, and the result only says whether the
        /// request was queued.
        /// </summary>
        [DllImport("User32.DLL", EntryPoint = "ShowWindowAsync")] //隐藏或显示窗口
        public static extern bool xsyc显示隐藏_api(IntPtr 窗口句柄, bool 是否显示);


        /// <summary>
        /// With cchWideChar 0 nothing is written and the return is the UTF-16 length needed; a
        /// cchMultiByte of -1 treats the input as null-terminated and counts the terminator.
        /// CodePage 65001 selects UTF-8 and 0 the system ANSI code page.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "MultiByteToWideChar")]
        public static extern int zhwz组合文字(
            int CodePage, //////对应字符集：CP_ACP、CP_MACCP、CP_OEMCP、CP_SYMBOL、CP_THREAD_ACP、CP_UTF7、CP_UTF8
            int dwFlags,
            string lpMultiByteStr,
            int cchMultiByte,
            [MarshalAs(UnmanagedType.LPWStr)] StringBuilder lpWideCharStr,
            int cchWideChar);

        /// <summary>
        /// CloseWindow only minimizes the window; it neither destroys nor closes it, which matches
        /// its binding under the name zxh最小化.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "CloseWindow")]
        public static extern void zxh最小化(IntPtr 窗口句柄);

        /// <summary>
        /// 发送文本
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void fswb发送文本(string text)
        {
            // 用SendKeys模拟按键，打到当前焦点上；+ ^ % ~ ( ) { } [ ] 在 SendKeys 里是代码，各用大括号括起来才按原字打出
            SendKeys.SendWait(Regex.Replace(text, @"[+^%~(){}\[\]]", "{$0}"));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void djkj点击控件(IntPtr 父窗口句柄, string 控件标题,
            string 没找到控件句柄结束的进程_不带扩展名 = null, bool 是否判断点击成功 = true)
        {
            IntPtr 控件句柄 = qkjjb取控件句柄(父窗口句柄, 控件标题);
            if (控件句柄 == IntPtr.Zero)
            {
                if (没找到控件句柄结束的进程_不带扩展名 != null)
                {
                    foreach (Process 进程 in Process.GetProcessesByName(没找到控件句柄结束的进程_不带扩展名))
                    {
                        IntPtr 进程句柄 = OpenProcess(PROCESS_ALL_ACCESS, 0, 进程.Id);
                        TerminateProcess(进程句柄, 0);
                        CloseHandle(进程句柄);
                    }
                }
                return;
            }
            // 0x00F5 为 BM_CLICK
            API.ck窗口.SendMessage(控件句柄, 0x00F5, 0, 0);
            // 点击后父窗口还在显示就是没点成功，处理窗口后再点一次
            if (是否判断点击成功 && sfkj是否可见(父窗口句柄))
            {
                clck处理窗口(父窗口句柄);
                API.ck窗口.SendMessage(控件句柄, 0x00F5, 0, 0);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void clck处理窗口(IntPtr 窗口句柄)
        {
            // 最小化的先还原(OpenIcon 同时激活)，否则放到前台
            if (窗口句柄.sfzxh是否最小化())
            {
                hy还原(窗口句柄);
            }
            else
            {
                API.ck窗口.SetForegroundWindow(窗口句柄);
            }
        }

        /// <summary>
        /// 发送文本到焦点
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void fswbdjd发送文本到焦点(IntPtr 句柄, string 待发送文本)
        {
            // WM_SETTEXT 把整段文本放进该窗口的焦点控件
            API.ck窗口.SendMessage(zsrjd置输入焦点_返回焦点句柄_QQ无法置焦点(句柄), API.ck窗口.WM_SETTEXT, 0, 待发送文本);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void fswbdjd发送文本到焦点_游戏输不了(string 待发送文本)
        {
            IntPtr 焦点 = (IntPtr)zsrjd置输入焦点_返回焦点句柄_QQ无法置焦点(API.ck窗口.GetForegroundWindow());
            // 逐字发 WM_IME_CHAR 消息，游戏不收窗口消息，所以输不了
            foreach (char 字 in 待发送文本)
            {
                API.ck窗口.SendMessage(焦点, API.ck窗口.WM_IME_CHAR, 字, 0);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void fswbdjd发送文本到焦点_测试_追加模式(string 待发送文本)
        {
            // 文本先进剪贴板，再用 WM_PASTE 粘到焦点的插入点上
            kjfwbk富文本框.线程写入剪贴板(待发送文本);
            API.ck窗口.SendMessage((IntPtr)zsrjd置输入焦点_返回焦点句柄_QQ无法置焦点(API.ck窗口.GetForegroundWindow()), API.ck窗口.WM_PASTE, 0, 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void fswbdjd发送文本到焦点_中文乱码(string 待发送文本)
        {
            IntPtr 焦点 = (IntPtr)zsrjd置输入焦点_返回焦点句柄_QQ无法置焦点(API.ck窗口.GetForegroundWindow());
            // 逐字发 WM_CHAR，走 ANSI 的 SendMessage，中文会乱码
            foreach (char 字 in 待发送文本)
            {
                API.ck窗口.SendMessage(焦点, API.ck窗口.WM_CHAR, 字, 0);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void fswbdjd发送文本到焦点_utf8_全角_奇数加空格(string 待发送文本, short 键代码, short 功能键值,
            bool 是否还原原剪贴板内容 = false)
        {
            if (待发送文本.Length % 2 == 1)
            {
                待发送文本 += " ";
            }
            string 原剪贴板内容 = 是否还原原剪贴板内容 ? dqjtb读剪贴板() : null;
            // 粘贴文本(空文本不粘贴)，再按键代码，功能键值: 1 Alt, 2 Ctrl, 4 Shift, 可相加
            kjfwbk富文本框.粘贴到焦点(待发送文本.Length > 0 ? 待发送文本 : null, 键代码, 功能键值);
            if (是否还原原剪贴板内容)
            {
                // 等目标窗口粘贴完再还原
                Thread.Sleep(500);
                kjfwbk富文本框.线程写入剪贴板(原剪贴板内容);
            }
        }

        /// <summary>
        /// 剪贴板要在STA线程里读
        /// </summary>
        private static string dqjtb读剪贴板()
        {
            string 文本 = null;
            Thread 线程 = new Thread(() => 文本 = Clipboard.GetText());
            线程.SetApartmentState(ApartmentState.STA);
            线程.Start();
            线程.Join();
            return 文本;
        }

        /// <summary>
        /// 关闭：结束窗口所属的进程
        /// </summary>
        /// <param name="窗口句柄"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void gb关闭(IntPtr 窗口句柄)
        {
            int 进程ID = 0;
            GetWindowThreadProcessId(窗口句柄, ref 进程ID);
            IntPtr 进程句柄 = OpenProcess(PROCESS_ALL_ACCESS, 0, 进程ID);
            TerminateProcess(进程句柄, 0);
            CloseHandle(进程句柄);
        }

        /// <summary>
        /// 根据句柄获取进程完整路径
        /// </summary>
        /// <param name="hwnd"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string qlj取路径(IntPtr hwnd)
        {
            return Process.GetProcessById(hwnd.qckpid取窗口PID()).MainModule.FileName;
        }


        #region 我修改写入的新增方法 不是原创，但是根据原创修改

        /// <summary>
        /// 此过程用于在不改变打开窗体顺序下 前端显示指定进程
        /// </summary>
        /// <param name="进程实例"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void qdxszdjc前端显示指定进程(Process 进程实例)
        {
            clck处理窗口(进程实例.MainWindowHandle);
        }

        /// <summary>
        /// 取窗口PID
        /// </summary>
        /// <param name="窗口句柄"></param>
        /// <returns> </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int qckpid取窗口PID(this IntPtr 窗口句柄)
        {
            // 本程序自己的窗体和控件，进程由 .NET 给出
            if (Control.FromHandle(窗口句柄) != null)
            {
                return Process.GetCurrentProcess().Id;
            }
            int 进程ID = 0;
            GetWindowThreadProcessId(窗口句柄, ref 进程ID);
            return 进程ID;
        }


        /// <summary>
        /// 传入null参数只能用下一个qckjb取窗口句柄
        /// </summary>
        /// <param name="标题"></param>
        /// <param name="类名"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr qckjb取窗口句柄_null参数传不了(string 标题, string 类名 = null)
        {
            return API.ck窗口.FindWindow(类名, 标题);
        }

        /// <summary>
        /// 传入null参数只能用下一个qckjb取窗口句柄
        /// </summary>
        /// <param name="标题"></param>
        /// <param name="类名"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr qckjb取窗口句柄(string 标题, string 类名 = null)
        {
            // 父窗口为零即在顶层窗口中找，null 的类名或标题不作限制
            return API.ck窗口.FindWindowEx(IntPtr.Zero, IntPtr.Zero, 类名, 标题);
        }


        /// <summary>
        /// 根据获取激活的函数,根据返回的数值，判断激活的窗口是否为指定窗口
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr qckjbjh取窗口句柄_激活_桌面不为0()
        {
            return API.ck窗口.GetForegroundWindow();
        }


        /// <summary>
        /// 根据获取激活的函数,根据返回的数值，判断激活的窗口是否为指定窗口【比较喜欢用这个API】 问题如果如搜狐视频其为激活一直能取得句柄
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr qckjbjh取窗口句柄_激活_桌面为0_判断进程有问题_视频全屏居然也为0()
        {
            // 只认本线程的窗口，别的进程激活时为0
            return API.ck窗口.GetActiveWindow();
        }


        /// <summary>
        /// 问题普通窗口上搜狗输入法的屏幕直接坐标取不到句柄
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr qckjbdc取窗口句柄_顶层_问题()
        {
            // Z序最上面的顶层窗口
            return API.ck窗口.GetTopWindow(IntPtr.Zero);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr qzjb取祖句柄(IntPtr 窗口句柄)
        {
            // 3 沿父窗口和归属窗口一直找到根
            return GetAncestor(窗口句柄, 3);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr qctjb取窗体句柄_鼠标()
        {
            // 鼠标下的控件，再取其根窗体
            return GetAncestor(qckjbzb取控件句柄_坐标(Control.MousePosition), 2);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr qckjb取窗口句柄_父窗口(IntPtr 窗口句柄)
        {
            return API.ck窗口.GetParent(窗口句柄);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr qkjjb取控件句柄(IntPtr 父窗口句柄, string 控件标题)
        {
            return API.ck窗口.FindWindowEx(父窗口句柄, IntPtr.Zero, null, 控件标题);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static StringBuilder qbt取标题(IntPtr 窗口句柄)
        {
            Control 控件 = Control.FromHandle(窗口句柄);
            if (控件 != null)
            {
                return new StringBuilder(控件.Text);
            }
            StringBuilder 标题 = new StringBuilder(256);
            API.ck窗口.GetWindowText(窗口句柄, 标题, 标题.Capacity);
            return 标题;
        }


        /// <summary>
        /// 获取窗口类名与examples:string lm = hanl.qlm取类名(句柄);
        /// </summary>
        /// <param name="窗口句柄"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string qlm取类名(this IntPtr 窗口句柄)
        {
            StringBuilder 类名 = new StringBuilder(256);
            API.ck窗口.GetClassName(窗口句柄, 类名, 类名.Capacity);
            return 类名.ToString();
        }


        /// <summary>
        /// 获取窗口进程名；给了进程名时，不在其中就返回null
        /// </summary>
        /// <param name="窗口句柄"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string qjcm取进程名(this IntPtr 窗口句柄, params string[] 进程名_不带exe)
        {
            string 进程名 = Process.GetProcessById(窗口句柄.qckpid取窗口PID()).ProcessName;
            if (进程名_不带exe.Length > 0 && Array.IndexOf(进程名_不带exe, 进程名) < 0)
            {
                return null;
            }
            return 进程名;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr qckjxqy取窗口矩形区域(IntPtr hwnd, out API.ck窗口.矩形区域 rc)
        {
            // 失败时为0
            return (IntPtr)API.ck窗口.GetWindowRect(hwnd, out rc);
        }


        /// <summary>
        /// 判断桌面是不是激活返回True或False
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool sfjhzm是否激活桌面()
        {
            // 桌面激活时前台是 Progman 或 WorkerW 窗口
            string 类名 = qckjbjh取窗口句柄_激活_桌面不为0().qlm取类名();
            return 类名 == "Progman" || 类名 == "WorkerW";
        }

        /// <summary>
        /// 判断窗口最前端无遮挡
        /// </summary>
        /// <param name="this窗口"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool sfwzd是否无遮挡(this Form this窗口)
        {
            // 窗体中心点下的根窗体就是自己时无遮挡
            Point 中心 = new Point(this窗口.Left + this窗口.Width / 2, this窗口.Top + this窗口.Height / 2);
            return GetAncestor(qckjbzb取控件句柄_坐标(中心), 2) == this窗口.Handle;
        }


        /// <summary>
        /// 正确判断窗体是否置顶
        /// </summary>
        /// <param name="窗体"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool sfzd是否置顶_安(this Form 窗体)
        {
            // TopMost 只记得 .NET 设的置顶，API 设的要看扩展样式
            return 窗体.TopMost || sfzd是否置顶(窗体.Handle);
        }


        /// <summary>
        /// 获取窗口置顶状态
        /// </summary>
        /// <param name="窗口句柄"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool sfzd是否置顶(IntPtr 窗口句柄)
        {
            // -20 为 GWL_EXSTYLE，0x8 为 WS_EX_TOPMOST
            return (API.ck窗口.GetWindowLongA(窗口句柄, -20) & 0x8) != 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool sfzxh是否最小化(this IntPtr 句柄)
        {
            // -16 为 GWL_STYLE，0x20000000 为 WS_MINIMIZE
            return (API.ck窗口.GetWindowLongA(句柄, -16) & 0x20000000) != 0;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool sfjh是否激活(this Form this窗口)
        {
            return API.ck窗口.GetForegroundWindow() == this窗口.Handle;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool sfjhhdc是否激活或顶层(this Form this窗口)
        {
            return this窗口.sfjh是否激活() || API.ck窗口.GetTopWindow(IntPtr.Zero) == this窗口.Handle;
        }

        /// <summary>
        /// 判断窗口属于哪个进程
        /// </summary>
        /// <param name="窗口句柄"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool sfsyjc是否属于进程(this IntPtr 窗口句柄, params string[] 进程名_不区分大小写)
        {
            string 进程名 = 窗口句柄.qjcm取进程名();
            return Array.Exists(进程名_不区分大小写, 名 => string.Equals(名, 进程名, StringComparison.OrdinalIgnoreCase));
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void tdxxzs投递消息整数(IntPtr hwnd, int msg, uint wParam, long lParam)
        {
            API.ck窗口.PostMessage(hwnd, msg, wParam, new IntPtr(lParam));
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zdqdck置顶前端窗口_已置顶取消(bool 鼠标指向的窗口 = true)
        {
            IntPtr 窗口 = 鼠标指向的窗口 ? qctjb取窗体句柄_鼠标() : API.ck窗口.GetForegroundWindow();
            if (sfzd是否置顶(窗口))
            {
                // -2 为 HWND_NOTOPMOST，取消置顶
                API.ck窗口.SetWindowPos(窗口, -2, 0, 0, 0, 0, API.ck窗口.SWP_NOMOVE | API.ck窗口.SWP_NOSIZE);
            }
            else
            {
                zd1置顶(窗口);
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int zsrjd置输入焦点_返回焦点句柄_QQ无法置焦点(IntPtr 句柄)
        {
            // 关联到窗口所在线程的输入，才能置它为前台并取回它的焦点句柄
            int 本线程 = hqsbf获取识别符();
            int 窗口线程 = hqckgl获取窗口关联((int)句柄, 0);
            jcgl进程关联(本线程, 窗口线程, 1);
            API.ck窗口.SetForegroundWindow(句柄);
            int 焦点句柄 = qjd取焦点_返回焦点句柄();
            jcgl进程关联(本线程, 窗口线程, 0);
            return 焦点句柄;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zd1置顶(IntPtr 句柄)
        {
            // 本程序的窗体用 TopMost，.NET 才知道它已置顶
            Form 窗体 = Control.FromHandle(句柄) as Form;
            if (窗体 != null)
            {
                窗体.TopMost = true;
                return;
            }
            // -1 为 HWND_TOPMOST，置顶
            API.ck窗口.SetWindowPos(句柄, -1, 0, 0, 0, 0, API.ck窗口.SWP_NOMOVE | API.ck窗口.SWP_NOSIZE);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zd2置底(IntPtr 句柄)
        {
            // 放到最底层，同时取消置顶
            Form 窗体 = Control.FromHandle(句柄) as Form;
            if (窗体 != null)
            {
                窗体.TopMost = false;
                窗体.SendToBack();
                return;
            }
            API.ck窗口.SetWindowPos(句柄, API.ck窗口.HWND_BOTTOM, 0, 0, 0, 0, API.ck窗口.SWP_NOMOVE | API.ck窗口.SWP_NOSIZE);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zbt置标题(IntPtr 句柄, string str)
        {
            Control 控件 = Control.FromHandle(句柄);
            if (控件 != null)
            {
                控件.Text = str;
                return;
            }
            API.ck窗口.SetWindowText((int)句柄, str);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zjd置焦点(IntPtr 句柄)
        {
            API.ck窗口.SetForegroundWindow(句柄);
        }

        #endregion
    }
}
