/*
 * Declares the SOAP contract of the remote database service and a client that passes each call
 * unchanged to the WCF channel supplied by ClientBase. Every operation posts to a tempuri.org
 * action, and ReplyAction "*" accepts any reply action. The client adds no checking or conversion
 * of its own.
 */
using System.ServiceModel;

namespace ServiceReference1
{
    /// <summary>
    /// 远程数据库 Web 服务的契约，与服务引用生成的相同
    /// </summary>
    [ServiceContract(Namespace = "http://tempuri.org/", ConfigurationName = "ServiceReference1.WebService1Soap")]
    public interface WebService1Soap
    {
        [OperationContract(Action = "http://tempuri.org/csh", ReplyAction = "*")]
        void csh(string 数据库名, string 用户名);

        /// <summary>
        /// Titles and values are parallel arrays matched by index; the WebService1 listener in this
        /// document inserts them as one row and returns last_insert_rowid().
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/tjsj", ReplyAction = "*")]
        int tjsj(string 数据库名, string 用户名, string 表名, string[] 列标题_数组, string[] 待添加数据_数组);

        /// <summary>
        /// The filter value travels apart from the update arrays; that listener binds it as the
        /// parameter after the last updated value and returns the count of updated rows.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/bjsj", ReplyAction = "*")]
        int bjsj(string 数据库名, string 用户名, string 表名, string 筛选列标题, string 被筛选文本, string[] 待更新列标题_数组, string[] 待更新数据_数组);

        /// <summary>
        /// That listener returns the chosen columns of the first matching row as strings, and omits
        /// the result element when no row matches.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/qdlsh", ReplyAction = "*")]
        string[] qdlsh(string 数据库名, string 用户名, string 表名, string 筛选列标题, string 筛选文本, string[] 被取列标题_数组);

        [OperationContract(Action = "http://tempuri.org/qsj", ReplyAction = "*")]
        string qsj(string 数据库名, string 用户名, string 表名);
    }

    /// <summary>
    /// 远程数据库 Web 服务的客户端。终结点地址是配置：程序配置文件 system.serviceModel/client 里的
    /// endpoint（basicHttpBinding，契约 ServiceReference1.WebService1Soap）。
    /// </summary>
    public partial class WebService1SoapClient : ClientBase<WebService1Soap>, WebService1Soap
    {
        public WebService1SoapClient()
        {
        }

        public void csh(string 数据库名, string 用户名)
        {
            base.Channel.csh(数据库名, 用户名);
        }

        public int tjsj(string 数据库名, string 用户名, string 表名, string[] 列标题_数组, string[] 待添加数据_数组)
        {
            return base.Channel.tjsj(数据库名, 用户名, 表名, 列标题_数组, 待添加数据_数组);
        }

        public int bjsj(string 数据库名, string 用户名, string 表名, string 筛选列标题, string 被筛选文本, string[] 待更新列标题_数组, string[] 待更新数据_数组)
        {
            return base.Channel.bjsj(数据库名, 用户名, 表名, 筛选列标题, 被筛选文本, 待更新列标题_数组, 待更新数据_数组);
        }

        public string[] qdlsh(string 数据库名, string 用户名, string 表名, string 筛选列标题, string 筛选文本, string[] 被取列标题_数组)
        {
            return base.Channel.qdlsh(数据库名, 用户名, 表名, 筛选列标题, 筛选文本, 被取列标题_数组);
        }

        public string qsj(string 数据库名, string 用户名, string 表名)
        {
            return base.Channel.qsj(数据库名, 用户名, 表名);
        }
    }
}
