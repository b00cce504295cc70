/*
 * Builds a SOAP client for the accessories service found in a device's discovery tree and exposes
 * each service operation as a blocking method. The factory looks the feature up by a fixed
 * resource type and revision string, then hands its resource URI, with the host name and
 * credentials, to AccessoriesSoapProxy. Each remote operation has the same shape: get a channel
 * from the base class's GetProxy, make one call, Close on success, and Abort then rethrow on any
 * exception. The class stores no context ids between calls, so callers carry ids returned by
 * reservation calls into later HID and release calls themselves.
 */
using System.ServiceModel;
using OXPd.Common;
using OXPd.Domain.ServiceDiscovery;
using System;

namespace OXPd.Helpers
{
    #region Accessoties Proxy

    #region Proxy Factory

    /// <summary>
    /// Accessories Proxy Factory.
    /// <para>
    /// Use this class to create an accessories proxy.
    /// </para>
    /// </summary>
    public class AccessoriesProxyFactory : ProxyFactory<IAccessoriesProxy>
    {
        /// <summary>
        /// Create an instance of the accessories proxy.
        /// </summary>
        public override IAccessoriesProxy CreateProxy(OXPdDiscoveryTree discoveryTree, string hostname, string username, string adminPassword)
        {
            // Stays null unless a matching feature with a resource URI is found, and that null
            // drives the not-found exception below.
            IAccessoriesProxy proxy = null;
            const string resourceType = "OXPd:Accessories";
            // Resource type and revision together form the lookup key passed to the discovery
            // tree, and both are reported in the not-found exception.
            const string revision = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2016/11/01";

            // A null tree is not rejected by itself; it falls through with proxy still null and
            // ends in ServiceNotFoundInDiscoveryTreeException.
            if (discoveryTree != null)
            {
                DiscoveredFeature ma = discoveryTree.GetDiscoveredFeatureByResourceTypeAndRevision(resourceType, revision);
                if (ma != null)
                {
                    // A feature that is listed but carries no resource URI throws
                    // NotSupportedException, which keeps this case distinct from the feature being
                    // absent.
                    if (ma.resourceUri == null)
                    {
                        throw new NotSupportedException("AccessoriesRestProxy is not supported");
                    }
                    // The host name and credentials go unchanged to the base SoapProxy constructor
                    // together with the discovered URI; username is not checked for null here.
                    proxy = new AccessoriesSoapProxy(hostname, username, adminPassword, ma.resourceUri);
                }
            }

            // Reached with null when the tree is null or holds no feature for this type and
            // revision.
            if (proxy == null)
            {
                throw new ServiceNotFoundInDiscoveryTreeException(resourceType, revision);
            }

            return proxy;
        }

    }

    #endregion

    #region Soap Proxy

    /// <summary>
    /// Soap proxy to Accessories.
    /// </summary>
    internal class AccessoriesSoapProxy : SoapProxy<OXPd.Service.Accessories.IAccessoriesService>, IAccessoriesProxy
    {
        /// <summary>
        /// Adds no settings of its own, so all connection setup comes from the SoapProxy base.
        /// </summary>
        public AccessoriesSoapProxy(string hostname, string username, string adminPassword, string resourceUri)
            : base(hostname, username, adminPassword, resourceUri)
        {
        }

        /// <summary>
        /// Supplies the fixed service name that the SoapProxy base obtains through this override.
        /// </summary>
        protected override string GetServiceName()
        {
            const string serviceName = "AccessoriesService";
            return serviceName;
        }

        #region IAccessoriesProxy Impelmentation

        /// <summary>
        /// Answered locally, with no call to the device; SOAP 1.2 is the only binding listed.
        /// </summary>
        public OXPd.Common.Binding[] GetSupportedCallbackBindings()
        {
            return new Binding[]
            {
                Binding.Soap12
            };
        }

