using System.IO;
using System.Windows.Forms;

namespace mokuai
{
    public static class 示例示例
    {
        public static class ywj
        {
            /// <summary>
            /// ini.sqlite 所在的文件夹，以分隔符结尾，默认是程序所在文件夹
            /// </summary>
            public static string ph配置库文件 { get; set; } = Application.StartupPath + Path.DirectorySeparatorChar;
        }
    }
}
