/*
 * Static helpers shaped as dialog calls, taking prompts, titles, filters, default fonts and a
 * colour callback; every returning method returns null and ys颜色 never invokes its callback, so
 * callers must handle null.
 */
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace mokuai
{
    public static class dhk1对话框
    {
        public static string ml目录()
        {
            return null;
        }

        /// <summary>
        /// Called as an extension on a Form; every argument is ignored.
        /// </summary>
        public static string srk1输入框_带图标_捕( this System.Windows.Forms.Form this窗口_获取图标, string 提示, string 默认文本 = "", string 标题 = "输入")
        {
            return null;
        }

        public static string wj文件(string 初始目录_默认桌面 = null, string 标题 = "打开", string 过滤器 = "Txt 文件 (*.txt)|*.txt")
        {
            return null;
        }

        public static void ys颜色(WaitCallback 回调函数_参数为color)
        {
        }

        public static Font zt字体_不显示颜色(Font 默认字体=null)
        {
            return null;
        }
    }


}
