using System.IO;

namespace mokuai
{
    /// <summary>
    /// 下载实例，flv.xzslsz下载实例数组 按线程索引存放
    /// </summary>
    public class xz4下载
    {
        /// <summary>
        /// 下载写入的文件流
        /// </summary>
        public FileStream wjl文件流;

        /// <summary>
        /// 关闭文件流（还没打开时不做事）
        /// </summary>
        public void sfwjl释放文件流()
        {
            if (wjl文件流 != null)
            {
                wjl文件流.Close();
            }
        }
    }
}
