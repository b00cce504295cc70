using System;
using System.Net.Http.Headers;
using System.Threading.Tasks;

using Evritro.Mfp.Services.Lib.Session.Interfaces;
using ElteLix.Mps.Client.Mfp.Types;
using Evritro.Rest;

namespace Evritro.MpsClientMfpClientAuthCommon.Interface
{
	public interface IAuthSessionHelper
	{
		/// <summary>
		///     Attempts to get an ISession instance from the provided headers. If the headers don't contain
		///     a session id, then one will be created and the returned instance will be a new empty session.
		/// </summary>
		Task<ISession> GetAuthSessionAsync(HttpRequestHeaders headers);

		/// <summary>
		/// Updates our Sessions storage based on userAuthenticationResult.
		/// </summary>
		Task UpdateSessionUserDetailsAsync(HttpRequestHeaders headers, SppCredentials credentials, AccessToken accessToken);

		/// <summary>
		/// Removes the user data from the session and dumps the session to the database.
		///	This throws out the access token, id token, home folder,
		///	email address, and first and last name. This IS NOT the same as logging out of Evritro (or the MFP, which
		///	are also different).
		/// </summary>
		/// <param name="assetId">Device Id</param>
		Task RemoveUserDataAndSaveSessionAsync(Guid assetId);
	}
}
