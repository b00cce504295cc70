/*
 * Sets up throttling for this web API on top of the shared throttling handler. When attestation
 * tokens are required, the policy throttles per client instead of per IP address.
 */
using Mps.Client.Mfp.Ricoh.Auth.WebApi.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using System.Net.Http;
using Mps.Client.Mfp.Service.Commons.Implementation;
using System.Collections.Generic;

namespace Mps.Client.Mfp.Ricoh.Auth.WebApi.Implementation
{
    public class RicohAuthWebApiThrottlingHandler : WebApiThrottlingHandler, IRicohAuthWebApiThrottlingHandler
    {
        private const string AuthSessionRoute = "/ricoh/api/authSession/";
        public RicohAuthWebApiThrottlingHandler(IAttestationTokenValidationSettings attestationTokenValidationSettings, IThrottlingEnvironment throttlingEnvironment, IWebApiThrottleLogger webApiThrottleLogger) : base(throttlingEnvironment, webApiThrottleLogger)
        {
            if (attestationTokenValidationSettings.PreCheckAssetTokenValidationRequirement() ==
                AttestationTokenValidationRequirement.REQUIRED)
            {
                // This switch happens only under the REQUIRED setting. OPTIONAL and other settings
                // keep the policy flags chosen by the base class.
                Policy.IpThrottling = false;
                Policy.ClientThrottling = true;
            }
            // Assigns a new list, so the endpoint whitelist holds only the auth-session route,
            // whatever the base set earlier.
            Policy.EndpointWhitelist = new List<string>{ AuthSessionRoute};
        }

    }
}
