namespace mokuai
{
    /// <summary>
    /// 下载实例，flv.xzslsz下载实例数组 按线程索引存放
    /// </summary>
    public class xz4下载
    {
    }
}
