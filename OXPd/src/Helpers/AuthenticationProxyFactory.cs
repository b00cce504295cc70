/*
 * Builds a SOAP client for the authentication service located in a device's discovery tree and
 * wraps each remote operation in one blocking method. The factory requires a non-null user name,
 * looks up the feature by a fixed resource type and revision, and constructs
 * AuthenticationSoapProxy from the feature's resource URI. A missing tree or feature ends in
 * ServiceNotFoundInDiscoveryTreeException. Each remote method gets a channel from GetProxy, makes
 * one call, closes on success, and aborts then rethrows on failure. Agent record, registration and
 * unregistration calls pass true to GetProxy, while context reservation and release pass false.
 */
using OXPd.Common;
using OXPd.Domain.ServiceDiscovery;
using OXPd.Service.Authentication;
using System;
using System.ServiceModel;
using static OXPd.Helpers.ProxyFactory<OXPd.Helpers.IAuthenticationProxy>;

namespace OXPd.Helpers
{
    #region Authentication Proxy

    #region Proxy Factory

    /// <summary>
    /// Authentication Proxy Factory.
    /// <para>
    /// Use this class to create an Authentication proxy.
    /// </para>
    /// </summary>
    public class AuthenticationProxyFactory : ProxyFactory<IAuthenticationProxy>
    {
        /// <summary>
        /// Create an instance of the Authentication proxy.
        /// </summary>
        public override IAuthenticationProxy CreateProxy(OXPdDiscoveryTree discoveryTree, string hostname, string username, string adminPassword)
        {
            // Runs before any lookup, so a null user name fails even when the tree is also null.
            if (username == null)
            {
                throw new ArgumentNullException(nameof(username));
            }

            IAuthenticationProxy proxy = null;
            const string resourceType = "OXPd:Authentication";
            const string revision = "http://www.hp.com/schemas/imaging/OXPd/service/authentication/2013/03/01";

            // A null tree skips the lookup and leaves proxy null, which leads to the not-found
            // exception.
            if (discoveryTree != null)
            {
                DiscoveredFeature ma = discoveryTree.GetDiscoveredFeatureByResourceTypeAndRevision(resourceType, revision);
                if (ma != null)
                {
                    // A feature that is present but has no resource URI throws
                    // NotSupportedException instead of the not-found exception.
                    if (ma.resourceUri == null)
                    {
                        throw new NotSupportedException("AuthenticationRestProxy is not supported");
                    }
                    proxy = new AuthenticationSoapProxy(hostname, username, adminPassword, ma.resourceUri);
                }
            }

            // Null here means the tree was null or had no feature for this type and revision.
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
    /// Soap proxy to Authentication.
    /// </summary>
    internal class AuthenticationSoapProxy : SoapProxy<IAuthenticationService>, IAuthenticationProxy
    {
        public AuthenticationSoapProxy(string hostname, string username, string adminPassword, string resourceUri)
            : base(hostname, username, adminPassword, resourceUri)
        {
            // Sets the base class's receive limit to 65536 × 10 = 655,360 bytes in the
            // constructor, before any channel is requested.
            MaxReceivedMessageSize = 65536 * 10;
        }

        protected override string GetServiceName()
        {
            const string serviceName = "AuthenticationService";
            return serviceName;
        }

        #region IAuthenticationProxy Impelmentation

        /// <summary>
        /// Answered locally, with no service call; SOAP 1.2 is the only binding listed.
        /// </summary>
        public OXPd.Common.Binding[] GetSupportedAgentBindings()
        {
            return new OXPd.Common.Binding[] {
                OXPd.Common.Binding.Soap12
            };
        }

        public AuthenticationAgentRecord GetAuthenticationAgentRecord(string agentId)
        {
            IAuthenticationService proxy = GetProxy(true);
            try
            {
                AuthenticationAgentRecord response = proxy.GetAuthenticationAgentRecord(agentId);
                // Close is inside the try, so a failure during close is also routed to Abort.
                proxy.Close();
                return response;
            }
            catch (Exception)
            {
                // Abort drops the channel without a graceful close, which would throw again on a
                // faulted channel; the bare throw preserves the original exception.
                proxy.Abort();
                throw;
            }
        }

        public AuthenticationAgentRecord[] GetAuthenticationAgentRecords()
        {
            IAuthenticationService proxy = GetProxy(true);
            try
            {
                var request = new GetAuthenticationAgentRecordsRequest();
                GetAuthenticationAgentRecordsResponse response = proxy.GetAuthenticationAgentRecords(request);
                proxy.Close();

                // The null check runs after Close. The thrown exception therefore still passes
                // through the catch, which calls Abort on the already-closed proxy before
                // rethrowing.
                if (response == null)
                {
                    throw new Exception("response is null");
                }

                return response.GetAuthenticationAgentRecordsResult;
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        public void RegisterAuthenticationAgent(AuthenticationAgentRecord record)
        {
            IAuthenticationService proxy = GetProxy(true);
            try
            {
                // The record goes to the service unchanged, and the void result means success is
                // known only by the absence of an exception.
                proxy.RegisterAuthenticationAgent(record);
                proxy.Close();

            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        public void ReleaseAuthenticationContext(string authenticationContextId)
        {
            IAuthenticationService proxy = GetProxy(false);
            try
            {
                proxy.ReleaseAuthenticationContext(authenticationContextId);
                proxy.Close();
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        public string ReserveAuthenticationContext(string agentId)
        {
            IAuthenticationService proxy = GetProxy(false);
            try
            {
                // The returned id is not stored here, so callers keep it for calls that take an
                // authenticationContextId, such as ReleaseAuthenticationContext.
                string authenticationContextId = proxy.ReserveAuthenticationContext(agentId);
                proxy.Close();
                return authenticationContextId;
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        public void UnregisterAuthenticationAgent(string agentId)
        {
            IAuthenticationService proxy = GetProxy(true);
            try
            {
                proxy.UnregisterAuthenticationAgent(agentId);
                proxy.Close();

            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        #endregion
    }

    #endregion

    #endregion
}
