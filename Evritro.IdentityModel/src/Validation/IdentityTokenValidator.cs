/*
 * Validates an OpenID Connect identity token against the issuer's discovery document and returns
 * either the token with its claims principal or an error message. ValidateAsync builds validation
 * parameters from discovery and the request, then checks the header algorithm against policy. It
 * then calls ValidateSignature, which turns the discovery key set into RSA signing keys before the
 * JWT handler validates the token. A missing signing key triggers one discovery refresh and retry,
 * and a final check requires the iss, sub, iat, aud and exp claims.
 */
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using IdentityModel;
using IdentityModel.Client;
using Microsoft.IdentityModel.Tokens;
using Evritro.IdentityModel.Extensions;
using Evritro.IdentityModel.Security.CryptoProvider;
using Evritro.IdentityModel.Validation.Models;
using Evritro.IdentityModel.Validation.Results;

namespace Evritro.IdentityModel.Validation
{
    public class IdentityTokenValidator : IIdentityTokenValidator
    {
        public async Task<IdentityTokenValidatorResult> ValidateAsync(IdentityTokenValidatorRequest request)
        {
            IDiscoveryCache discoveryCache = request.DiscoveryCache;

            DiscoveryDocumentResponse discoveryResponse = await discoveryCache.GetAsync();

            var handler = new JwtSecurityTokenHandler();
            // Clearing the map keeps short JWT claim names such as sub and iss instead of mapping
            // them to long claim type URIs. CheckRequiredClaim and the name and role claim types
            // rely on those short names.
            handler.InboundClaimTypeMap.Clear();

            // A null callback is replaced, on the request itself, by the identity function, so the
            // default parameters are used unchanged.
            if (request.ConfigureTokenValidationParameters == null)
            {
                request.ConfigureTokenValidationParameters = Task.FromResult;
            }

            // The callback may modify or replace these parameters. The issuer comes from
            // discovery, and the audience must equal the client id.
            TokenValidationParameters validatedParameters = await request.ConfigureTokenValidationParameters(new TokenValidationParameters
            {
                ValidIssuer = discoveryResponse.Issuer,
                ValidAudience = request.ClientId,
                ValidateIssuer = true,
                NameClaimType = JwtClaimTypes.Name,
                RoleClaimType = JwtClaimTypes.Role,
                CryptoProviderFactory = new CustomSignatureProviderFactory()
            });

            // Attempt to load the signature algorithm from the identity token
            JwtSecurityToken securityToken;

            try
            {
                // ReadJwtToken only parses the token without checking its signature, so the header
                // algorithm can be inspected first. A malformed token returns an error result.
                securityToken = handler.ReadJwtToken(request.IdentityToken);
            }
            catch (Exception e)
            {
                return new IdentityTokenValidatorResult($"Error validating identity token: {e}");
            }

            string algorithm = securityToken.Header.Alg;

            // An unsigned token passes only when the request does not require signatures, and in
            // that case the parameters stop requiring signed tokens.
            if (string.Equals(algorithm, SecurityAlgorithms.None))
            {
                if (request.RequireIdentityTokenSignature)
                {
                    return new IdentityTokenValidatorResult($"Identity token is not singed. Signatures are required by policy");
                }
                validatedParameters.RequireSignedTokens = false;
            }
            else
            {

                // A signed token must use an algorithm from the request list, which defaults to
                // RS256, RS384 or RS512; an HS256 token, for example, is rejected here.
                if (!request.ValidSignatureAlgorithms.Contains(algorithm))
                    return new IdentityTokenValidatorResult($"Identity token uses invalid algorithm: {algorithm}");

            }

            ClaimsPrincipal principal;
            try
            {
                principal = ValidateSignature(request.IdentityToken, discoveryResponse, handler, validatedParameters);
            }
            catch (SecurityTokenSignatureKeyNotFoundException e)
            {
                //Per spec https://openid.net/specs/openid-connect-core-1_0.html#SigAlgs Identity tokens in OIDC with asymmetric encryption should ALWAYS be signed.

                //The exception may be thrown if discovery and token keys are different from the cached ones. If so, we force refresh discovery response cache and recheck key
                if (request.RefreshDiscoveryOnSignatureFailure)
                {
                    discoveryCache.Refresh(); 
                    discoveryResponse = await discoveryCache.GetAsync();
                    try
                    {
                        principal = ValidateSignature(request.IdentityToken, discoveryResponse, handler, validatedParameters);
                    }
                    catch (Exception e2)
                    {
                        // The retry happens only once, and a second failure of any kind returns an
                        // error.
                        return new IdentityTokenValidatorResult($"Error validating identity token: {e2}");
                    }

                }
                else
                {
                    return new IdentityTokenValidatorResult($"Error validating identity token: {e}");
                }

            }
            catch (Exception e)
            {
                return new IdentityTokenValidatorResult($"Error validating identity token: {e}");
            }

            //
            // Quick sanity chedk of required claims
            //
            var missingClaimMessage = CheckRequiredClaim(principal);

            if (missingClaimMessage.IsPresent())
            {
                return new IdentityTokenValidatorResult(missingClaimMessage);
            }
            return new IdentityTokenValidatorResult(request.IdentityToken, principal);

        }

        /// <summary>
        /// Returns the principal from the JWT handler, which throws on any validation failure; the
        /// caller turns those exceptions into error results.
        /// </summary>
        private static ClaimsPrincipal ValidateSignature(string identityToken, DiscoveryDocumentResponse discoveryResponse, JwtSecurityTokenHandler handler, TokenValidationParameters parameters)
        {
            //
            // Manage public key 
            //
            if (parameters.RequireSignedTokens)
            {
                List<SecurityKey> keyList = new List<SecurityKey>();
                foreach (global::IdentityModel.Jwk.JsonWebKey key in discoveryResponse.KeySet.Keys)
                {
                    //
                    // Make sure key reports it is used for signature, 
                    // has exponent and modulus set and is using the RSA algorithm
                    //
                    if (key.E.IsPresent() &&
                        key.N.IsPresent() && key.Use == "sig")
                    {
                        byte[] exponent = Base64Url.Decode(key.E);
                        byte[] modulus = Base64Url.Decode(key.N);

                        var rsaParameters = new System.Security.Cryptography.RSAParameters
                        {
                            Exponent = exponent,
                            Modulus = modulus
                        };

                        var rsaSecurityKey = new RsaSecurityKey(rsaParameters)
                        {
                            KeyId = key.Kid
                        };

                        keyList.Add(rsaSecurityKey);
                    }
                }
                // This list replaces any signing keys set by the configuration callback. If it is
                // empty, the handler has no key to check the signature against.
                parameters.IssuerSigningKeys = keyList;

            }


            return handler.ValidateToken(identityToken, parameters, out var _);
        }

        /// <summary>
        /// Returns a message for the first missing claim in the order iss, sub, iat, aud, exp, or
        /// null when all are present. For example, a token lacking sub and iat yields "sub claim is
        /// missing".
        /// </summary>
        private static string CheckRequiredClaim(ClaimsPrincipal principal)
        {
            var requiredClaims = new List<string>
            {
                JwtClaimTypes.Issuer,
                JwtClaimTypes.Subject,
                JwtClaimTypes.IssuedAt,
                JwtClaimTypes.Audience,
                "exp",
            };

            IEnumerable<string> results = requiredClaims
            .Select(claimType => new
            {
                claimType,
                claim = principal.FindFirst(claimType)
            })
            .Where(c => c.claim == null)
            .Select(c => c.claimType + " claim is missing");

            return results.FirstOrDefault();
        }
    }
}
