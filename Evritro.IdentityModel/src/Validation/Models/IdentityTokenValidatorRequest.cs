/*
 * Carries the inputs for identity token validation. The defaults require a signature, allow one
 * discovery refresh when no signing key matches, accept RS256, RS384 and RS512, and pass the
 * validation parameters through unchanged. ClientId, DiscoveryCache and IdentityToken have no
 * default.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using IdentityModel.Client;
using Microsoft.IdentityModel.Tokens;

namespace Evritro.IdentityModel.Validation.Models
{
    public class IdentityTokenValidatorRequest
    {

        public bool RequireIdentityTokenSignature { get; set; } = true;
        public bool RefreshDiscoveryOnSignatureFailure { get; set; } = true;
        public ICollection<string> ValidSignatureAlgorithms { get; set; } = new HashSet<string>  {  SecurityAlgorithms.RsaSha256,
             SecurityAlgorithms.RsaSha384,
              SecurityAlgorithms.RsaSha512 };
        public Func<TokenValidationParameters, Task<TokenValidationParameters>> ConfigureTokenValidationParameters { get; set; } = Task.FromResult;
        public string ClientId { get; set; }
        public IDiscoveryCache DiscoveryCache { get; set; }

        public string IdentityToken { get; set; }
    }
}
