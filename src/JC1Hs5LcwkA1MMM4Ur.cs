/*
 * An internal static method with an empty body: any call to it returns at once.
 */
namespace pCnNbMRPx8kW5v2KX5
{
    /// <summary>
    /// 混淆器的启动钩子：原程序里它还原被隐藏的字符串和资源。这里不还原任何内容，
    /// 只让各静态构造函数的调用照常返回。
    /// </summary>
    internal static class JC1Hs5LcwkA1MMM4Ur
    {
        internal static void EmaYgSsdfh()
        {
        }
    }
}
