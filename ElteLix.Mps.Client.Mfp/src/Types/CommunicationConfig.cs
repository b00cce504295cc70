using System;
using System.Net;

namespace ElteLix.Mps.Client.Mfp.Types
{
    /// <summary>
    /// The cloud service addresses and the proxy the connections to them go through.
    /// </summary>
    public class CommunicationConfig
    {
        public CommunicationServices Services { get; set; } = new CommunicationServices();

        /// <summary>
        /// No address means no explicit proxy: the system default applies.
        /// </summary>
        public Uri ProxyAddress { get; set; }

        public IWebProxy GetProxy()
        {
            return ProxyAddress == null ? null : new WebProxy(ProxyAddress);
        }
    }

    public class CommunicationServices
    {
        public CommunicationEndpoint CloudConnector { get; set; } = new CommunicationEndpoint();
    }

    public class CommunicationEndpoint
    {
        public Uri Endpoint { get; set; }
    }
}
