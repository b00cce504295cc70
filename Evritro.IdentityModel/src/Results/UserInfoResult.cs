using System.Security.Claims;
using IdentityModel;
using IdentityModel.Client;

namespace Evritro.IdentityModel.Results
{
    /// <summary>
    /// Principal holds the user info claims; it has no identity when the request failed.
    /// </summary>
    public class UserInfoResult : Result
    {
        public UserInfoResult(UserInfoResponse response) : base(response)
        {
            Principal = response.IsError
                ? new ClaimsPrincipal()
                : new ClaimsPrincipal(new ClaimsIdentity(response.Claims, "UserInfo", JwtClaimTypes.Name, JwtClaimTypes.Role));
        }

        public ClaimsPrincipal Principal { get; }
    }
}
