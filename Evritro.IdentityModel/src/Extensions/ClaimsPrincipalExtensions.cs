namespace Evritro.IdentityModel.Extensions
{
    using System.Security.Claims;
    using global::IdentityModel;

    /// <summary>
    /// Reads the profile values the identity service puts into identity tokens and user info.
    /// Each returns null when the claim is absent.
    /// </summary>
    public static class ClaimsPrincipalExtensions
    {
        public const string HomeDirectoryClaimType = "urn:mps:claim:home-directory";
        public const string NetworkIdClaimType = "urn:mps:claim:network-id";

        public static string GetEmail(this ClaimsPrincipal principal) => principal.FindFirst(JwtClaimTypes.Email)?.Value;

        public static string GetHomeDirectory(this ClaimsPrincipal principal) => principal.FindFirst(HomeDirectoryClaimType)?.Value;

        public static string GetNetworkId(this ClaimsPrincipal principal) => principal.FindFirst(NetworkIdClaimType)?.Value;

        /// <summary>
        /// The name claim, else given and family name joined, else the preferred user name.
        /// </summary>
        public static string GetPreferredDisplayName(this ClaimsPrincipal principal)
        {
            var name = principal.FindFirst(JwtClaimTypes.Name)?.Value;
            if (name.IsPresent())
            {
                return name;
            }

            name = $"{principal.FindFirst(JwtClaimTypes.GivenName)?.Value} {principal.FindFirst(JwtClaimTypes.FamilyName)?.Value}".Trim();
            return name.IsPresent() ? name : principal.FindFirst(JwtClaimTypes.PreferredUserName)?.Value;
        }
    }
}
