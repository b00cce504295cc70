/*
 * Builds a proxy of type T from a discovery tree and a host name. Overloads also add an admin
 * password, or a user name and an admin password.
 */
namespace OXPd.Helpers
{
    using OXPd.Domain.ServiceDiscovery;

    public interface IProxyFactory<T>
    {
        T CreateProxy(OXPdDiscoveryTree discoveryTree, string hostname, string username, string adminPassword);

        T CreateProxy(OXPdDiscoveryTree discoveryTree, string hostname, string adminPassword);

        T CreateProxy(OXPdDiscoveryTree discoveryTree, string hostname);
    }
}
