namespace mokuai
{
    /// <summary>
    /// 共享数据
    /// </summary>
    public static class zyone数据
    {
        /// <summary>
        /// 是否取消消息的使用或执行
        /// </summary>
        public static bool i是否取消消息的使用或执行;
    }
}
