namespace mokuai
{
    public static class yy颜色
    {
        /// <summary>
        /// 数据库连接池："1" 为开，默认关
        /// </summary>
        public static string wgd { get; set; }

        /// <summary>
        /// 只读读取缓存："1" 为只读，默认关
        /// </summary>
        public static string Jz只读读取缓存 { get; set; }
    }
}
