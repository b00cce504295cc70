/*
 * Base for proxy factories: subclasses implement the four-argument CreateProxy, and the shorter
 * overloads fill in the username admin and then a null admin password before delegating to it.
 */
using OXPd.Domain.ServiceDiscovery;

namespace OXPd.Helpers
{
    public abstract class ProxyFactory<T> : IProxyFactory<T>
    {
        public abstract T CreateProxy(OXPdDiscoveryTree discoveryTree, string hostname, string username, string adminPassword);

        public T CreateProxy(OXPdDiscoveryTree discoveryTree, string hostname, string adminPassword)
        {
            return this.CreateProxy(discoveryTree, hostname, "admin", adminPassword);
        }

        public T CreateProxy(OXPdDiscoveryTree discoveryTree, string hostname)
        {
            return this.CreateProxy(discoveryTree, hostname, null);
        }
    }
}
