using System.Windows.Forms;

namespace mokuai
{
    /// <summary>
    /// 调用本库的程序，由它把主窗体交进来
    /// </summary>
    public static class 程序
    {
        /// <summary>
        /// 程序的主窗体
        /// </summary>
        public static Form this程序 { get; set; }
    }
}
