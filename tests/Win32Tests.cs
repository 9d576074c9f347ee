using System;
using System.Drawing;
using System.Windows.Forms;
using mokuai;
using Xunit;

// Jobs that call Windows DLLs, which under Mono go to the stand-in stubs/win32/win32.c.
public class Win32Tests
{
    // Mono raises Activated only through a window manager, and Xvfb runs none: the form is
    // activated here as Windows does when it comes to the front.
    class 输入法窗口 : srfck输入法窗口
    {
        public void 激活() => OnActivated(EventArgs.Empty);
    }

    // Mono's RichTextBox never raises ContentsResized: this box raises it on each text change with
    // the text's height, as the Windows rich edit control does.
    class 富文本框 : RichTextBox
    {
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            OnContentsResized(new ContentsResizedEventArgs(new Rectangle(0, 0, Width, Lines.Length * Font.Height)));
        }
    }

    [Fact]
    public void 输入法窗口激活后清除取消标志()
    {
        zyone数据.i是否取消消息的使用或执行 = true;
        using (var 窗口 = new 输入法窗口())
        {
            窗口.Show();
            窗口.激活();
        }
        Assert.False(zyone数据.i是否取消消息的使用或执行);
    }

    [Fact]
    public void 富文本框随文本增高()
    {
        using (var 窗口 = new Form())
        {
            var 框 = new 富文本框 { Width = 200, Height = 30 };
            窗口.Controls.Add(框);
            窗口.Show();
            框.sjsywbgd事件适应文本高度();
            int 原高度 = 框.Height;
            框.Text = "一\n二\n三\n四\n五\n六\n七\n八";
            Assert.Equal(8 * 框.Font.Height + 10, 框.Height);
            Assert.True(框.Height > 原高度);
        }
    }
}
