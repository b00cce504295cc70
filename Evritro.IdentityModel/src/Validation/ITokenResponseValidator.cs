/*
 * Contract that checks an IdentityModel TokenResponse asynchronously and reports the outcome as a
 * TokenResponseValidatorResult.
 */
using System.Threading.Tasks;
using IdentityModel.Client;
using Evritro.IdentityModel.Validation.Results;

namespace Evritro.IdentityModel.Validation
{
    public interface ITokenResponseValidator
    {
        Task<TokenResponseValidatorResult> ValidateAsync(TokenResponse token);
    }
}
