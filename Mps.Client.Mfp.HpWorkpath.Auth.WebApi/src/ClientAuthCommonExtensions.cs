using System;
using System.Threading.Tasks;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Types;
using Evritro.Rest;

namespace Mps.Client.Mfp.HpWorkpath.Auth.WebApi
{
	/// <summary>
	/// The calls of this app in the shapes the shared sign-in services offer.
	/// </summary>
	internal static class ClientAuthCommonExtensions
	{
		/// <summary>
		/// The app has no guest-print setting at hand, so PIN calls go out with guest printing off
		/// (the deny-guests policy is sent).
		/// </summary>
		public static Task<AccessToken> AuthenticateUserUsingPinAsync(this ISppAuthenticationService service,
			SppCredentials credentials, Guid customerId, Guid assetId)
		{
			return service.AuthenticateUserUsingPinAsync(credentials, customerId, assetId, false);
		}

		public static Task<AccessToken> RegisterCardUsingPinAsync(this ISppAuthenticationService service,
			SppCredentials credentials, Guid customerId, Guid assetId)
		{
			return service.RegisterCardUsingPinAsync(credentials, customerId, assetId, false);
		}

		/// <summary>
		/// The card sign-in is the same for every vendor.
		/// </summary>
		public static Task<AccessToken> AuthenticateCardAsync(this ISppAuthenticationService service,
			SppCredentials credentials, Guid customerId, Guid assetId, Vendor vendor)
		{
			return service.AuthenticateCardAsync(credentials, customerId, assetId);
		}
	}
}
