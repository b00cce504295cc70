/*
 * Performs no checks: every token response is wrapped unchanged in a TokenResponseValidatorResult
 * and returned as an already completed task.
 */
using System.Threading.Tasks;
using IdentityModel.Client;
using IdentityModel.Jwk;
using Evritro.IdentityModel.Extensions;
using Evritro.IdentityModel.Validation.Results;

namespace Evritro.IdentityModel.Validation
{
    public class TokenResponseValidator : ITokenResponseValidator
    {
        public Task<TokenResponseValidatorResult> ValidateAsync(TokenResponse token)
        {
            return Task.FromResult(new TokenResponseValidatorResult(token));
        }
    }
}
