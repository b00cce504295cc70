using System.Threading.Tasks;
using Evritro.IdentityModel.Results;

namespace Evritro.IdentityModel
{
    /// <summary>
    /// Checks an access token presented by a caller; a rejected token comes back as an error result.
    /// </summary>
    public interface IAccessTokenAuthenticator
    {
        Task<AuthenticationResult> AuthenticateAsync(string accessToken);
    }
}
