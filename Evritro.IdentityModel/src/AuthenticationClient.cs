/*
 * Turns a token endpoint response into an AuthenticationResult for derived clients. ValidateAsync
 * runs the token response validator first, then the identity token validator when an id token is
 * present, then optionally the user info call, and finally merges the claims into one principal.
 * Discovery comes from Options.DiscoveryCache. The HttpClient comes from a deferred factory that
 * loads discovery and records the token and user info endpoints. A stage that reports an error
 * ends the pipeline with that error as the result, while a missing client id, a missing user info
 * endpoint or a failed discovery while building the HttpClient throws instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Security.Claims;
using System.Threading.Tasks;
using IdentityModel;
using IdentityModel.Client;
using Evritro.IdentityModel.Extensions;
using Evritro.IdentityModel.Results;
using Evritro.IdentityModel.Validation;
using Evritro.IdentityModel.Validation.Models;
using Evritro.IdentityModel.Validation.Results;

namespace Evritro.IdentityModel
{
    public abstract class AuthenticationClient<TOptions> : IAuthenticationClient<TOptions>
     where TOptions : AuthenticationClientOptions
    {
        /// <summary>
        /// Deferred factory that yields the HttpClient. Awaiting it loads discovery, fills
        /// TokenEndpoint and UserInfoEndpoint, and throws InvalidOperationException if discovery
        /// failed or has no token endpoint.
        /// </summary>
        private readonly AsyncLazy<HttpClient> _httpClient;

        /// <summary>
        /// Both endpoint properties are set only inside the HttpClient factory, so they stay null
        /// until GetHttpClient has been awaited.
        /// </summary>
        protected string TokenEndpoint { get; private set; }

        protected string UserInfoEndpoint { get; private set; }

        /// <summary>
        /// Options for the authentication client.
        /// </summary>
        public TOptions Options { get; }

        /// <summary>
        /// Validator for token response
        /// </summary>
        public ITokenResponseValidator TokenResponseValidator { get; }
        /// <summary>
        /// Validator for JWT identity tokens
        /// </summary>
        public IIdentityTokenValidator IdentityTokenValidator { get; }

        /// <summary>
        /// Asynchronous builder for the HTTP client
        /// </summary>
        /// <returns></returns>
        protected async Task<HttpClient> GetHttpClient() => await _httpClient;

        /// <summary>
        /// Converts IEnumerable of claims to dictionary
        /// </summary>
        static protected Dictionary<string, string> ClaimsToDictionary(IEnumerable<Claim> claims)
        {
            // A null input yields null rather than an empty dictionary.
            if (claims == null)
            {
                return null;
            }

            // Claim types become keys, so duplicate types make ToDictionary throw
            // ArgumentException; for example, two "role" claims would do this.
            return claims.ToDictionary(claim => claim.Type,
                claim => claim.Value);
        }
        /// <summary>
        /// Constructor. Uses default HttpClientHandler as the inner handler
        /// </summary>
        protected AuthenticationClient(TOptions options, ITokenResponseValidator tokenResponseValidator, IIdentityTokenValidator identityTokenValidator) : this(options, tokenResponseValidator, identityTokenValidator, new HttpClientHandler())
        {

        }
        /// <summary>
        /// Constructor
        /// </summary>
        protected AuthenticationClient(TOptions options, ITokenResponseValidator tokenResponseValidator, IIdentityTokenValidator identityTokenValidator, HttpMessageHandler innerHttpMessageHandler)
        {
            // All three dependencies are required. The message handler is passed straight to the
            // HttpClient that the factory creates.
            Options = options ?? throw new ArgumentNullException(nameof(options));
            TokenResponseValidator = tokenResponseValidator ?? throw new ArgumentNullException(nameof(tokenResponseValidator));
            IdentityTokenValidator = identityTokenValidator ?? throw new ArgumentNullException(nameof(identityTokenValidator));

            _httpClient = new AsyncLazy<HttpClient>(async () =>
            {
                DiscoveryDocumentResponse discoveryDocument = await Options.DiscoveryCache.GetAsync();

                // The endpoints are recorded before the error checks below, so they take whatever
                // the discovery response holds even when the factory then throws.
                TokenEndpoint = discoveryDocument.TokenEndpoint;
                UserInfoEndpoint = discoveryDocument.UserInfoEndpoint;

                if (discoveryDocument.IsError)
                {
                    throw new InvalidOperationException($"Failed to discovery token  endpoint; Error: '{discoveryDocument.Error}'");
                }

                if (string.IsNullOrWhiteSpace(discoveryDocument.TokenEndpoint))
                {
                    throw new InvalidOperationException($"Token endpoint is not configured for '{discoveryDocument.Issuer}'");
                }

                return new HttpClient(innerHttpMessageHandler);
            });
        }


        /// <summary>
        /// Runs the validation pipeline for a token endpoint response. Each stage that reports an
        /// error returns that error wrapped in an AuthenticationResult, and the later stages are
        /// skipped.
        /// </summary>
        protected async Task<AuthenticationResult> ValidateAsync(TokenResponse token)
        {
            //
            // Validate the token response
            //
            TokenResponseValidatorResult tokenResponseValidationResult = await TokenResponseValidator.ValidateAsync(token);

            if (tokenResponseValidationResult.IsError)
            {
                return new AuthenticationResult(tokenResponseValidationResult);
            }

            //
            // Validate the identity token
            //
            var principal = new ClaimsPrincipal();

            // Without an id token, the principal stays an empty ClaimsPrincipal with no identity,
            // which ProcessClaims treats as absent.
            if (tokenResponseValidationResult.Token.IdentityToken.IsPresent())
            {
                AuthenticationClientCredentials clientCredentials = await Options.ClientCredentialsProvider.GetAuthenticationClientCredentialsAsync();

                // A missing or blank client id throws rather than returning an error result,
                // because the id token audience is checked against it.
                if(string.IsNullOrWhiteSpace(clientCredentials?.ClientId))
                {
                    throw new ArgumentNullException(nameof(clientCredentials.ClientId));
                }


                var validatorRequest = new IdentityTokenValidatorRequest
                {
                    ClientId = clientCredentials.ClientId,
                    DiscoveryCache = Options.DiscoveryCache,
                    IdentityToken = tokenResponseValidationResult.Token.IdentityToken,
                    RequireIdentityTokenSignature = Options.RequireIdentityTokenSignature,
                    ConfigureTokenValidationParameters = Options.ConfigureTokenValidationParameters
                };

                IdentityTokenValidatorResult tokenValidationResult = await IdentityTokenValidator.ValidateAsync(validatorRequest);

                if (tokenValidationResult.IsError)
                {
                    return new AuthenticationResult(tokenValidationResult);
                }
                //
                // Retrieve identity principal
                //
                principal = tokenValidationResult.Principal;
            }
            //
            // Retrieve the user info claims (only if specified and token response is valid)
            //
            var userInfoClaimsPrincipal = new ClaimsPrincipal();

            // User info is requested with the access token from the validated response. The call
            // throws if discovery has no user info endpoint.
            if (Options.LoadUserInfo)
            {
                UserInfoResult userInfoResult = await LoadUserInfo(tokenResponseValidationResult.Token.AccessToken);
                if (userInfoResult.IsError)
                {
                    return new AuthenticationResult(userInfoResult);
                }

                userInfoClaimsPrincipal = userInfoResult.Principal;
            }

            //
            // Combine the id token and user info cliams
            //
            principal = ProcessClaims(principal, userInfoClaimsPrincipal);


            // The result carries the token response together with the merged principal, which has
            // no identity when neither source supplied one.
            var result = new AuthenticationResult(tokenResponseValidationResult.Token, principal);
            return result;
        }

        public virtual async Task<UserInfoResult> LoadUserInfo(string token)
        {
            // Discovery is fetched again here rather than reading UserInfoEndpoint, because that
            // property is only filled once the HttpClient factory has run.
            DiscoveryDocumentResponse discoveryDocument = await Options.DiscoveryCache.GetAsync();
            if (discoveryDocument.UserInfoEndpoint.IsMissing())
            {
                throw new InvalidOperationException("No userinfo endpoint specified");
            }

            var userInfoReq = new UserInfoRequest
            {
                Address = discoveryDocument.UserInfoEndpoint,
                Token = token
            };

            // Awaiting GetHttpClient can throw InvalidOperationException when discovery failed or
            // lacks a token endpoint, even though only the user info endpoint is used here.
            var result = await (await GetHttpClient()).GetUserInfoAsync(userInfoReq);

            return new UserInfoResult(result);
        }

        internal ClaimsPrincipal ProcessClaims(ClaimsPrincipal primary, ClaimsPrincipal secondary)
        {
            if (primary.Identity == null)
            {
                (primary, secondary) = (secondary, primary);
            }

            // When neither principal has an identity, the empty principal is returned unchanged.
            if (primary.Identity == null)
            {
                return primary;
            }

            var combinedClaims = new HashSet<Claim>(new ClaimComparer(new ClaimComparer.Options
            {
                IgnoreIssuer = true,
                IgnoreValueCase = true
            }));
            primary.Claims.ToList().ForEach((c) => combinedClaims.Add(c));
            secondary.Claims.ToList().ForEach((c) => combinedClaims.Add(c));

            // Nothing is filtered when FilterClaims is false or when FilteredClaims is null or
            // empty.
            var filter = Options.FilterClaims && Options.FilteredClaims?.Any() == true
                ? Options.FilteredClaims
                : Enumerable.Empty<string>();

            // The new identity takes its authentication type, name claim type and role claim type
            // from the primary principal's first identity.
            var value = new ClaimsPrincipal(
                new ClaimsIdentity(combinedClaims
                .Where(c => !filter.Contains(c.Type))
                .ToList(),
                                    primary.Identity.AuthenticationType,
                                    primary.Identities.First().NameClaimType,
                                    primary.Identities.First().RoleClaimType));
            return value;
        }
    }
}
