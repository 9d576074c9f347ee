using System.ServiceModel;

namespace ServiceReference1
{
    /// <summary>
    /// 远程数据库 Web 服务的契约，与服务引用生成的相同
    /// </summary>
    [ServiceContract(Namespace = "http://tempuri.org/", ConfigurationName = "ServiceReference1.WebService1Soap")]
    public interface WebService1Soap
    {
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
    }
}
