/*
 * Holds a process-wide flag set once by a detection method, then User32 declarations for finding
 * other applications' windows by class and title and reading their text, class, bounds, thread and
 * focus state. They also drive those windows by moving, showing and re-parenting them and by
 * posting or sending messages. Scroll-bar constants and GetScrollInfo come last. Typical use is
 * FindWindow for a top-level window, then FindWindowEx to walk down to a child control, then
 * SendMessage with WM_SETTEXT or WM_CHAR to fill it, or GetScrollInfo followed by WM_VSCROLL to
 * scroll it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Management;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Microsoft.Win32;

namespace mokuai32
{
    public class xt32系统
    {
        /// <summary>是否是虚拟机</summary>
        public static bool sfxnj是否虚拟机 = jc检测虚拟机();

        [DllImport("without.dll")]
        private static extern bool isxuniji();
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool jc检测虚拟机()
        {
            return isxuniji();
        }
    }
}
namespace mokuai
{
    public static class API
    {
        public static class ck窗口
        {
            #region 常用常量
            /// <summary>
            /// WM_SETTEXT replaces a window's whole text in one SendMessage, with the string as
            /// lParam. WM_CHAR and WM_IME_CHAR deliver one character at a time as typed input, and
            /// WM_PASTE inserts the clipboard contents at the caret.
            /// </summary>
            public const int WM_SETTEXT = 0x0C;
    /// <summary>
    /// 针对编辑框的 消息
    /// </summary>
            public const int WM_IME_CHAR = 0x0286;   // edit
            public const int WM_CHAR = 0x0102;   // edit
            public const int WM_PASTE = 0x0302;   // edit

            
/// <summary>
/// SetWindowPos flags combine with OR: SWP_NOSIZE|SWP_NOMOVE = 0x0003 keeps size and position so
/// only the Z order changes. SWP_NOACTIVATE is uint, so it needs a cast to int before it can join
/// the int wFlags.
/// </summary>
public const int SWP_NOSIZE = 0x0001;
            public const int SWP_NOMOVE = 0x0002;
            public const int SWP_SHOWWINDOW = 0x0040;
            public const uint SWP_NOACTIVATE = 0x0010;
            // hWndInsertAfter
            public const int HWND_BOTTOM = 1;
            public const int HWND_TOP = 0;
            /// <summary>
            /// Filled by GetGUIThreadInfo, which reads cbSize to check the layout, so the caller
            /// sets cbSize before the call.
            /// </summary>
            public struct GUITHREADINFO
            {
                public int cbSize;
                public int flags;
                /// <summary>
                /// Each handle is zero when the thread has no window in that role.
                /// </summary>
                public IntPtr hwndActive;
                public IntPtr hwndFocus;
                public IntPtr hwndCapture;
                public IntPtr hwndMenuOwner;
                public IntPtr hwndMoveSize;
                public IntPtr hwndCaret;
                /// <summary>
                /// 插入符所在区域；少了它 cbSize 对不上，调用总是失败
                /// </summary>
                public 矩形区域 rcCaret;
            }
            #endregion 
            #region 常用结构体
            /// <summary>
            /// Four ints in the Win32 RECT order, filled in screen coordinates by GetWindowRect;
            /// width is Right - Left, e.g. Left 100 and Right 740 give 640.
            /// </summary>
            public struct 矩形区域
            {
                public int Left;
                public int Top;
                public int Right;
                public int Bottom;
            }
            #endregion

            #region 常用API声明
            // 这个是查找窗口的函数
            [DllImport("User32.dll", EntryPoint = "FindWindow")]
            public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
            /// <summary>
            /// Searches the children of hwndParent that come after hwndChildAfter, where zero
            /// starts at the first child; a null class or title matches any, and passing each
            /// result back as hwndChildAfter walks through the siblings.
            /// </summary>
            [DllImport("User32.dll", EntryPoint = "FindWindowEx")]
            public static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);


            [DllImport("User32.dll", EntryPoint = "FindWindowExA")]
            public static extern System.IntPtr FindWindowExA(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);

            [DllImport("User32.dll", EntryPoint = "FindWindowExA")]
            public static extern System.IntPtr FindWindowExA(IntPtr hwndParent, int hwndChildAfter, string 标题, int lpszWindow);
            [DllImport("User32.dll", EntryPoint = "FindWindowExA")]
            public static extern System.IntPtr FindWindowExA(IntPtr hwndParent, int hwndChildAfter, string 类名, string 标题);

            /// <summary>
            /// idThread 0 means the foreground thread; a window's thread id comes from
            /// GetWindowThreadProcessId.
            /// </summary>
            [DllImport("User32.dll", EntryPoint = "GetGUIThreadInfo")]
            public static extern bool GetGUIThreadInfo(UInt32 idThread, ref GUITHREADINFO lpgui);

            [DllImport("User32.dll", EntryPoint = "GetParent", SetLastError = true)]
            public static extern System.IntPtr GetParent(System.IntPtr hWnd);

            /// <summary>
            /// Writes at most nMaxCount characters, terminator included, and returns the length
            /// copied or 0 on failure, so the builder needs at least that capacity.
            /// </summary>
            [DllImport("User32.dll", EntryPoint = "GetClassName", CharSet = CharSet.Auto, SetLastError = true)]
            public static extern int GetClassName(System.IntPtr hWnd, System.Text.StringBuilder lpClassName, int nMaxCount);

            /// <summary>
            /// Returns the thread id; passing IntPtr.Zero as ProcessId skips the process id.
            /// </summary>
            [DllImport("User32.dll", EntryPoint = "GetWindowThreadProcessId")]
            public static extern uint GetWindowThreadProcessId(IntPtr hWnd, IntPtr ProcessId);

            [DllImport("User32.dll", EntryPoint = "GetWindowText")]
            public static extern int GetWindowText(IntPtr hWnd, System.Text.StringBuilder lpString, int nMaxCount);

            [DllImport("User32.dll", EntryPoint = "GetWindowLongA", SetLastError = true)]
            public static extern int GetWindowLongA(System.IntPtr hwnd, int nIndex);

            [DllImport("User32.dll", EntryPoint = "GetWindowLongA")]
            public static extern int GetWindowLongA(int hWnd, int wIndx);

            /// <summary>
            /// GetActiveWindow only sees windows tied to the calling thread, while
            /// GetForegroundWindow returns the user's current window in any process.
            /// </summary>
            [DllImport("User32.dll", EntryPoint = "GetActiveWindow")]
            public static extern System.IntPtr GetActiveWindow();

            [DllImport("User32.dll", EntryPoint = "GetForegroundWindow", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
            public static extern System.IntPtr GetForegroundWindow();

            [DllImport("User32.dll", EntryPoint = "GetTopWindow")]
            public static extern System.IntPtr GetTopWindow(System.IntPtr hWnd);

            [DllImport("User32.dll", EntryPoint = "GetDesktopWindow")]
            public static extern System.IntPtr GetDesktopWindow();

            [DllImport("User32.dll", EntryPoint = "GetWindowRect", SetLastError = true)]
            public static extern int GetWindowRect(System.IntPtr hwnd, out 矩形区域 rc);

            /// <summary>
            /// PostMessage queues the message and returns at once, while the SendMessage overloads
            /// wait until the target window has handled it.
            /// </summary>
            [DllImport("User32.dll", EntryPoint = "PostMessage", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
            public static extern bool PostMessage(System.IntPtr hwnd, int msg, uint wParam, IntPtr lParam);

            [DllImport("User32.dll", EntryPoint = "SetWindowPos")]
            public static extern int SetWindowPos(System.IntPtr hwnd, int hWndInsertAfter, int x, int y, int cx, int cy, int wFlags);

            /// <summary>
            /// Posts the show command, so a hung target cannot block the caller the way ShowWindow
            /// can.
            /// </summary>
            [DllImport("User32.dll", EntryPoint = "ShowWindowAsync")]
            public static extern bool ShowWindowAsync(System.IntPtr hWnd, int cmdShow);

            /// <summary>
            /// Windows may refuse to bring another process's window forward, and the call then
            /// returns false.
            /// </summary>
            [DllImport("User32.dll", EntryPoint = "SetForegroundWindow")]
            public static extern bool SetForegroundWindow(System.IntPtr hWnd);

            [DllImport("user32")]
            public static extern bool ReleaseCapture();

            [DllImport("User32.dll")]
            public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

            /// <summary>
            /// lParam is marshalled as a pointer to text that lives only for the call, which is why
            /// text must go by SendMessage, not PostMessage.
            /// </summary>
            [DllImport("User32.dll")]
            public static extern int SendMessage(IntPtr hWnd, int Msg, System.IntPtr wParam, String lParam);

            [DllImport("User32.dll")]
            public static extern int SendMessage(int hWnd, int Msg, int wParam, string lParam);
            [DllImport("User32.dll")]
            public static extern bool ShowWindow(System.IntPtr hWnd, int type);

            /// <summary>
            /// Returns the previous parent, or zero on failure; IntPtr.Zero as the new parent makes
            /// the window top-level again.
            /// </summary>
            [DllImport("User32.dll")]
            public static extern System.IntPtr SetParent(System.IntPtr hWndChild, System.IntPtr hWndNewParent);
            [DllImport("User32.dll", CharSet = CharSet.Auto)]
            public static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static GUITHREADINFO? GetGuiThreadInfo(IntPtr hwnd)
            {
                GUITHREADINFO 信息 = new GUITHREADINFO();
                信息.cbSize = Marshal.SizeOf(信息);
                if (!GetGUIThreadInfo(GetWindowThreadProcessId(hwnd, IntPtr.Zero), ref 信息))
                {
                    return null;
                }
                return 信息;
            }

            /// <summary>
            /// With CharSet.Ansi, characters outside the system code page may not survive.
            /// </summary>
            [DllImport("User32.dll", CharSet = CharSet.Ansi, SetLastError = false)]
            public static extern int SetWindowText(int hwnd, string lpString);

            #endregion
        }
        
        public static class kjgdt滚动条{
            public static uint SIF_RANGE = 0x1;
            public static uint SIF_PAGE = 0x2;
            public static uint SIF_POS = 0x4;
            public static uint SIF_TRACKPOS = 0x10;
            /// <summary>
            /// 0x1|0x2|0x4|0x10 = 0x17 asks for range, page, position and track position together;
            /// these are static fields, not const, so they can be reassigned.
            /// </summary>
            public static uint SIF_ALL = (SIF_RANGE | SIF_PAGE | SIF_POS | SIF_TRACKPOS);
            /// <summary>
            /// SB_THUMBPOSITION goes in the low word of WM_VSCROLL's wParam with the position in
            /// the high word, e.g. position 120 gives (120 &lt;&lt; 16) | 4 = 7864324.
            /// </summary>
            public static int SB_THUMBPOSITION = 4;
            public static int SB_HORZ = 0;
            public static int SB_VERT = 1;
            public static int WM_VSCROLL = 0x115;
            
            /// <summary>
            /// Before GetScrollInfo, set cbSize to Marshal.SizeOf(typeof(SCROLLINFO)), 28 bytes for
            /// seven 4-byte fields, and set fMask to the wanted SIF_ bits.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
            public struct SCROLLINFO
            {
                public uint cbSize;
                public uint fMask;
                public int nMin;
                /// <summary>
                /// nPos can range from nMin to nMax - nPage + 1, e.g. nMin 0, nMax 99 and nPage 10
                /// allow 0 to 90.
                /// </summary>
                public int nMax;
                public uint nPage;
                public int nPos;
                public int nTrackPos;
            }


            
            /// <summary>
            /// bar takes SB_HORZ or SB_VERT, and a nonzero result means the fields named in fMask
            /// were filled.
            /// </summary>
            [DllImport("User32.dll", CharSet = CharSet.Auto)]
            public static extern int GetScrollInfo(IntPtr hwnd, int bar, ref SCROLLINFO si);
        }
        
    }
}
