/*
 * Creates a SOAP-based quota proxy from the discovery-tree entry with a fixed resource type and
 * revision, passing on the hostname, username, admin password and the feature's resource URI.
 */
using OXPd.Domain.ServiceDiscovery;
using System;

namespace OXPd.Helpers
{
    public class QuotaProxyFactory : ProxyFactory<IQuotaProxy>, IProxyFactory<IQuotaProxy>
    {
        public override IQuotaProxy CreateProxy(OXPdDiscoveryTree discoveryTree, string hostname, string username, string adminPassword)
        {
            if (username == null)
            {
                throw new ArgumentNullException(@"username");
            }

            IQuotaProxy proxy = null;
            var resourceType = "OXPd:Quota";
            var revision = "http://www.hp.com/schemas/imaging/OXPd/service/quota/2015/07/22";
            if (discoveryTree != null)
            {
                var feature = discoveryTree.GetDiscoveredFeatureByResourceTypeAndRevision(resourceType, revision);
                if (feature != null)
                {
                    // A found feature without a resource URI raises NotSupportedException; the
                    // not-found exception is thrown only when the tree is null or the feature is
                    // absent.
                    if (feature.resourceUri == null)
                    {
                        throw new NotSupportedException("QuotaRestProxy is not supported");
                    }
                    else
                    {
                        proxy = new QuotaSoapProxy(hostname, username, adminPassword, feature.resourceUri);
                    }
                }
            }

            if (proxy == null)
            {
                throw new ServiceNotFoundInDiscoveryTreeException(resourceType, revision);
            }

            return proxy;
        }
    }

}
