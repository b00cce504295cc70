/*
 * Holds the outcome of identity token validation. The error constructors pass through to Result,
 * while the success constructor stores the raw token and the validated principal, and both of
 * these stay null on error.
 */
using System.Security.Claims;
using Evritro.IdentityModel.Results;

namespace Evritro.IdentityModel.Validation.Results
{
    public class IdentityTokenValidatorResult : Result
    {

        public IdentityTokenValidatorResult(string error, string errorDescription = null) : base(error, errorDescription)
        {
        }
        public IdentityTokenValidatorResult(Result result) : base(result.Response)
        {
        }

        public IdentityTokenValidatorResult(string identityToken, ClaimsPrincipal principal)
        {
            IdentityToken = identityToken;
            Principal = principal;
        }

        public string IdentityToken { get; }

        public ClaimsPrincipal Principal { get; }
    }
}
