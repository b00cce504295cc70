using System.Threading.Tasks;
using IdentityModel.Client;
using Evritro.IdentityModel.Results;
using Evritro.IdentityModel.Validation;
using Evritro.IdentityModel.Validation.Models;

namespace Evritro.IdentityModel
{
    /// <summary>
    /// Authenticates an access token as a JWT signed with one of the identity service's keys, issued
    /// by it and not expired. The token's audience is not checked: it names the token's resource.
    /// </summary>
    public class AccessTokenAuthenticator : IAccessTokenAuthenticator
    {
        private readonly IDiscoveryCache _discoveryCache;
        private readonly IIdentityTokenValidator _tokenValidator;

        public AccessTokenAuthenticator(IDiscoveryCache discoveryCache, IIdentityTokenValidator tokenValidator)
        {
            _discoveryCache = discoveryCache;
            _tokenValidator = tokenValidator;
        }

        public async Task<AuthenticationResult> AuthenticateAsync(string accessToken)
        {
            var result = await _tokenValidator.ValidateAsync(new IdentityTokenValidatorRequest
            {
                DiscoveryCache = _discoveryCache,
                IdentityToken = accessToken,
                ConfigureTokenValidationParameters = parameters =>
                {
                    parameters.ValidateAudience = false;
                    return Task.FromResult(parameters);
                }
            });

            return result.IsError
                ? AuthenticationResult.Fail(result.Error, result.ErrorDescription)
                : new AuthenticationResult(new Result());
        }
    }
}
