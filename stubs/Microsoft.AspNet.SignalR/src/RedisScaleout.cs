// Stand-in for the Microsoft.AspNet.SignalR.StackExchangeRedis package: accepts the Redis scale-out settings, without a backplane.
using System.Diagnostics;

namespace Microsoft.AspNet.SignalR
{
    public class RedisScaleoutConfiguration
    {
        public RedisScaleoutConfiguration(string connectionString, string eventKey)
        {
            ConnectionString = connectionString;
            EventKey = eventKey;
        }

        public string ConnectionString { get; }

        public string EventKey { get; }
    }

    public static class DependencyResolverExtensions
    {
        /// <summary>
        /// Registers nothing, unlike the real package's Redis message bus; the resolver returns
        /// unchanged.
        /// </summary>
        public static IDependencyResolver UseStackExchangeRedis(this IDependencyResolver resolver, RedisScaleoutConfiguration configuration)
        {
            Trace.TraceWarning("SignalR: Redis scale-out (event key '{0}') is not supported; messages reach only the connections of this process.", configuration.EventKey);
            return resolver;
        }
    }
}
