using System.Collections.Generic;

namespace Mps.Client.Mfp.SignalRHost.Interfaces
{
    /// <summary>
    /// The SignalR connections open for each device id and customer id.
    /// </summary>
    public interface IConnectionMappingHelper
    {
        int Count { get; }

        void Add(string key, string connectionId);

        IEnumerable<string> GetConnections(string key);

        void Remove(string key, string connectionId);
    }
}
