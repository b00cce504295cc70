using System.Collections.Generic;

namespace Mps.Client.Mfp.Service.Commons.Implementation
{
    /// <summary>
    /// What the throttling handler counts requests by (the caller's IP address, the client's
    /// Authorization header, or both together), and the endpoints it never throttles.
    /// </summary>
    public class ThrottlePolicy
    {
        public bool IpThrottling { get; set; } = true;

        public bool ClientThrottling { get; set; }

        public List<string> EndpointWhitelist { get; set; } = new List<string>();
    }
}
