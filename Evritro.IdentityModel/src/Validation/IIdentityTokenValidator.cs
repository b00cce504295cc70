/*
 * Contract for checking an identity token asynchronously: it takes an
 * IdentityTokenValidatorRequest and yields an IdentityTokenValidatorResult.
 */
using System.Threading.Tasks;
using Evritro.IdentityModel.Validation.Models;
using Evritro.IdentityModel.Validation.Results;

namespace Evritro.IdentityModel.Validation
{
    public interface IIdentityTokenValidator
    {
        Task<IdentityTokenValidatorResult> ValidateAsync(IdentityTokenValidatorRequest request);
    }
}
