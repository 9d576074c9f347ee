/*
 * Builds a SQLite connection string once, from configuration values read in the static
 * constructor, and creates a single shared connection object from it. All other members are static
 * and share that one connection field. Every insert, update, query and execute method opens it
 * through zx执行, passes values as @p0, @p1 … parameters and splices only table and column names
 * into the SQL; with the long-connection flag off (it defaults to on) each call closes it again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using mokuai;
using static mokuai.yy颜色;

namespace mokuai
{
    /// <summary>
    /// 数据模块 sqlite1 模块 数据
    /// </summary>
    public static class sjksql1数据库
    {
        #region 打开 关闭


        static string 文件夹;
        static string 只读;
        static string 连接池;
        /// <summary>
        /// Holds "3000" but is only ever used as the password slot of the connection string.
        /// </summary>
        static string 密码;
        static string 连接字符串;
        /// <summary>
        /// The static constructor creates this connection; dk打开 opens it and gb关闭 closes it.
        /// </summary>
        static SQLiteConnection cn缓存读配置;
        /// <summary>
        /// Runs once before the first use of any member; if a configuration value read here throws,
        /// every later access to the class throws TypeInitializationException.
        /// </summary>
        static sjksql1数据库()
        {
            //设置 文件夹
            文件夹 =示例示例.ywj.ph配置库文件;
            //设置 密码
            密码 = "3000";
            // Only the exact text "1" turns pooling on; any other value, null included, yields
            // "false".
            连接池 = yy颜色.wgd=="1"?"true":"false";
            // Read Only follows the same rule: "1" gives True, and everything else gives False.
            只读 = Jz只读读取缓存 == "1" ? "True" : "False";

            // The arguments fill the four slots in order: file prefix, password, pooling and Read
            // Only, so a 文件夹 of "cfg/" gives the data source cfg/ini.sqlite.
            连接字符串 = wb1文本.gc1构成(@"data source={0}ini.sqlite;password={1};pooling={2};Read Only={3}", 文件夹, 密码, 连接池, 只读);

            //设置 cn缓存读配置 对象 
            cn缓存读配置 = new SQLiteConnection(连接字符串);
        }

        #region 打开
        /// <summary>
        /// 打开数据库
        /// </summary>
        public static void dk打开()
        {
            if (cn缓存读配置.State != System.Data.ConnectionState.Open) cn缓存读配置.Open();
        }

        #endregion


        #region 关闭
        public static void gb关闭()
        {
            cn缓存读配置.Close();
        }

        #endregion
        #endregion

        #region 执行
        /// <summary>
        /// 打开连接，把 参数 依次作为 @p0、@p1… 执行 sql语句；未开启长链接时执行后关闭
        /// </summary>
        internal static 结果 zx执行<结果>(string sql语句, Func<SQLiteCommand, 结果> 操作, params object[] 参数)
        {
            dk打开();
            try
            {
                using (var 命令 = new SQLiteCommand(sql语句, cn缓存读配置))
                {
                    for (int i = 0; i < 参数.Length; i++)
                    {
                        命令.Parameters.AddWithValue("@p" + i, 参数[i]);
                    }
                    return 操作(命令);
                }
            }
            finally
            {
                if (!sfkqclj是否开启长链接) gb关闭();
            }
        }

        /// <summary>
        /// 执行查询，返回 列标题 这一列各行的值，转为 T
        /// </summary>
        internal static T[] dl读列<T>(string sql语句, string 列标题, params object[] 参数)
        {
            return zx执行(sql语句, 命令 =>
            {
                var 数据 = new List<T>();
                using (var 读取器 = 命令.ExecuteReader())
                {
                    while (读取器.Read())
                    {
                        数据.Add((T)Convert.ChangeType(读取器[列标题], typeof(T)));
                    }
                }
                return 数据.ToArray();
            }, 参数);
        }

        /// <summary>
        /// 以 @p起始序号 起的参数名，逗号连接
        /// </summary>
        internal static string csm参数名(int 个数, int 起始序号 = 0)
        {
            return string.Join(",", Enumerable.Range(起始序号, 个数).Select(i => "@p" + i));
        }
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
            return zx执行("INSERT INTO " + 表名 + " (" + string.Join(",", 列标题数组) + ") VALUES (" + csm参数名(列标题数组.Length) + ");SELECT LAST_INSERT_ROWID();",
                命令 => Convert.ToInt32(命令.ExecuteScalar()), 待加数据数组);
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
            string 设置 = string.Join(",", 待更新列标题数组.Select((列, i) => 列 + "=@p" + i));
            zx执行("UPDATE " + 表名 + " SET " + 设置 + " WHERE " + 筛选列标题 + " IN (" + csm参数名(被查找数据数组.Length, 待更新列标题数组.Length) + ")",
                命令 => 命令.ExecuteNonQuery(), 待更新数据数组.Cast<object>().Concat(被查找数据数组.Cast<object>()).ToArray());
        }
        #endregion

        #region 查询数据
        /// <summary>
        /// 查询返回 指定列  个数 数组  适用的查询
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="表名">表名</param>
        /// <param name="筛选列标题">取这一列所有行的值</param>
        public static T[] qzdlsj取指定列数据<T>(string 表名, string 筛选列标题)
        {
            return dl读列<T>("SELECT " + 筛选列标题 + " FROM " + 表名, 筛选列标题);
        }

        /// <summary>
        /// 查询返回 指定列  个数 数组  适用的查询
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="表名">表名</param>
        /// <param name="筛选列标题">取这一列的值</param>
        /// <param name="筛选文本">只取这一列中包含此文本的行</param>
        public static T[] qzdlsj取指定列数据<T>(string 表名, string 筛选列标题, string 筛选文本)
        {
            return dl读列<T>("SELECT " + 筛选列标题 + " FROM " + 表名 + " WHERE " + 筛选列标题 + " LIKE @p0", 筛选列标题, "%" + 筛选文本 + "%");
        }

        /// <summary>
        /// 查询返回 指定列  首行数据
        /// </summary>
        /// <param name="表名">表名</param>
        /// <param name="筛选列标题">筛选列标题</param>
        /// <param name="筛选文本">筛选文本</param>
        /// <returns>字符串形式的专属数据，没有时为 null</returns>
        public static string qzdlsh取指定列首行数据_文本(string 表名, string 筛选列标题, string 筛选文本)
        {
            return qzdlsj取指定列数据<string>(表名, 筛选列标题, 筛选文本).FirstOrDefault();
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
            return zx执行(sql语句, 命令 =>
            {
                命令.ExecuteNonQuery();
                return (int)命令.Connection.LastInsertRowId;
            });
        }

        /// <summary>
        /// 执行sql返回影响行数
        /// </summary>
        /// <param name="sql语句">sql语句</param>
        /// <returns>返回一个 sql语句影响的行数</returns>
        public static int zxhs执行_返回受影响行数(string sql语句)
        {
            return zx执行(sql语句, 命令 => 命令.ExecuteNonQuery());
        }

        /// <summary>
        /// sql1h1l执行_返回一行一列
        /// </summary>
        /// <param name="sql语句"></param>
        /// <returns></returns>
        public static object zx1h1l执行_返回一行一列(string sql语句)
        {
            // 没有行时返回 null
            return zx执行(sql语句, 命令 => 命令.ExecuteScalar());
        }


        /// <summary>
        /// 查询返回 指定列  个数 数组  适用的查询
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="sql语句">sql语句</param>
        /// <param name="筛选列标题">筛选列标题</param>
        public static T[] zxlsz执行_返回指定列数据_数组<T>(string sql语句, string 筛选列标题)
        {
            return dl读列<T>(sql语句, 筛选列标题);
        }

        /// <summary>
        /// 查询返回 指定列  首行数据
        /// </summary>
        /// <param name="sql语句">sql语句</param>
        /// <param name="筛选列标题">筛选列标题</param>
        /// <returns>字符串形式的专属数据，没有时为 null</returns>
        public static string zxsj执行_返回指定列首行数据_文本(string sql语句, string 筛选列标题)
        {
            return zxlsz执行_返回指定列数据_数组<string>(sql语句, 筛选列标题).FirstOrDefault();
        }
        #endregion


        #region 测试
        /// <summary>
        /// (长连接) 是否开启长链接
        /// </summary>
        public static bool sfkqclj是否开启长链接 { get; set; } = true;
        #endregion
    }
}
