namespace mokuai
{
    public static class yy颜色
    {
        /// <summary>
        /// 数据库连接池："1" 为开，默认关
        /// </summary>
        public static string wgd { get; set; }
    }
}
