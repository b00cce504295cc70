/*
 * Wraps a token endpoint response as a Result. Token casts the stored Response back and is null
 * when the response holds some other type.
 */
using IdentityModel.Client;
using Evritro.IdentityModel.Results;

namespace Evritro.IdentityModel.Validation.Results
{
    public class TokenResponseValidatorResult : Result
    {
        public TokenResponseValidatorResult(Result result) : base(result.Response)
        {

        }
        public TokenResponseValidatorResult(TokenResponse token) : base(token)
        {
        }

        public TokenResponse Token => Response as TokenResponse;
    }
}
