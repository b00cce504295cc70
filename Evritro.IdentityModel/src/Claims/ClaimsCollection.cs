using System.Collections.Generic;
using System.Security.Claims;

namespace Evritro.IdentityModel.Claims
{
    /// <summary>
    /// Claims sent along with a token request as extra parameters.
    /// </summary>
    public class ClaimsCollection : List<Claim>
    {
    }
}
