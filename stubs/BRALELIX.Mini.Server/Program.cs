// Stand-in for the remote WCF server: hosts the IAdapter contract on a loopback address from app.config
// (appSettings "ServiceAddress") and hands every request to the business-layer stand-in (ExecuteBLL).
using System;
using System.Configuration;
using System.ServiceModel;
using System.Threading;
using System.Xml;
using BRALELIX.Mini.Entry;
using BRALELIX.Mini.Frame.Entity;
using BRALELIX.Mini.Utility;

namespace BRALELIX.Mini.Server
{
    #region 服务契约
    /// <summary>
    /// 与客户端 AdapterClient 相同的契约(同名同命名空间)
    /// </summary>
    [ServiceContract(Name = "IAdapter", Namespace = "http://bralelix.mini/adapter")]
    public interface IAdapter
    {
        [OperationContract]
        byte[] Execute(byte[] data);
    }

    /// <summary>
    /// 服务实现: 反序列化 ExeParam, 执行, 序列化 ExeResult
    /// </summary>
    public class AdapterService : IAdapter
    {
        public byte[] Execute(byte[] data)
        {
            IResult result;
            try
            {
                result = ExecuteBLL.Execute((ExeParam)SerializerUtility.Deserialize(data));
            }
            catch (Exception ex)
            {
                result = new ExeResult { Complete = ExeComplete.Error, Message = "系统提示：" + ex.Message, DebugMsg = ex.ToString() };
            }
            return SerializerUtility.Serializer(result);
        }
    }
    #endregion

    public static class Program
    {
        /// <summary>
        /// 建立(未打开的)服务宿主: BasicHttpBinding, 消息大小与读取配额取最大(结果含 DataTable)
        /// </summary>
        public static ServiceHost CreateHost(string address)
        {
            BasicHttpBinding binding = new BasicHttpBinding
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                MaxBufferPoolSize = int.MaxValue,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max,
                HostNameComparisonMode = HostNameComparisonMode.Exact
            };
            ServiceHost host = new ServiceHost(typeof(AdapterService));
            host.AddServiceEndpoint(typeof(IAdapter), binding, new Uri(address));
            return host;
        }

        /// <summary>
        /// 打开服务, 直到标准输入关闭或 Ctrl+C
        /// </summary>
        public static void Main(string[] args)
        {
            string address = ConfigurationManager.AppSettings["ServiceAddress"];
            ServiceHost host = CreateHost(address);
            host.Open();
            Console.WriteLine("Listening on " + address);

            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            new Thread(() => { while (Console.ReadLine() != null) { } stop.Set(); }) { IsBackground = true }.Start();
            stop.WaitOne();
            host.Close();
        }
    }
}
