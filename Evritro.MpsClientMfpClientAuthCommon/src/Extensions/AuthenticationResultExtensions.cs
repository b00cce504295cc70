/*
 * Extension methods that read an AuthenticationResult. Two of them test for one specific error
 * code, and the third copies the token fields of a successful result into an AccessToken.
 */
using Evritro.IdentityModel.Results;

using Evritro.Rest;

namespace Evritro.MpsClientMfpClientAuthCommon.Extensions
{
	public static class AuthenticationResultExtensions
	{
		public static bool NeedAccountSelection(this AuthenticationResult authResult)
		{
			return authResult.IsError && authResult.Error == "account_selection_required";
		}

		public static bool NeedsInteraction(this AuthenticationResult authResult)
		{
			return authResult.IsError && authResult.Error == "interaction_required";
		}

		public static AccessToken ToAccessToken(this AuthenticationResult authResult)
		{
			if (authResult.IsError)
			{
				// Any error yields null rather than an empty token, so callers treat a null
				// AccessToken as a failed authentication.
				return null;
			}

			return new AccessToken
			{
				AccessToken = authResult.AccessToken,
				ExpiresIn = authResult.ExpiresIn,
				IdentityToken = authResult.IdentityToken,
				RefreshToken = authResult.RefreshToken,
				TokenType = authResult.TokenType
			};
		}
	}
}
