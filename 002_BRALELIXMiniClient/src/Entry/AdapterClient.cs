using System.ServiceModel;
using System.Threading;
using System.ServiceModel.Channels;

namespace BRALELIX.Mini.Client.Entry
{
    /// <summary>
    /// 服务接口：序列化后的 ExeParam 进，序列化后的 ExeResult 出
    /// </summary>
    [ServiceContract(Name = "IAdapter", Namespace = "http://bralelix.mini/adapter")]
    public interface IAdapter
    {
        [OperationContract]
        byte[] Execute(byte[] data);
    }

    /// <summary>
    /// 服务客户端代理
    /// </summary>
    public class AdapterClient : ClientBase<IAdapter>, IAdapter
    {
        /// <summary>
        /// 使用配置文件中的终结点
        /// </summary>
        public AdapterClient()
        {
        }

        public AdapterClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public byte[] Execute(byte[] data)
        {
            // The call blocks its thread until the answer arrives. Run it without the window's
            // SynchronizationContext, so the HTTP stack's internal continuations go to the thread
            // pool instead of waiting for the blocked UI thread (a deadlock under Mono).
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                return base.Channel.Execute(data);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }
    }
}
