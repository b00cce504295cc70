/*
 * Looks up the device-information service in a discovery tree by a fixed resource type and
 * revision and, when the matching entry carries a resource URI, builds a SOAP client bound to that
 * URI; every other outcome throws. Each query method on the SOAP client gets a channel from the
 * base class and makes one call. It closes the channel on success, aborts it on any exception, and
 * rethrows.
 */
using System;
using System.ServiceModel;
using OXPd.Domain.ServiceDiscovery;
using OXPd.Service.DeviceInfo;

namespace OXPd.Helpers
{
    /// <summary>
    /// Class provides a DeviceInfoProxy.
    /// </summary>
    public class DeviceInfoProxyFactory : ProxyFactory<IDeviceInfoProxy>, IProxyFactory<IDeviceInfoProxy>
    {
        /// <summary>
        /// Create a DeviceInfoProxy.
        /// </summary>
        /// <param name="discoveryTree">The OXPdDiscovery tree. May be null.</param>
        /// <param name="hostname">The hostname of the printer.</param>
        /// <param name="username">The user name that is configured on the printer.</param>
        /// <param name="adminPassword">The pass word that is configured on the printer.</param>
        /// <returns>An object that implements the IDeviceInfoProxy interface. Throws when the service is not found.</returns>
        public override IDeviceInfoProxy CreateProxy(OXPdDiscoveryTree discoveryTree, string hostname, string username, string adminPassword)
        {
            // Only the user name is checked here; hostname and password are handed to the SOAP
            // proxy as given.
            if (username == null)
            {
                throw new ArgumentNullException("username");
            }

            IDeviceInfoProxy retProxy = null;
            string resourceType = "OXPd:DeviceInfo";
            string revision = "http://www.hp.com/schemas/imaging/OXPd/service/deviceinfo/2013/03/01";

            // A null tree is allowed but leaves retProxy null, so it ends in the same not-found
            // exception as a tree with no matching entry.
            if (discoveryTree != null)
            {
                DiscoveredFeature deviceInfo = discoveryTree.GetDiscoveredFeatureByResourceTypeAndRevision(resourceType, revision);
                if (deviceInfo != null)
                {
                    // A matching entry without a resource URI is taken as the REST form, which
                    // this factory does not build, so it throws NotSupportedException rather than
                    // the not-found exception.
                    if (deviceInfo.resourceUri == null)
                    {
                        throw new NotSupportedException("DeviceInfoRestProxy is not supported");
                    }
                    retProxy = new DeviceInfoSoapProxy(hostname, username, adminPassword, deviceInfo.resourceUri);
                }
            }

            // retProxy is still null here only when the tree was null or had no entry for this
            // type and revision.
            if (retProxy == null)
            {
                throw new ServiceNotFoundInDiscoveryTreeException(resourceType, revision);
            }

            return retProxy;
        }
    }

    internal class DeviceInfoSoapProxy : SoapProxy<IDeviceInfoService>, IDeviceInfoProxy
    {
        #region IDeviceInfoProxy

        public DeviceInfoSoapProxy(String hostname, String username, String adminPassword, String resourceUri) :
            base(hostname, username, adminPassword, resourceUri)
        {
        }

        protected override string GetServiceName()
        {
            return "DeviceInfoService";
        }
        #endregion

        #region IDeviceInfoProxy implementation

        public CustomerInfo GetCustomerInfo()
        {
            IDeviceInfoService proxy = GetProxy(false);
            try
            {
                CustomerInfo retObj = proxy.GetCustomerInfo();
                ((ICommunicationObject)proxy).Close();
                // The null check runs after Close, so a null reply throws inside the try and the
                // catch below aborts the already closed channel before rethrowing.
                if (retObj == null)
                {
                    throw new Exception("response is null");
                }
                return retObj;
            }
            catch (Exception)
            {
                ((ICommunicationObject)proxy).Abort();
                // Abort rather than Close is used because Close on a faulted WCF channel can
                // itself throw; a bare throw keeps the original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Follows the same close-on-success, abort-on-failure pattern as GetCustomerInfo.
        /// </summary>
        public ManufacturerInfo GetManufacturerInfo()
        {
            IDeviceInfoService proxy = GetProxy(false);
            try
            {
                ManufacturerInfo retObj = proxy.GetManufacturerInfo();
                ((ICommunicationObject)proxy).Close();
                if (retObj == null)
                {
                    throw new Exception("response is null");
                }
                return retObj;
            }
            catch (Exception)
            {
                ((ICommunicationObject)proxy).Abort();
                throw;
            }
        }
        #endregion
    }
}
