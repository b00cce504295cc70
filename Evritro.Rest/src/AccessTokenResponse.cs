namespace Evritro.Rest
{
    /// <summary>
    /// The token fields of an identity server's answer, as read from a session's <see cref="AccessToken"/>
    /// by a cast.
    /// </summary>
    public class AccessTokenResponse : TokenResponseData
    {
        public static explicit operator AccessTokenResponse(AccessToken token) =>
            token == null
                ? null
                : new AccessTokenResponse
                {
                    AccessToken = token.AccessToken,
                    ExpiresIn = token.ExpiresIn,
                    IdentityToken = token.IdentityToken,
                    RefreshToken = token.RefreshToken,
                    TokenType = token.TokenType
                };
    }
}
