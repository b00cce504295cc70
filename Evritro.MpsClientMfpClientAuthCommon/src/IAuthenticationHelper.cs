/*
 * Contract for turning device authentication requests into HTTP responses: user login, card
 * registration and iframe logout. Login and registration both take the request headers, a flag
 * choosing PIN over username and password, and whether guest printing is allowed.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

using ElteLix.Mps.Client.Mfp.Types;
using Evritro.IdentityModel.Claims;
using Evritro.IdentityModel.Extensions;
using Evritro.IdentityModel.Results;
using Evritro.MpsClientMfpClientAuthCommon.Constants;
using Evritro.MpsClientMfpClientAuthCommon.Extensions;
using Evritro.MpsClientMfpClientAuthCommon.Implementation;

namespace Evritro.MpsClientMfpClientAuthCommon
{
	/// <summary>
	/// 	Processes authentication and returns an action to handle it.
	/// </summary>
	public interface IAuthenticationHelper
	{
		Task<HttpResponseMessage> AuthenticateUserAsync(SppCredentials credentials, bool shouldUsePin,
			HttpRequestHeaders requestHeaders, bool guestPrintEnabled);

		Task<HttpResponseMessage> RegisterCardAsync(SppCredentials credentials, bool shouldRegisterUsingPin,
			HttpRequestHeaders requestHeaders, bool guestPrintEnabled);

		/// <summary>
		/// 	Called for iframe logout.
		/// </summary>
		Task<HttpResponseMessage> Logout(HttpRequestHeaders requestHeaders);
	}
}
