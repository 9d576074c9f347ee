/*
 * Runs the ck1窗口_外部 helpers on forms and controls the test creates itself, checking results
 * against Process and Form properties. It covers lookups that find nothing, process name and path
 * from a window handle, title and topmost changes, calls on a closed handle, text written into a
 * buffer, and sending empty text to a focused text box.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using mokuai;
using Xunit;

namespace mokuai.Tests
{
    /// <summary>
    /// ck1窗口_外部 on this program's own forms and process; the Windows stand-in knows no other
    /// program's windows.
    /// </summary>
    public class WindowTests
    {
        [Fact]
        public void 找窗口_无此标题或控件时为零()
        {
            using (Form 窗体 = new Form())
            {
                Assert.Equal(IntPtr.Zero, ck1窗口_外部.qckjb取窗口句柄("没有这个标题的窗口"));
                Assert.Equal(IntPtr.Zero, ck1窗口_外部.qkjjb取控件句柄(窗体.Handle, "没有这个按钮"));
            }
        }

        [Fact]
        public void 读窗口_本窗体的进程名与路径()
        {
            using (Form 窗体 = new Form())
            {
                IntPtr 句柄 = new Button { Parent = 窗体 }.Handle;
                Process 本进程 = Process.GetCurrentProcess();
                // A child control's handle leads to the owning process as well.
                Assert.Equal(本进程.Id, 句柄.qckpid取窗口PID());
                Assert.Equal(本进程.ProcessName, 句柄.qjcm取进程名());
                // Several names may be given; any match returns it.
                Assert.Equal(本进程.ProcessName, 句柄.qjcm取进程名("别的", 本进程.ProcessName));
                Assert.Null(句柄.qjcm取进程名("没有这个进程"));
                Assert.Equal(本进程.MainModule.FileName, ck1窗口_外部.qlj取路径(句柄));
                // The match ignores case, since the upper-cased name still counts.
                Assert.True(句柄.sfsyjc是否属于进程("别的", 本进程.ProcessName.ToUpper()));
                Assert.False(句柄.sfsyjc是否属于进程("没有这个进程"));
            }
        }

        [Fact]
        public void 操作窗口_置标题置顶置底与投递到已关句柄()
        {
            IntPtr 句柄;
            using (Form 窗体 = new Form())
            {
                窗体.Show();
                句柄 = 窗体.Handle;
                ck1窗口_外部.zbt置标题(句柄, "新标题");
                Assert.Equal("新标题", 窗体.Text);
                Assert.Equal("新标题", ck1窗口_外部.qbt取标题(句柄).ToString());

                ck1窗口_外部.zd1置顶(句柄);
                Assert.True(窗体.sfzd是否置顶_安());
                ck1窗口_外部.zd2置底(句柄);
                Assert.False(窗体.sfzd是否置顶_安());
                窗体.Close();
            }
            // 0x0010 为 WM_CLOSE；句柄已关，投递不抛
            Assert.Null(Record.Exception(() => ck1窗口_外部.tdxxzs投递消息整数(句柄, 0x0010, 0, 0)));
            // 已关句柄取不到进程，关闭时不结束任何进程，也不崩溃
            Assert.Null(Record.Exception(() => ck1窗口_外部.gb关闭(句柄)));
        }

        [Fact]
        public void 组合文字_写进缓冲()
        {
            var 缓冲 = new System.Text.StringBuilder(10);
            // With length -1 the expected return, 3, is one more than the two characters written
            // to the buffer.
            Assert.Equal(3, ck1窗口_外部.zhwz组合文字(65001, 0, "你好", -1, 缓冲, 10));
            Assert.Equal("你好", 缓冲.ToString());
        }

        [Fact]
        public void 发送空文本到焦点_不粘贴旧剪贴板()
        {
            using (Form 窗体 = new Form())
            {
                var 框 = new TextBox { Parent = 窗体 };
                窗体.Show();
                // The form needs the X input focus for keystrokes to reach the text box.
                SystemTests.X焦点(窗体);
                框.Focus();
                // Old clipboard text makes any unwanted paste visible in the box.
                Clipboard.SetText("旧的");
                ck1窗口_外部.fswbdjd发送文本到焦点_utf8_全角_奇数加空格("", 0, 0);
                Application.DoEvents();
                Assert.Equal("", 框.Text);
            }
        }
    }
}
