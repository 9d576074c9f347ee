/*
 * Builds a SQLite connection string once, from configuration values read in the static
 * constructor, and creates a single shared connection object from it. All other members are static
 * and share that one connection field. The open, close, insert, update, query and execute methods
 * return at once with 0, null or nothing, and they never use the connection or the table and
 * column names passed in. Only the long-connection flag holds real state, and it defaults to true.
 */
using System.Data.SQLite;
using mokuai;

namespace mokuai
{
    /// <summary>
    /// 数据模块 sqlite1 模块 数据
    /// </summary>
    public static class sjksql1数据库
    {
        #region 打开 关闭


        static string url;
        static string 数据库路径;
        static string scd数据库路径;
        /// <summary>
        /// Holds "3000" but is only ever used as the password slot of the connection string.
        /// </summary>
        static string 毫秒;
        static string 完整地址;
        /// <summary>
        /// The static constructor creates this connection but does not open it, and nothing in this
        /// class opens, closes or disposes it.
        /// </summary>
        static SQLiteConnection cn缓存读配置;
        /// <summary>
        /// Runs once before the first use of any member; if a configuration value read here throws,
        /// every later access to the class throws TypeInitializationException.
        /// </summary>
        static sjksql1数据库()
        {
            //设置 url
            url =示例示例.ywj.ph配置库文件;
            //设置 毫秒
            毫秒 = "3000";
            // Only the exact text "1" turns pooling on; any other value, null included, yields
            // "false".
            scd数据库路径 = yy颜色.wgd=="1"?"true":"false";
            // Read Only follows the same rule: "1" gives True, and everything else gives False.
            数据库路径 = Jz只读读取缓存 == "1" ? "True" : "False";

            // The arguments fill the four slots in order: file prefix, password, pooling and Read
            // Only, so a url of "cfg/" gives the data source cfg/ini.sqlite.
            完整地址 = wb1文本.gc1构成(@"data source={0}ini.sqlite;password={1};pooling={2};Read Only={3}", url, 毫秒, scd数据库路径, 数据库路径);

            //设置 cn缓存读配置 对象 
            cn缓存读配置 = new SQLiteConnection(完整地址);
        }

        #region 打开
        /// <summary>
        /// 打开数据库
        /// </summary>
        public static void dk打开()
        {
        }

        #endregion


        #region 关闭
        public static void gb关闭()
        {
        }

        #endregion
        #endregion

        #region 添加数据

        /// <summary>
        /// 添加数据 返回主键
        /// </summary>
        /// <param name="表名">表名</param>
        /// <param name="列标题数组">添加的列标题</param>
        /// <param name="待加数据数组">对应的数据</param>
        public static int tjsj添加数据_返回主键(string 表名, string[] 列标题数组, string[] 待加数据数组)
        {
            // Returns 0 for every input, so a caller that reads this as a new key always gets 0.
            return 0;
        }



        #endregion


        #region 修改数据

        /// <summary>
        /// 更新多行
        /// </summary>
        /// <param name="表名">表名</param>
        /// <param name="筛选列标题">where 列标题</param>
        /// <param name="被查找数据数组">列标题对应的数据</param>
        /// <param name="待更新列标题数组">set 列标题=?</param>
        /// <param name="待更新数据数组">set 列标题=?</param>
        public static void gxdh更新多行<T>(string 表名, string 筛选列标题, T[] 被查找数据数组, string[] 待更新列标题数组, string[] 待更新数据数组)
        {
        }
        #endregion

        #region 查询数据
        /// <summary>
        /// 查询返回 指定列  个数 数组  适用的查询
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="表名">表名</param>
        /// <param name="筛选列标题">筛选列标题</param>
        public static T[] qzdlsj取指定列数据<T>(string 表名, string 筛选列标题)
        {
            return null;
        }

        /// <summary>
        /// 查询返回 指定列  个数 数组  适用的查询
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="表名">表名</param>
        /// <param name="筛选列标题">筛选列标题</param>
        /// <param name="筛选文本">筛选文本</param>
        public static T[] qzdlsj取指定列数据<T>(string 表名, string 筛选列标题, string 筛选文本)
        {
            return null;
        }

        /// <summary>
        /// 查询返回 指定列  首行数据
        /// </summary>
        /// <param name="表名">表名</param>
        /// <param name="筛选列标题">筛选列标题</param>
        /// <param name="筛选文本">筛选文本</param>
        /// <returns>字符串形式的专属数据</returns>
        public static string qzdlsh取指定列首行数据_文本(string 表名, string 筛选列标题, string 筛选文本)
        {
            return null;
        }

        #endregion



        #region 执行sql

        /// <summary>
        /// zxid执行_返回id 返回 新增行的id
        /// </summary>
        /// <param name="sql语句"></param>
        /// <returns></returns>
        public static int zxid执行_返回id(string sql语句)
        {
            // Returns 0 without running the statement.
            return 0;
        }

        /// <summary>
        /// 执行sql返回影响行数
        /// </summary>
        /// <param name="sql语句">sql语句</param>
        /// <returns>返回一个 sql语句影响的行数</returns>
        public static int zxhs执行_返回受影响行数(string sql语句)
        {
            // Reports 0 affected rows whatever the statement is.
            return 0;
        }

        /// <summary>
        /// sql1h1l执行_返回一行一列
        /// </summary>
        /// <param name="sql语句"></param>
        /// <returns></returns>
        public static object zx1h1l执行_返回一行一列(string sql语句)
        {
            // Returns null, so casting or unboxing the result to a value type throws.
            return null;
        }


        /// <summary>
        /// 查询返回 指定列  个数 数组  适用的查询
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="sql语句">sql语句</param>
        /// <param name="筛选列标题">筛选列标题</param>
        public static T[] zxlsz执行_返回指定列数据_数组<T>(string sql语句, string 筛选列标题)
        {
            return null;
        }

        /// <summary>
        /// 查询返回 指定列  首行数据
        /// </summary>
        /// <param name="sql语句">sql语句</param>
        /// <param name="筛选列标题">筛选列标题</param>
        /// <returns>字符串形式的专属数据</returns>
        public static string zxsj执行_返回指定列首行数据_文本(string sql语句, string 筛选列标题)
        {
            return null;
        }
        #endregion


        #region 测试
        /// <summary>
        /// 只读读取缓存："1" 为只读，默认关
        /// </summary>
        public static string Jz只读读取缓存 { get; set; }

        /// <summary>
        /// (长连接) 是否开启长链接
        /// </summary>
        public static bool sfkqclj是否开启长链接 { get; set; } = true;
        #endregion
    }
}
