using System.IO;
using System.Text;

namespace mokuai
{
    /// <summary>
    /// 更改：读写文本文件
    /// </summary>
    public static class zg8更改
    {
        /// <summary>
        /// 读文件夹里的文本文件，文件不存在时返回默认文本
        /// </summary>
        public static string wj文件(string 文件夹, string 文件名, string 默认文本, string 编码)
        {
            string 路径 = Path.Combine(文件夹, 文件名);
            return File.Exists(路径) ? File.ReadAllText(路径, Encoding.GetEncoding(编码)) : 默认文本;
        }

        /// <summary>
        /// 按 utf-8 读，文件不存在时返回空文本
        /// </summary>
        public static string wj文件(string 文件夹, string 文件名)
        {
            return wj文件(文件夹, 文件名, "", "utf-8");
        }

        public static void xr写入文件(string 路径, string 内容)
        {
            File.WriteAllText(路径, 内容, Encoding.UTF8);
        }
    }
}
