/*
 * Adjusts the shared throttling handler for this API. When attestation tokens are mandatory,
 * limits apply per client instead of per IP address. The auth session route is always put on the
 * endpoint whitelist.
 */
using Mps.Client.Mfp.HpWorkpath.Auth.WebApi.Interfaces;
using Mps.Client.Mfp.Service.Commons.Implementation;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using System.Collections.Generic;

namespace Mps.Client.Mfp.HpWorkpath.Auth.WebApi.Implementation
{
	internal class HpWorkpathAuthWebApiThrottlingHandler : WebApiThrottlingHandler, IHpWorkpathAuthWebApiThrottlingHandler
	{
		private const string AuthSessionRoute = "/hpWorkpath/api/authSession/";

		public HpWorkpathAuthWebApiThrottlingHandler(
			IAttestationTokenValidationSettings attestationTokenValidationSettings,
			IThrottlingEnvironment throttlingEnvironment,
			IWebApiThrottleLogger webApiThrottleLogger)
			: base(throttlingEnvironment, webApiThrottleLogger)
		{
			if (attestationTokenValidationSettings.PreCheckAssetTokenValidationRequirement() == AttestationTokenValidationRequirement.Mandatory)
			{
				Policy.IpThrottling = false;
				Policy.ClientThrottling = true;
			}

			// Assigning a new list replaces any whitelist the base handler set, whatever the
			// attestation setting is.
			Policy.EndpointWhitelist = new List<string> { AuthSessionRoute };
		}
	}
}
