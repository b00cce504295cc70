/*
 * Wraps the callback operation SOAP service and sends each call through one of two channel
 * proxies, an admin one or a guest one, each built on first use by the base class's
 * GetChannelProxy with its own credentials. Only one proxy is open at a time, because asking for
 * either property first closes and clears the other. TriggerCallback goes through the guest proxy,
 * and every other operation goes through the admin proxy. Dispose closes both proxies before base
 * disposal.
 */
using System.ServiceModel;
using System.CodeDom.Compiler;

namespace Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation {
    public class CallbackOperationServiceClient : SoapServiceClient<ICallbackOperationService>, ICallbackOperationService {

        public const string SERVICE_NAME = "CallbackOperationService";

        /// <summary>
        /// Guest channels use this username together with an empty password.
        /// </summary>
        public const string DEFAULT_GUEST_USERNAME = "guest";

        private ICallbackOperationService _adminProxy;

        private ICallbackOperationService _guestProxy;

        /// <summary>
        /// Stays empty when the parameterless constructor is used, so AdminProxy then passes empty
        /// credentials to GetChannelProxy.
        /// </summary>
        private string _adminUsername = string.Empty;

        private string _adminPassword = string.Empty;


        public CallbackOperationServiceClient() : base() { }

        public CallbackOperationServiceClient(string serviceUri, string adminUsername, string adminPassword) : base(serviceUri) {
            _adminUsername = adminUsername;
            _adminPassword = adminPassword;
        }

        internal ICallbackOperationService AdminProxy {
            get {
                // The guest channel is closed first so that two channels are never open together.
                // Abort is the fallback because Close throws on a faulted channel.
                if (_guestProxy != null) {
                    try { ((ICommunicationObject)_guestProxy).Close(); }
                    catch { ((ICommunicationObject)_guestProxy).Abort(); }

                    _guestProxy = null;
                }

                // The proxy is reused until GuestProxy or Dispose tears it down.
                if (_adminProxy == null) {
                    _adminProxy = GetChannelProxy(_adminUsername, _adminPassword);
                }

                return _adminProxy;
            }
        }

        internal ICallbackOperationService GuestProxy {
            get {
                if (_adminProxy != null) {
                    try { ((ICommunicationObject)_adminProxy).Close(); }
                    catch { ((ICommunicationObject)_adminProxy).Abort(); }

                    _adminProxy = null;
                }

                if (_guestProxy == null) {
                    _guestProxy = GetChannelProxy(DEFAULT_GUEST_USERNAME, string.Empty);
                }

                return _guestProxy;
            }
        }

        public CallbackOperationProfile GetCallbackOperationProfile() {
            return AdminProxy.GetCallbackOperationProfile();
        }

        /// <summary>
        /// Alternating calls, for example GetCallbackAgent, then TriggerCallback, then
        /// GetCallbackAgent, tear down and rebuild a proxy at each switch, which makes three
        /// channel creations.
        /// </summary>
        public void TriggerCallback(string agentId, string authorizationToken) {
            GuestProxy.TriggerCallback(agentId, authorizationToken);
        }

        public GetCallbackAgentsResponse GetCallbackAgents(GetCallbackAgentsRequest request) {
            return AdminProxy.GetCallbackAgents(request);
        }

        public CallbackAgentConfiguration GetCallbackAgent(string agentId) {
            return AdminProxy.GetCallbackAgent(agentId);
        }

        public void RegisterCallbackAgent(CallbackAgentConfiguration callbackAgentConfiguration) {
            AdminProxy.RegisterCallbackAgent(callbackAgentConfiguration);
        }

        public void UnregisterCallbackAgent(string agentId) {
            AdminProxy.UnregisterCallbackAgent(agentId);
        }

        /// <summary>
        /// Supplies the service name that the base class needs.
        /// </summary>
        protected override string GetServiceName() {
            return SERVICE_NAME;
        }

        /// <summary>
        /// Each proxy gets the same treatment: Close is tried, Abort is used if Close throws, and
        /// the field is set to null. This makes a repeated Dispose skip the proxies.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (_adminProxy != null) {
                try { ((ICommunicationObject)_adminProxy).Close(); }
                catch { ((ICommunicationObject)_adminProxy).Abort(); }

                _adminProxy = null;
            }

            if (_guestProxy != null) {
                try { ((ICommunicationObject)_guestProxy).Close(); }
                catch { ((ICommunicationObject)_guestProxy).Abort(); }

                _guestProxy = null;
            }

            base.Dispose(disposing);
        }
    }
}
