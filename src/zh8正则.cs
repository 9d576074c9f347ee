using System.Text.RegularExpressions;

namespace mokuai
{
    /// <summary>
    /// 正则：先用 shi 判断是否匹配，再用 qzpp 按同一正则取子匹配
    /// </summary>
    public static class zh8正则
    {
        private static string 上次正则;

        /// <summary>
        /// 文本是否匹配正则，并记下这个正则
        /// </summary>
        public static bool shi是否_完整配置_字符串正则匹配匹配(string 文本, string 正则)
        {
            上次正则 = 正则;
            return 文本 != null && Regex.IsMatch(文本, 正则);
        }

        /// <summary>
        /// 按上次判断用的正则，取第几个匹配（从1起）的第几个子匹配，没有时返回空文本
        /// </summary>
        public static string qzpp取子匹配(string 文本, int 匹配序号, int 子匹配序号)
        {
            MatchCollection 匹配 = Regex.Matches(文本, 上次正则);
            return 匹配序号 <= 匹配.Count ? 匹配[匹配序号 - 1].Groups[子匹配序号].Value : "";
        }
    }
}
