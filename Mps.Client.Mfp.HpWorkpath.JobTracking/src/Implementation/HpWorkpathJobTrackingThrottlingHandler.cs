/*
 * Adjusts the base throttling policy for job tracking: when attestation tokens are required, IP
 * throttling is switched off in favour of client throttling, and the tracking route is whitelisted
 * in every case.
 */
using System.Collections.Generic;
using Mps.Client.Mfp.HpWorkpath.JobTracking.Interfaces;
using Mps.Client.Mfp.Service.Commons.Implementation;
using Mps.Client.Mfp.Service.Commons.Interfaces;

namespace Mps.Client.Mfp.HpWorkpath.JobTracking.Implementation
{
    internal class HpWorkpathJobTrackingThrottlingHandler : WebApiThrottlingHandler, IHpWorkpathJobTrackingThrottlingHandler
    {
        private const string TrackingRoute = "/hpworkpath/api/tracking/";

        public HpWorkpathJobTrackingThrottlingHandler(
            IAttestationTokenValidationSettings attestationTokenValidationSettings, IThrottlingEnvironment throttlingEnvironment, IWebApiThrottleLogger webApiThrottleLogger) : base(throttlingEnvironment, webApiThrottleLogger)
        {
            // The setting is read once, in the constructor, so the policy does not follow later
            // changes.
            if (attestationTokenValidationSettings.PreCheckAssetTokenValidationRequirement() == AttestationTokenValidationRequirement.Required)
            {
                /// IP based throttling cannot block us (nginx IP)
                Policy.IpThrottling = false;
                Policy.ClientThrottling = true;
            }
            // Assigning replaces any whitelist set earlier rather than adding to it.
            Policy.EndpointWhitelist = new List<string>() { TrackingRoute };
        }
    }
}
