using System.Collections.Generic;
using System.Linq;
using Mps.Client.Mfp.SignalRHost.Interfaces;

namespace Mps.Client.Mfp.SignalRHost.Implementation
{
    /// <summary>
    /// Helper class to manage signalr connections
    /// </summary>
    internal class ConnectionMappingHelper : IConnectionMappingHelper
    {
        private readonly Dictionary<string, HashSet<string>> _connections = new Dictionary<string, HashSet<string>>();

        /// <summary>
        /// Gets the number of connections
        /// </summary>
        public int Count => _connections.Count;

        /// <summary>
        /// Adds a new connection for the given key
        /// </summary>
        /// <param name="key">The key (device or customer id) to add the connection for</param>
        /// <param name="connectionId">The connection id to add</param>
        public void Add(string key, string connectionId)
        {
            if (key == null)
            {
                return;
            }

            lock (_connections)
            {
                if (!_connections.TryGetValue(key, out var connections))
                {
                    connections = new HashSet<string>();
                    _connections.Add(key, connections);
                }

                lock (connections)
                {
                    connections.Add(connectionId);
                }
            }
        }
        
        /// <summary>
        /// Gets connection ids for the given key
        /// </summary>
        /// <param name="key">The key (device or customer id) to get connections for</param>
        public IEnumerable<string> GetConnections(string key)
        {
            if (key == null)
            {
                return Enumerable.Empty<string>();
            }

            lock (_connections)
            {
                return _connections.TryGetValue(key, out var connections)
                    ? connections.ToList()
                    : Enumerable.Empty<string>();
            }
        }

        /// <summary>
        /// Removes the connection for the given key
        /// </summary>
        /// <param name="key">The key (device or customer id) to remove the connection for</param>
        /// <param name="connectionId">The connection id to remove</param>
        public void Remove(string key, string connectionId)
        {
            if (key == null)
            {
                return;
            }

            lock (_connections)
            {
                if (!_connections.TryGetValue(key, out var connections))
                {
                    return;
                }

                lock (connections)
                {
                    connections.Remove(connectionId);

                    if (connections.Count == 0)
                    {
                        _connections.Remove(key);
                    }
                }
            }
        }
    }
}
