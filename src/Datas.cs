using System.Collections.Specialized;

namespace mokuai
{
    /// <summary>
    /// 程序的配置数据
    /// </summary>
    public static class Datas
    {
        /// <summary>
        /// 主软件配置，按名称取值，没有的名称取到 null
        /// </summary>
        public static NameValueCollection E2B主软件配置 { get; } = new NameValueCollection();
    }

    /// <summary>
    /// 配置名与控件名
    /// </summary>
    public enum jlzhStrings
    {
        I12工具栏存储,
        C系统声音,
        I12系统声音,
        C种子链接关键词,
        I12种子链接关键词,
        I12预设数据库
    }

    /// <summary>
    /// 文本框允许输入的字符
    /// </summary>
    public enum 允许输入的字符
    {
        数值
    }
}
