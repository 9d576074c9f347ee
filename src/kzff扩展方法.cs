using System.Linq;
using System.Windows.Forms;

namespace mokuai
{
    /// <summary>
    /// 窗体上按名称找控件、读写控件值的扩展方法
    /// </summary>
    public static class kzff扩展方法
    {
        /// <summary>
        /// 在窗体的所有层级里按名称找控件，找不到返回 null
        /// </summary>
        public static Control F2findControl找控件(this Form 窗体, string 控件名)
        {
            return 窗体?.Controls.Find(控件名, true).FirstOrDefault();
        }

        /// <summary>
        /// 把配置值直接转为 byte，空值或不是数字时为 0
        /// </summary>
        public static byte 直接转为_byte空判断(this object 对象, object 配置值)
        {
            byte 结果;
            return byte.TryParse(配置值?.ToString(), out 结果) ? 结果 : (byte)0;
        }

        /// <summary>
        /// 复选框、单选框置 Checked，其他控件置 Text；控件为空时不做事
        /// </summary>
        public static void F3value值(this Control 控件, object 值)
        {
            if (控件 is CheckBox 复选框)
                复选框.Checked = System.Convert.ToBoolean(值);
            else if (控件 is RadioButton 单选框)
                单选框.Checked = System.Convert.ToBoolean(值);
            else if (控件 != null)
                控件.Text = 值?.ToString();
        }

        /// <summary>
        /// 让文本框只接受允许的字符
        /// </summary>
        public static void FadvControlf(this Control 控件, 允许输入的字符 允许的字符)
        {
            if (控件 == null) return;
            控件.KeyPress += (sender, e) =>
            {
                // 数值：只放行数字和退格等控制键
                if (允许的字符 == 允许输入的字符.数值 && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                    e.Handled = true;
            };
        }
    }
}
