/*
 * Static helpers that open the common dialogs (folder, input box, open file, colour, font) and
 * hand back what was chosen; a cancelled dialog gives null, and ys颜色 calls its callback only on
 * OK.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace mokuai
{
    public static class dhk1对话框
    {
        public static string ml目录()
        {
            FolderBrowserDialog 目录对话框 = new FolderBrowserDialog();
            return 目录对话框.ShowDialog() == DialogResult.OK ? 目录对话框.SelectedPath : null;
        }

        /// <summary>
        /// Called as an extension on a Form, whose icon the input box shows; OK (Enter) gives the
        /// text and Cancel (Esc) null.
        /// </summary>
        public static string srk1输入框_带图标_捕( this System.Windows.Forms.Form this窗口_获取图标, string 提示, string 默认文本 = "", string 标题 = "输入")
        {
            return kj1控件.srk输入框_有问题(this窗口_获取图标, 标题, 提示, 默认文本, int.MaxValue);
        }

        public static string wj文件(string 初始目录_默认桌面 = null, string 标题 = "打开", string 过滤器 = "Txt 文件 (*.txt)|*.txt")
        {
            OpenFileDialog 文件对话框 = new OpenFileDialog { InitialDirectory = 初始目录_默认桌面 ?? Environment.GetFolderPath(Environment.SpecialFolder.Desktop), Title = 标题, Filter = 过滤器 };
            return 文件对话框.ShowDialog() == DialogResult.OK ? 文件对话框.FileName : null;
        }

        public static void ys颜色(WaitCallback 回调函数_参数为color)
        {
            ColorDialog 颜色对话框 = new ColorDialog();
            if (颜色对话框.ShowDialog() == DialogResult.OK) 回调函数_参数为color(颜色对话框.Color);
        }

        public static Font zt字体_不显示颜色(Font 默认字体=null)
        {
            FontDialog 字体对话框 = new FontDialog { ShowColor = false, Font = 默认字体 };
            return 字体对话框.ShowDialog() == DialogResult.OK ? 字体对话框.Font : null;
        }
    }


}
