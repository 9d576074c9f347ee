/*
 * 示例：一个用 mokuai 库的小 WinForms 程序。主窗体交给 程序.this程序，工具栏从列表绑定，
 * 富文本框的内容在启动时载入、关闭时保存，窗体放进托盘（关闭按钮只是隐藏，托盘菜单“退出”才退出）。
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using mokuai;

static class Program
{
    [STAThread]
    static void Main()
    {
        Form 主窗体 = new Form { Text = "mokuai 示例", Icon = SystemIcons.Application, Size = new Size(640, 400) };
        程序.this程序 = 主窗体;
        // The key is the enum member's name as text, so "1" is stored under "I12工具栏存储".
        Datas.E2B主软件配置[jlzhStrings.I12工具栏存储.ToString()] = "1";

        RichTextBox 笔记框 = new RichTextBox { Dock = DockStyle.Fill };
        ToolStrip 工具栏 = new ToolStrip();
        ContextMenuStrip 托盘菜单 = new ContextMenuStrip();
        托盘菜单.Items.Add("显示或隐藏", null, (s, e) => 主窗体.xshycck显示或隐藏窗口_需要托盘标准化());
        托盘菜单.Items.Add("增大字体", null, (s, e) => 笔记框.zdzt增大字体_选中());
        托盘菜单.Items.Add("减小字体", null, (s, e) => 笔记框.jxzt减小字体_选中());
        // Application.Exit ends the message loop that Application.Run starts below.
        托盘菜单.Items.Add("退出", null, (s, e) => Application.Exit());
        // 第五项是预设数据库的选择列表框，工具栏按配置勾选它
        托盘菜单.Items.Add(new ToolStripControlHost(new CheckedListBox { Items = { "本地库", "网络库" } }));

        // The fill-docked text box is added before the toolbar so WinForms docks the later-added
        // toolbar (top by default) first, and the box fills only the space left below it.
        主窗体.Controls.Add(笔记框);
        主窗体.Controls.Add(工具栏);
        工具栏.bdsj绑定数据_一个控件限用一次(new List<string> { "笔记", "待办", "收藏" }, 托盘菜单);
        笔记框.dxnr读写内容_load内("在这里写笔记。", "示例笔记", 主窗体, true);
        kjtp1托盘.bzh标准化(主窗体, 托盘菜单, 笔记框);
        Application.Run(主窗体);
    }
}
