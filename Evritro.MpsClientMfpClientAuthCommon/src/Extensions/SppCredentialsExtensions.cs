/*
 * Copies user details from the claims principal of an authentication result or a user-info result
 * into an SppCredentials object. An error result leaves the credentials untouched. Both public
 * methods fill the same fields the same way through shared name and username helpers.
 */
using System.Security.Claims;

using ElteLix.Mps.Client.Mfp.Types;
using Evritro.IdentityModel.Extensions;
using Evritro.IdentityModel.Results;

namespace Evritro.MpsClientMfpClientAuthCommon.Extensions
{
	public static class SppCredentialsExtensions
	{
		public static void UpdateFromAuthenticationResult(this SppCredentials credentials,
			AuthenticationResult authResult)
		{
			if (!authResult.IsError)
			{
				FillName(credentials, authResult.Principal);
				credentials.EmailAddress = authResult.Principal.GetEmail();
				credentials.HomeFolder = authResult.Principal.GetHomeDirectory();
				credentials.Username = FillUsername(authResult.Principal);
			}
		}

		public static void UpdateFromUserInfoResult(this SppCredentials credentials,
			UserInfoResult userResult)
		{
			if (!userResult.IsError)
			{
				FillName(credentials, userResult.Principal);
				credentials.EmailAddress = userResult.Principal.GetEmail();
				credentials.HomeFolder = userResult.Principal.GetHomeDirectory();
				credentials.Username = FillUsername(userResult.Principal);
			}
		}

		/// <summary>
		/// The whole preferred display name goes into FirstName and LastName is cleared, so no
		/// split into first and last name is attempted.
		/// </summary>
		private static void FillName(SppCredentials credentials, ClaimsPrincipal subject)
		{
			credentials.FirstName = subject.GetPreferredDisplayName();
			credentials.LastName = string.Empty;
		}

		/// <summary>
		/// Never returns null. A blank network id falls back to the preferred display name, and if
		/// that is blank too the result is an empty string.
		/// </summary>
		private static string FillUsername(ClaimsPrincipal subject)
		{
			var username = subject.GetNetworkId();
			if (string.IsNullOrWhiteSpace(username))
			{
				var preferredName = subject.GetPreferredDisplayName();
				if (!string.IsNullOrWhiteSpace(preferredName))
				{
					username = preferredName;
				}
				else
				{
					username = string.Empty;
				}
			}

			return username;
		}
	}
}
