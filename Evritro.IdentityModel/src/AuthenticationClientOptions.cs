using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using IdentityModel.Client;
using Microsoft.IdentityModel.Tokens;
using Evritro.IdentityModel.Logging;

namespace Evritro.IdentityModel
{
    /// <summary>
    /// Settings shared by the client and the identity token validator. DiscoveryCache and
    /// ClientCredentialsProvider have no defaults and must be set before use. FilteredClaims
    /// removes claims by type only after the identity token checks, so required claims like exp are
    /// still verified first.
    /// </summary>
    public class AuthenticationClientOptions
    {


        /// <summary>
        /// Source for obtaining authentication client credentials.
        /// </summary>
        public IAuthenticationClientCredentialsProvider ClientCredentialsProvider { get; set; }

        /// <summary>
        /// Cache for obtaining discovery document.
        /// </summary>
        public DiscoveryCache DiscoveryCache { get; set; }

        /// <summary>
        /// If set to true, identity token signature will be checked. Defaults to true.
        /// </summary>
        public bool RequireIdentityTokenSignature { get; set; } = true;

        /// <summary>
        /// Indicates if the authentication client will request user info. Defaults to true.
        /// </summary>
        public bool LoadUserInfo { get; set; } = true;

        /// <summary>
        /// Logging adapter for the authentication client. Default to out of the box BaseLoggingAdapter (no logging)
        /// </summary>
        public ILoggingAdapter LoggingAdapter { get; set; } = new BaseLoggingAdapter();

        /// <summary>
        /// Indicates whether or not to filter generated ClaimsPrincipal contents for certain claims.
        /// </summary>
        public bool FilterClaims { get; set; } = true;

        /// <summary>
        /// List of claims that should be filtered out of the principal returned from the authentication handler.
        /// 
        /// The following defaul settings will be used if the list is not configured.
        /// "iss" - JWT issuer claim (duplicate of principal.Issuer)
        /// "exp", "nbf", "aud" - JWT token expiration, issue, and audience (not needed at runtime)
        /// "nonce", "iat", "auth_time", "c_hash", "at_hash" - OIDC detail used to prevent common attacks (not needed at runtime)
        /// </summary>
        public ICollection<string> FilteredClaims { get; set; } = new HashSet<string>
        {
            "iss",
            "exp",
            "nbf",
            "aud",
            "nonce",
            "iat",
            "auth_time",
            "c_hash",
            "at_hash"
        };

        /// <summary>
        /// Receives parameters that already hold issuer, audience, claim types and crypto factory,
        /// and the default returns them unchanged. The alg "none" handling and signing keys are
        /// applied after this hook.
        /// </summary>
        public Func<TokenValidationParameters, Task<TokenValidationParameters>> ConfigureTokenValidationParameters { get; set; } = Task.FromResult;

    }
}
