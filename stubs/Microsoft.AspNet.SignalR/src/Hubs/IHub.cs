// Stand-in for the Microsoft.AspNet.SignalR.Core package: the hub contracts.
using System;
using System.Threading.Tasks;

namespace Microsoft.AspNet.SignalR.Hubs
{
    /// <summary>
    /// Unlike SignalR's IHub, it has no Clients property, so hubs here have no Clients to call back
    /// with.
    /// </summary>
    public interface IHub : IDisposable
    {
        HubCallerContext Context { get; set; }

        IGroupManager Groups { get; set; }

        Task OnConnected();

        Task OnReconnected();

        Task OnDisconnected(bool stopCalled);
    }

    public class HubCallerContext
    {
        public HubCallerContext(IRequest request, string connectionId)
        {
            Request = request;
            ConnectionId = connectionId;
        }

        public string ConnectionId { get; }

        public IRequest Request { get; }
    }

    public interface IHubConnectionContext<T>
    {
        T All { get; }

        T Client(string connectionId);

        T Group(string groupName);
    }

    public interface IClientProxy
    {
        Task Invoke(string method, params object[] args);
    }
}
