/*
 * Holds static shared state for a remote database web service: a SOAP client built once,
 * connection and licence flags, a first-run date and a table name, plus add, edit and read
 * methods that call the service through that client with the database and user names that
 * csh初始化 was given. The licence flags are plain auto-properties that only callers set.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.ServiceModel;
using ServiceReference1;
using System.ServiceModel.Channels;
using System.Windows.Forms;



namespace mokuai
{
    public static class fwq1服务器
    {

        /// <summary>
        /// Created by the static constructor and shared by every caller; nothing here replaces or
        /// closes it.
        /// </summary>
        private static WebService1SoapClient fwkhd服务客户端;
        /// <summary>
        /// qsj取数据 取到的 bm表名 表的数据（DataTable 的 XML，含架构）
        /// </summary>
        public static string zfc字符串;
        // csh初始化 给的数据库名、用户名，随之后每次调用发给服务
        private static string sjkm数据库名;
        private static string yhm用户名;

        public static string sjkip数据库ip_断网能从netconfig中取得配置 {get;set;}


        public static string bm表名 { get; set; }



        /// <summary>
        /// 初始化我的通用数据库的参数
        /// </summary>
        public static void csh初始化(string 数据库名_加密, string 用户名_加密)
        {
            sjkm数据库名 = 数据库名_加密;
            yhm用户名 = 用户名_加密;
            try
            {
                fwkhd服务客户端.csh(数据库名_加密, 用户名_加密);
                sfljcg是否连接成功 = true;
            }
            catch (Exception 异常) when (异常 is CommunicationException || 异常 is TimeoutException)
            {
                sfljcg是否连接成功 = false;
            }
        }
        /// <summary>
        /// 添加条目
        /// </summary>
        /// <param name="表名">__ALLTABLES包含全部表</param>
        public static int tjsj添加数据_返回id(string 表名, string[] 列标题_数组, string[] 待添加数据_数组)
        {
            return fwkhd服务客户端.tjsj(sjkm数据库名, yhm用户名, 表名, 列标题_数组, 待添加数据_数组);

        }
        /// <summary>
        /// 编辑数据，返回影响行数
        /// </summary>
        public static int bjsj编辑数据_返回影响行数(string 表名, string 筛选列标题, string 被筛选文本, string[] 待更新列标题_数组, string[] 待更新数据_数组)
        {
            return fwkhd服务客户端.bjsj(sjkm数据库名, yhm用户名, 表名, 筛选列标题, 被筛选文本, 待更新列标题_数组, 待更新数据_数组);
        }

        /// <summary>
        /// 取多列首行数据_文本
        /// </summary>
        public static string[] qdlsh取多列首行数据_文本(string 表名, string 筛选列标题, string 筛选文本, string[] 被取列标题_数组)
        {
            // 没有符合的行时为 null
            return fwkhd服务客户端.qdlsh(sjkm数据库名, yhm用户名, 表名, 筛选列标题, 筛选文本, 被取列标题_数组);
        }
        /// <summary>
        /// 取 bm表名 表的数据（DataTable 的 XML，含架构），放到公开的 zfc字符串 供调用者读
        /// </summary>
        public static void qsj取数据()
        {
            zfc字符串 = fwkhd服务客户端.qsj(sjkm数据库名, yhm用户名, bm表名);
        }
        public static bool sfljcg是否连接成功 { get; set; }
        public static bool sfsyg是否试用过 { get; set; }
        /// <summary>
        /// 是否过期
        /// </summary>
        public static bool sfgq是否过期 { get; set; }
        /// <summary>
        /// 是否认证
        /// </summary>

        public static bool sfrz是否认证 { get; set; }
        public static string syxrq首运行日期 { get; set; }




        /// <summary>
        /// Runs once, before the first access to any static member, so even reading a flag builds
        /// the client; if that constructor throws, every later access raises
        /// TypeInitializationException.
        /// </summary>
        static fwq1服务器()
        {
            fwkhd服务客户端 = new WebService1SoapClient();
        }
    }
}
