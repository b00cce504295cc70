/*
 * Adapts the shared throttling handler for the HP auth Web API. Under Root attestation validation,
 * throttling switches from per-IP to per-client, and in every mode the session callback path is
 * exempt.
 */
using Mps.Client.Mfp.Hp.Auth.WebApi.Interfaces;
using Mps.Client.Mfp.Service.Commons.Implementation;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using System.Collections.Generic;

namespace Mps.Client.Mfp.Hp.Auth.WebApi.Implementation
{
    public class HpAuthWebApiThrottlingHandler : WebApiThrottlingHandler, IHpAuthWebApiThrottlingHandler
    {
        public HpAuthWebApiThrottlingHandler(IAttestationTokenValidationSettings attestationTokenValidationSettings, IThrottlingEnvironment throttlingEnvironment, IWebApiThrottleLogger webApiThrottleLogger) :
            base(throttlingEnvironment, webApiThrottleLogger)
        {
            // Any other requirement leaves the base class's IP and client throttling settings
            // untouched.
            if (attestationTokenValidationSettings.PreCheckAssetTokenValidationRequirement() == AttestationTokenValidationRequirement.Root)
            {
                Policy.IpThrottling = false;
                Policy.ClientThrottling = true;
            }

            // Requests to the device's session callback (hp/authsession) bypass throttling
            // entirely. This replaces any whitelist the base class set up.
            Policy.EndpointWhitelist = new List<string>() { "/hp/authsession/" };
        }
    }
}