        public OXPd.Service.Accessories.Accessory[] EnumerateAccessories()
        {
            var request = new OXPd.Service.Accessories.EnumerateAccessoriesRequest();
            // The flag passed to GetProxy differs by operation. The owned and shared record reads,
            // both registrations and UnregisterAccessory pass true, while enumeration, class
            // listing, HID and context calls pass false.
            OXPd.Service.Accessories.IAccessoriesService proxy = GetProxy(false);
            try
            {
                OXPd.Service.Accessories.EnumerateAccessoriesResponse response = proxy.EnumerateAccessories(request);
                // Close sits inside the try, so a failure while closing also reaches the catch and
                // the channel is then aborted.
                proxy.Close();

                // A null response is returned to the caller as null instead of raising an
                // exception.
                return response?.EnumerateAccessoriesResult;
            }
            catch (Exception)
            {
                // Abort tears the channel down without the graceful close. Calling Close on a
                // faulted channel would throw again and hide the first exception. The bare throw
                // keeps the original exception and stack trace.
                proxy.Abort();
                throw;
            }
        }

        public OXPd.Service.Accessories.OwnedAccessoryRecord[] GetOwnedAccessoryRecords()
        {
            var request = new OXPd.Service.Accessories.GetOwnedAccessoryRecordsRequest();
            // Passes true, as the other record and registration calls do.
            OXPd.Service.Accessories.IAccessoriesService proxy = GetProxy(true);
            try
            {
                OXPd.Service.Accessories.GetOwnedAccessoryRecordsResponse response = proxy.GetOwnedAccessoryRecords(request);
                proxy.Close();

                // As with enumeration, a null response yields null rather than an exception.
                return response?.GetOwnedAccessoryRecordsResult;
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        public OXPd.Service.Accessories.SharedAccessoryRecord[] GetSharedAccessoryRecords()
        {
            var request = new OXPd.Service.Accessories.GetSharedAccessoryRecordsRequest();
            OXPd.Service.Accessories.IAccessoriesService proxy = GetProxy(true);
            try
            {
                OXPd.Service.Accessories.GetSharedAccessoryRecordsResponse response = proxy.GetSharedAccessoryRecords(request);
                proxy.Close();

                return response?.GetSharedAccessoryRecordsResult;
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        public OXPd.Service.Accessories.AccessoryClass[] GetSupportedAccessoryClasses()
        {
            OXPd.Service.Accessories.IAccessoriesService proxy = GetProxy(false);
            try
            {
                // This operation takes no request wrapper, and the array comes straight back from
                // the service call.
                OXPd.Service.Accessories.AccessoryClass[] accessoryClasses = proxy.GetSupportedAccessoryClasses();
                proxy.Close();
                return accessoryClasses;
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        public void HidClose(string accessoryContextId)
        {
            OXPd.Service.Accessories.IAccessoriesService proxy = GetProxy(false);
            try
            {
                // The context id is forwarded as given; nothing here checks that it came from an
                // earlier reservation.
                proxy.HidClose(accessoryContextId);
                proxy.Close();
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        public OXPd.Service.Accessories.HidInfo HidGetInfo(string accessoryContextId)
        {
            OXPd.Service.Accessories.IAccessoriesService proxy = GetProxy(false);
            try
            {
                OXPd.Service.Accessories.HidInfo response = proxy.HidGetInfo(accessoryContextId);
                proxy.Close();
                return response;
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        public void HidOpen(string accessoryContextId)
        {
            OXPd.Service.Accessories.IAccessoriesService proxy = GetProxy(false);
            try
            {
                proxy.HidOpen(accessoryContextId);
                proxy.Close();
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        public OXPd.Service.Accessories.HidReport HidReadReport(string accessoryContextId, OXPd.Service.Accessories.HidReportType reportType)
        {
            OXPd.Service.Accessories.IAccessoriesService proxy = GetProxy(false);
            try
            {
                // reportType and the context id pass through unchanged, and the report object is
                // returned exactly as the service sent it.
                OXPd.Service.Accessories.HidReport hidReport = proxy.HidReadReport(accessoryContextId, reportType);
                proxy.Close();
                return hidReport;
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        public void HidStartReading(string accessoryContextId, string serverContextId, OXPd.Common.WebResourceWithTimeout callback)
        {
            OXPd.Service.Accessories.IAccessoriesService proxy = GetProxy(false);
            try
            {
                // The callback resource is forwarded as given; this class neither validates nor
                // stores it.
                proxy.HidStartReading(accessoryContextId, serverContextId, callback);
                proxy.Close();
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        public void HidStopReading(string accessoryContextId)
        {
            OXPd.Service.Accessories.IAccessoriesService proxy = GetProxy(false);
            try
            {
                proxy.HidStopReading(accessoryContextId);
                proxy.Close();
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        public void HidWriteReport(string accessoryContextId, OXPd.Service.Accessories.HidReport hidReport)
        {
            OXPd.Service.Accessories.IAccessoriesService proxy = GetProxy(false);
            try
            {
                proxy.HidWriteReport(accessoryContextId, hidReport);
                proxy.Close();
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        public void RegisterOwnedAccessory(OXPd.Service.Accessories.OwnedAccessoryRecord ownedAccessoryRecord)
        {
            OXPd.Service.Accessories.IAccessoriesService proxy = GetProxy(true);
            try
            {
                // Passes the caller's record object unchanged, and the call returns nothing, so
                // success is signalled only by the absence of an exception.
                proxy.RegisterOwnedAccessory(ownedAccessoryRecord);
                proxy.Close();

            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        public void RegisterSharedAccessory(OXPd.Service.Accessories.SharedAccessoryRecord sharedAccessoryRecord)
        {
            OXPd.Service.Accessories.IAccessoriesService proxy = GetProxy(true);
            try
            {
                proxy.RegisterSharedAccessory(sharedAccessoryRecord);
                proxy.Close();

            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        public void ReleaseSharedAccessoryContext(string accessoryContextId)
        {
            OXPd.Service.Accessories.IAccessoriesService proxy = GetProxy(false);
            try
            {
                proxy.ReleaseSharedAccessoryContext(accessoryContextId);
                proxy.Close();
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        /// <summary>
        /// The accessory is identified by vendor id, product id and serial number rather than by a
        /// context id; each ushort id covers 0 to 65535.
        /// </summary>
        public void ResendOwnedAccessoryEvent(ushort vendorId, ushort productId, string serialNumber)
        {
            OXPd.Service.Accessories.IAccessoriesService proxy = GetProxy(false);
            try
            {
                proxy.ResendOwnedAccessoryEvent(vendorId, productId, serialNumber);
                proxy.Close();
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        public string ReserveSharedAccessoryContext(string uiContextId, ushort vendorId, ushort productId, string serialNumber)
        {
            OXPd.Service.Accessories.IAccessoriesService proxy = GetProxy(false);
            try
            {
                // The returned id is not kept by this class, so callers must hold it for the calls
                // that take an accessoryContextId.
                string accessoryContextId = proxy.ReserveSharedAccessoryContext(uiContextId, vendorId, productId, serialNumber);
                proxy.Close();
                return accessoryContextId;
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        public void UnregisterAccessory(ushort vendorId, ushort productId, string serialNumber)
        {
            OXPd.Service.Accessories.IAccessoriesService proxy = GetProxy(true);
            try
            {
                // Uses the same vendor, product and serial triple as ResendOwnedAccessoryEvent,
                // but passes true to GetProxy.
                proxy.UnregisterAccessory(vendorId, productId, serialNumber);
                proxy.Close();
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        public void HidStartRemoteReading(string accessoryContextId, string serverContextId, WebResourceWithTimeout callback)
        {
            OXPd.Service.Accessories.IAccessoriesService proxy = GetProxy(false);
            try
            {
                // Takes the same arguments as HidStartReading but forwards them to the service's
                // HidStartRemoteReading operation.
                proxy.HidStartRemoteReading(accessoryContextId, serverContextId, callback);
                proxy.Close();
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        #endregion

        #endregion

    }

    #endregion


}
