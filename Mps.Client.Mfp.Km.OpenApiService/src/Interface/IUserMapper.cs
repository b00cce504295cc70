using Evritro.Rest;

namespace Mps.Client.Mfp.Km.OpenApiService.Interface
{
	/// <summary>
	/// 
	/// Translates things from one thing to the other thing. In this case we translate Access tokens into bearer tokens.
	/// The whole point in this is so we aren't transferring access tokens across a network where we don't know if it's secure or not.
	/// And secondly it's so if we have sensitive information in the access token that we don't need to keep that information around.
	/// </summary>
	public interface IUserMapper
	{
		/// <summary>
		/// Translates an access token to an auth parameter.
		/// </summary>
		/// <param name="token">The token to cache internally.</param>
		/// <returns>An auth parameter useful for single sign-on authentication.</returns>
		int AccessTokenToAuthParam(AccessToken token);

		/// <summary>
		/// Translates an auth parameters to an access token .
		/// </summary>
		/// <param name="authParam">The authentication parameter.</param>
		/// <returns>An Access Token that was translated from an auth parameter.</returns>
		AccessToken AuthParamToAccessToken(int authParam);
	}
}
