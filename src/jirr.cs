/*
 * True for any non-empty text, so a whitespace-only path also counts as filled.
 */
namespace mokuai
{
    public static class jirr
    {
        /// <summary>
        /// 判空：路径不为空时为真
        /// </summary>
        public static bool pk判空(string 路径)
        {
            return !string.IsNullOrEmpty(路径);
        }
    }
}
