/*
 * Builds a SOAP client for the authorization service in a device's discovery tree and exposes its
 * configuration, permission and sign-in-method operations as blocking methods. The factory rejects
 * a null user name, finds the feature by a fixed type and revision, and passes the discovered
 * feature itself into the proxy so that GetPermissions can read its minor revision. Each remote
 * method gets a channel from GetProxy, makes one call, closes on success, and aborts then rethrows
 * on any failure. GetPermissions is the only method whose GetProxy flag depends on the discovered
 * feature; the others always pass true.
 */
using OXPd.Common;
using OXPd.Domain.ServiceDiscovery;
using OXPd.Service.Authorization;
using System;
using System.ServiceModel;
using ProxyConfiguration = OXPd.Service.Authorization.ProxyConfiguration;

namespace OXPd.Helpers
{
    #region Authorization Proxy

    #region Proxy Factory

    /// <summary>
    /// Authorization Proxy Factory.
    /// <para>
    /// Use this class to create an Authorization proxy.
    /// </para>
    /// </summary>
    public class AuthorizationProxyFactory : ProxyFactory<IAuthorizationProxy>
    {
        /// <summary>
        /// Create an instance of the Authorization proxy.
        /// </summary>
        public override IAuthorizationProxy CreateProxy(OXPdDiscoveryTree discoveryTree, string hostname, string username, string adminPassword)
        {
            // Checked first, so a null user name throws before the tree is consulted.
            if (username == null)
            {
                throw new ArgumentNullException(nameof(username));
            }

            IAuthorizationProxy proxy = null;
            const string resourceType = "OXPd:Authorization";
            const string revision = "http://www.hp.com/schemas/imaging/OXPd/service/authorization/2013/03/01";

            if (discoveryTree != null)
            {
                DiscoveredFeature ma = discoveryTree.GetDiscoveredFeatureByResourceTypeAndRevision(resourceType, revision);
                if (ma != null)
                {
                    // A feature without a resource URI is rejected with NotSupportedException,
                    // separately from the not-found case.
                    if (ma.resourceUri == null)
                    {
                        throw new NotSupportedException("AuthorizationRestProxy is not supported");
                    }
                    // The five-argument constructor is used so the feature, and with it
                    // minorRevision, stays attached to the proxy.
                    proxy = new AuthorizationSoapProxy(hostname, username, adminPassword, ma.resourceUri, ma);
                }
            }

            // Null when the tree was null or had no matching feature.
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
    /// Soap proxy to Authorization.
    /// </summary>
    internal class AuthorizationSoapProxy : SoapProxy<IAuthorizationService>, IAuthorizationProxy
    {
        /// <summary>
        /// Set only by the five-argument constructor; GetPermissions reads its minorRevision.
        /// </summary>
        private DiscoveredFeature discoveredFeature;


        /// <summary>
        /// Leaves discoveredFeature null, because only the other constructor assigns it.
        /// </summary>
        public AuthorizationSoapProxy(string hostname, string username, string adminPassword, string resourceUri)
            : base(hostname, username, adminPassword, resourceUri)
        {
            // Receive limit is 65536 × 10 = 655,360 bytes, the same value the other constructor
            // sets.
            MaxReceivedMessageSize = 65536 * 10;
        }

        public AuthorizationSoapProxy(string hostname, string username, string adminPassword, string resourceUri, DiscoveredFeature discoveredFeature)
         : base(hostname, username, adminPassword, resourceUri)
        {
            this.discoveredFeature = discoveredFeature;
            MaxReceivedMessageSize = 65536 * 10;
        }

        protected override string GetServiceName()
        {
            const string serviceName = "AuthorizationService";
            return serviceName;
        }

        #region IAuthorizationProxy Impelmentation

        /// <summary>
        /// Answered locally, with SOAP 1.2 as the single listed binding.
        /// </summary>
        public OXPd.Common.Binding[] GetSupportedAgentBindings()
        {
            return new Binding[]
            {
                Binding.Soap12
            };
        }

        /// <summary>
        /// The parameter named proxy is the configuration being sent; the channel is the local
        /// AuthorizationProxy.
        /// </summary>
        public void SetConfiguration(ProxyConfiguration proxy)
        {
            IAuthorizationService AuthorizationProxy = GetProxy(true);
            try
            {
                AuthorizationProxy.SetConfiguration(proxy);
                // Close is inside the try, so a failure while closing also leads to Abort.
                AuthorizationProxy.Close();

            }
            catch (Exception)
            {
                // Abort rather than Close, because Close on a faulted channel throws again; the
                // bare throw keeps the original error.
                AuthorizationProxy.Abort();
                throw;
            }
        }

        public ProxyConfiguration GetConfiguration()
        {
            IAuthorizationService AuthorizationProxy = GetProxy(true);
            try
            {
                ProxyConfiguration proxyConfiguration = AuthorizationProxy.GetConfiguration();
                AuthorizationProxy.Close();
                return proxyConfiguration;
            }
            catch (Exception)
            {
                AuthorizationProxy.Abort();
                throw;
            }
        }

        public Permission[] GetPermissions(string languageCode)
        {
            IAuthorizationService AuthorizationProxy;

            // Choice of GetProxy flag: a null minor revision gives true, exactly "1.0" gives true,
            // and any other value, such as "1.1" or "2.0", gives false. Equals is an ordinal,
            // case-sensitive comparison, so "1.00" also takes the false path.
            if (discoveredFeature.minorRevision == null)
            {
                AuthorizationProxy = GetProxy(true);
                
            }
            else
            {
                if (!discoveredFeature.minorRevision.Equals("1.0"))
                {
                    AuthorizationProxy = GetProxy(false);
                }
                else
                {
                    AuthorizationProxy = GetProxy(true);
                }
            }

            var request = new GetPermissionsRequest(
                        languageCode: languageCode
                        );

            try
            {
                GetPermissionsResponse response;

                response = AuthorizationProxy.GetPermissions(request);
                AuthorizationProxy.Close();

                // Checked after Close, so this exception still runs through the catch and its
                // Abort before propagating.
                if (response == null)
                {
                    throw new Exception("response is null");
                }

                return response.GetPermissionsResult;

            }
            catch (Exception)
            {
                AuthorizationProxy.Abort();
                throw;
            }
        }

        public SignInMethod[] GetSignInMethods(string languageCode)
        {
            // Uses true unconditionally, unlike GetPermissions.
            IAuthorizationService AuthorizationProxy = GetProxy(true);
            try
            {
                var request = new GetSignInMethodsRequest(
                    languageCode: languageCode
                    );
                GetSignInMethodsResponse response = AuthorizationProxy.GetSignInMethods(request);
                AuthorizationProxy.Close();

                if (response == null)
                {
                    throw new Exception("response is null");
                }

                // Returns the result array from the response wrapper as sent.
                return response.GetSignInMethodsResult;
            }
            catch (Exception)
            {
                AuthorizationProxy.Abort();
                throw;
            }
        }

        #endregion
    }

    #endregion

    #endregion
}
