/*
 * Creates an IppProxy by finding the IPP print service in the device's discovery tree under a
 * fixed resource type and revision, and uses that feature's resource URI as the IPP path.
 */
using OXPd.Domain.ServiceDiscovery;
using System;

namespace OXPd.Helpers
{
    public class IppProxyFactory : ProxyFactory<IIppProxy>, IProxyFactory<IIppProxy>
    {
        public override IIppProxy CreateProxy(OXPdDiscoveryTree discoveryTree, string hostname, string username, string adminPassword)
        {
            if (username == null)
            {
                throw new ArgumentNullException(@"username");
            }

            IIppProxy proxy = null;
            var resourceType = "pwg:hpIPPPrint";
            var revision = "http://www.pwg.org/ipp/2.0";
            if(discoveryTree != null)
            {
                var feature = discoveryTree.GetDiscoveredFeatureByResourceTypeAndRevision(resourceType, revision);
                if(feature != null &&
                    feature.resourceUri != null)
                {
                    proxy = new IppProxy(hostname, feature.resourceUri);
                }
            }

            // The proxy is still null when the tree is null, the feature is missing or it has no
            // resource URI; all three raise the same not-found exception.
            if(proxy == null)
            {
                throw new ServiceNotFoundInDiscoveryTreeException(resourceType, revision);
            }

            return proxy;
        }
    }
}
