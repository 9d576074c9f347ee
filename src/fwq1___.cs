/*
 * Holds static shared state for a remote database web service: a SOAP client built once,
 * connection and licence flags, a first-run date and a table name, plus add, edit and read
 * methods. As shown, these methods never call the client, and the flags are plain auto-properties
 * that only callers set.
 */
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
        private static string zfc字符串;

        public static string sjkip数据库ip_断网能从netconfig中取得配置 {get;set;}


        public static string bm表名 { get; set; }



        /// <summary>
        /// 初始化我的通用数据库的参数
        /// </summary>
        public static void csh初始化(string 数据库名_加密, string 用户名_加密)
        {

        }
        /// <summary>
        /// 添加条目
        /// </summary>
        /// <param name="表名">__ALLTABLES包含全部表</param>
        public static int tjsj添加数据_返回id(string 表名, string[] 列标题_数组, string[] 待添加数据_数组)
        {
            // Always 0 whatever the table, columns or values, so a new row's id cannot be read
            // from this result.
            return 0;

        }
        /// <summary>
        /// 编辑数据，返回影响行数
        /// </summary>
        public static int bjsj编辑数据_返回影响行数(string 表名, string 筛选列标题, string 被筛选文本, string[] 待更新列标题_数组, string[] 待更新数据_数组)
        {
            return 0;
        }

        /// <summary>
        /// 取多列首行数据_文本
        /// </summary>
        public static string[] qdlsh取多列首行数据_文本(string 表名, string 筛选列标题, string 筛选文本, string[] 被取列标题_数组)
        {
            // Always null, so callers must check before indexing the returned array.
            return null;
        }
        public static void qsj取数据()
        {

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
