using System.IO;

namespace mokuai
{
    /// <summary>
    /// 链接：指向一个文件路径
    /// </summary>
    public class zrg1链接
    {
        private readonly string 路径;

        private zrg1链接(string 路径)
        {
            this.路径 = 路径;
        }

        public static zrg1链接 lj连接(string 路径)
        {
            return new zrg1链接(路径);
        }

        /// <summary>
        /// 检查状态：路径上的文件是否存在
        /// </summary>
        public bool jsx检查状态()
        {
            return File.Exists(路径);
        }
    }
}
