/*
 * Exposes a client's options and loads user info for a token as a UserInfoResult.
 */
using System.Threading.Tasks;
using Evritro.IdentityModel.Results;

namespace Evritro.IdentityModel
{
    public interface IAuthenticationClient<TOptions>
        where TOptions : AuthenticationClientOptions
    {
        TOptions Options { get; }

        Task<UserInfoResult> LoadUserInfo(string token);
    }
}
