/*
 * Extends Result with the principal of a sign-in and the token fields of its response.
 */
using System.Security.Claims;
using IdentityModel.Client;

namespace Evritro.IdentityModel.Results
{
    /// <summary>
    /// A sign-in outcome: the tokens of the token response and the merged principal, or an error.
    /// </summary>
    public class AuthenticationResult : Result
    {
        /// <summary>
        /// Copies the other result's response and own error; Principal stays null.
        /// </summary>
        public AuthenticationResult(Result result) : base(result)
        {
        }

        public AuthenticationResult(TokenResponse token, ClaimsPrincipal principal) : base(token)
        {
            Principal = principal;
        }

        private AuthenticationResult(string error, string errorDescription) : base(error, errorDescription)
        {
        }

        public static AuthenticationResult Fail(string error, string errorDescription = null) => new AuthenticationResult(error, errorDescription);

        public ClaimsPrincipal Principal { get; }

        /// <summary>
        /// Casts the response to a TokenResponse. When the response is missing or of another type,
        /// as after Fail, each token string is null and ExpiresIn is 0.
        /// </summary>
        private TokenResponse Token => Response as TokenResponse;

        public string AccessToken => Token?.AccessToken;

        public string IdentityToken => Token?.IdentityToken;

        public string RefreshToken => Token?.RefreshToken;

        public string TokenType => Token?.TokenType;

        public int ExpiresIn => Token?.ExpiresIn ?? 0;
    }
}
