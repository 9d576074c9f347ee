using System;
using System.Linq;

namespace mokuai
{
    /// <summary>
    /// 文本
    /// </summary>
    public static class wb1文本
    {
        /// <summary>
        /// 把参数按顺序填进格式文本的 {0} {1} …
        /// </summary>
        public static string gc1构成(string 格式文本, params object[] 参数)
        {
            return string.Format(格式文本, 参数);
        }

        /// <summary>
        /// 文本是否包含这些文本：忽略大小写；任一即可为假时要全部包含
        /// </summary>
        public static bool sfbh9是否包含(string 文本, bool 忽略大小写, bool 任一即可, params string[] 被包含文本)
        {
            if (文本 == null) return false;
            StringComparison 比较 = 忽略大小写 ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            Func<string, bool> 包含 = 单项 => 文本.IndexOf(单项, 比较) >= 0;
            return 任一即可 ? 被包含文本.Any(包含) : 被包含文本.All(包含);
        }

        /// <summary>
        /// 是否为空：null 或空文本；空白算空时，只有空白字符也算空
        /// </summary>
        public static bool sfwk1为空_是否(string 文本, bool 空白算空)
        {
            return 空白算空 ? string.IsNullOrWhiteSpace(文本) : string.IsNullOrEmpty(文本);
        }
    }
}
