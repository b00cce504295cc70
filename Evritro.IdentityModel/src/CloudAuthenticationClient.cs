/*
 * Exchanges user-supplied login material for tokens against a per-customer token endpoint, one
 * method per authentication flow. Each method first checks that its flow bit is set in
 * Options.SupportedAuthenticationFlows. Most flows then turn the raw input into a provider key
 * through Options.KeyProvider, while the OTP, device-code and raw-card paths send their input
 * without it. Every request carries client credentials from Options.ClientCredentialsProvider and
 * one parameter dictionary built from the claims and the extra object. The request goes through
 * the base class's HTTP client, and the result comes from ValidateAsync, so all token flows share
 * one validation path. The device authorization methods instead find their endpoint in the cached
 * discovery document and return a DeviceAuthorizationResult.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Security.Claims;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using IdentityModel;
using IdentityModel.Client;
using Evritro.IdentityModel.AuthenticationMethods;
using Evritro.IdentityModel.Extensions;
using Evritro.IdentityModel.Results;
using Evritro.IdentityModel.Validation;

namespace Evritro.IdentityModel
{
    /// <summary>
    /// Represents an authentication client
    /// </summary>
    public class CloudAuthenticationClient<TOptions> :
        AuthenticationClient<TOptions>,
        ICloudAuthenticationClient<TOptions>
        where TOptions : CloudAuthenticationClientOptions
    {
        /// <summary>
        /// Initialises a new instance of the <see cref="CloudAuthenticationClient{TOptions}"/>
        /// </summary>
        /// <param name="options"></param>
        /// <param name="tokenResponseValidator"></param>
        /// <param name="identityTokenValidator"></param>
        public CloudAuthenticationClient(TOptions options, ITokenResponseValidator tokenResponseValidator, IIdentityTokenValidator identityTokenValidator) : base(options, tokenResponseValidator, identityTokenValidator)
        {
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="CloudAuthenticationClient{TOptions}"/>
        /// </summary>
        /// <param name="options"></param>
        /// <param name="tokenResponseValidator"></param>
        /// <param name="identityTokenValidator"></param>
        /// <param name="innerHttpMessageHandler"></param>
        public CloudAuthenticationClient(TOptions options, ITokenResponseValidator tokenResponseValidator, IIdentityTokenValidator identityTokenValidator, HttpMessageHandler innerHttpMessageHandler) : base(options, tokenResponseValidator, identityTokenValidator, innerHttpMessageHandler)
        {
        }

        /// <inheritdoc />
        public virtual async Task<AuthenticationResult> AuthenticateCardAsync(Guid customerId, string card, IEnumerable<Claim> claims = null, string scope = null, object extra = null, CancellationToken cancellationToken = default, string loginProviderType = "managed-print-solutions:raw:card")
        {
            // HasFlag passes only when the Card bit is set in the configured flags. The default
            // flag set in CloudAuthenticationClientOptions includes it, so this throws only when a
            // caller has removed Card from the options.
            if (!Options.SupportedAuthenticationFlows.HasFlag(SupportedAuthenticationFlows.Card))
            {
                throw new NotSupportedException($"Authentication flow '{SupportedAuthenticationFlows.Card}' is not supported!");
            }

            // Both branches below assign these variables, so they are declared here without
            // initial values.
            TokenRequest tokenRequest;
            TokenResponse tokenResponse;
            
            // NOTE: We only support using 'managed-print-solutions:raw:card
            if (Options.EnableRawCardAuthenticationSupport && loginProviderType == "managed-print-solutions:raw:card")
            {
                // The raw path is taken only when the option is enabled and the caller asked for
                // the raw provider type. It skips KeyProvider and sends the card as Base64 of its
                // UTF-8 bytes, so "AB" (bytes 0x41 0x42) is sent as "QUI=".
                var clientCredentials = await Options.ClientCredentialsProvider.GetAuthenticationClientCredentialsAsync();

                // Construct our request parameters
                tokenRequest = new TokenRequest()
                    .SetClientCredentials(clientCredentials)
                    .RequestResourceOwnerRawCardLoginGrantAsync(Convert.ToBase64String(Encoding.UTF8.GetBytes(card)), scope, Helpers.Merge(ClaimsToDictionary(claims), Helpers.ObjectToDictionary(extra)));

                // Request our token
                tokenResponse = await (await GetHttpClient())
                    .RequestTokenAsync(tokenRequest.SetTokenEndpoint(TokenEndpoint, customerId), cancellationToken);
                
                // Validate our token response
                return await ValidateAsync(tokenResponse);
            }

            // Control reaches this point when raw support is off or when the type is
            // "managed-print-solutions:card". A raw type with raw support disabled therefore falls
            // through to the key-provider path below, and any other type string throws.
            if (loginProviderType != "managed-print-solutions:raw:card" && loginProviderType != "managed-print-solutions:card")
            {
                throw new System.NotSupportedException("Only MpsCard and MpsRawCard are supported");
            }
            
            // The credentials are fetched before the card key, but both are awaited before the
            // request is built, so their order does not change what is sent.
            var authenticationClientCredentials = await Options.ClientCredentialsProvider.GetAuthenticationClientCredentialsAsync();
            // The card is turned into a provider key here. With the shown
            // CloudAuthenticationKeyProvider this key is a lowercase hex hash of the card text.
            var providerKey = await Options
                .KeyProvider
                .CardAsync(card);

            // Construct our request parameters
            tokenRequest = new TokenRequest()
                .SetClientCredentials(authenticationClientCredentials)
                .RequestResourceOwnerCardLoginGrantAsync(providerKey, scope, Helpers.Merge(ClaimsToDictionary(claims), Helpers.ObjectToDictionary(extra)));

            // Request our token
            tokenResponse = await (await GetHttpClient())
                .RequestTokenAsync(tokenRequest.SetTokenEndpoint(TokenEndpoint, customerId), cancellationToken);

            // Validate our token response
            return await ValidateAsync(tokenResponse);
        }

        /// <inheritdoc />
        public virtual async Task<AuthenticationResult> AuthenticateUsernameAndPinAsync(Guid customerId, string userName, string pin, IEnumerable<Claim> claims = null, string scope = null, object extra = null, CancellationToken cancellationToken = default)
        {
            // The shown key provider hashes the username and PIN together as "username:pin", so
            // both values affect the key.
            if (!Options.SupportedAuthenticationFlows.HasFlag(SupportedAuthenticationFlows.UsernameAndPin))
            {
                throw new NotSupportedException($"Authentication flow '{SupportedAuthenticationFlows.UsernameAndPin}' is not supported!");
            }

            // The username is passed as given, without case folding. With the shown key provider,
            // "Bob" and "bob" therefore produce different keys.
            var providerKey = await Options
                .KeyProvider
                .UsernameAndPinAsync(userName, pin);

            // Construct our request parameters
            var tokenRequest = new TokenRequest()
                .SetClientCredentials(await Options.ClientCredentialsProvider.GetAuthenticationClientCredentialsAsync())
                .RequestResourceOwnerPinLoginGrantAsync(providerKey, scope, Helpers.Merge(ClaimsToDictionary(claims), Helpers.ObjectToDictionary(extra)));

            // Request our token
            var tokenResponse = await (await GetHttpClient())
                .RequestTokenAsync(tokenRequest.SetTokenEndpoint(TokenEndpoint, customerId), cancellationToken);

            // Validate our token response
            return await ValidateAsync(tokenResponse);
        }

        /// <inheritdoc />
        public virtual async Task<AuthenticationResult> AuthenticateEmailAndPinAsync(Guid customerId, string email, string pin, IEnumerable<Claim> claims = null, string scope = null, object extra = null, CancellationToken cancellationToken = default)
        {
            // Email login is gated by the UsernameAndPin bit rather than by a bit of its own, so
            // turning that bit off disables both flows.
            if (!Options.SupportedAuthenticationFlows.HasFlag(SupportedAuthenticationFlows.UsernameAndPin))
            {
                throw new NotSupportedException($"Authentication flow '{SupportedAuthenticationFlows.UsernameAndPin}' is not supported!");
            }

            var providerKey = await Options
                .KeyProvider
                .EmailAndPinAsync(email, pin);

            // Construct our request parameters
            var tokenRequest = new TokenRequest()
                .SetClientCredentials(await Options.ClientCredentialsProvider.GetAuthenticationClientCredentialsAsync())
                .RequestResourceOwnerEmailPinLoginGrantAsync(providerKey, scope, Helpers.Merge(ClaimsToDictionary(claims), Helpers.ObjectToDictionary(extra)));

            // Request our token
            var tokenResponse = await (await GetHttpClient())
                .RequestTokenAsync(tokenRequest.SetTokenEndpoint(TokenEndpoint, customerId), cancellationToken);

            // Validate our token response
            return await ValidateAsync(tokenResponse);
        }

        /// <inheritdoc />
        public virtual async Task<AuthenticationResult> AuthenticateUserPrincipalNameAsync(Guid customerId, string userPrincipalName, IEnumerable<Claim> claims = null, string scope = null, object extra = null, CancellationToken cancellationToken = default)
        {
            // The flow is checked before any key is derived, so a disabled flow costs no hashing
            // work and no network call.
            if (!Options.SupportedAuthenticationFlows.HasFlag(SupportedAuthenticationFlows.UserPrincipalName))
            {
                throw new NotSupportedException($"Authentication flow '{SupportedAuthenticationFlows.UserPrincipalName}' is not supported!");
            }

            var providerKey = await Options
                .KeyProvider
                .UserPrincipalNameAsync(userPrincipalName);

            // Construct our request parameters
            var tokenRequest = new TokenRequest()
                .SetClientCredentials(await Options.ClientCredentialsProvider.GetAuthenticationClientCredentialsAsync())
                .RequestResourceOwnerLoginGrantAsync(providerKey, "managed-print-solutions", scope, Helpers.Merge(ClaimsToDictionary(claims), Helpers.ObjectToDictionary(extra)));

            // Request our token
            var tokenResponse = await (await GetHttpClient())
                .RequestTokenAsync(tokenRequest.SetTokenEndpoint(TokenEndpoint, customerId), cancellationToken);

            // Validate our token response
            return await ValidateAsync(tokenResponse);
        }

        /// <inheritdoc />
        public virtual async Task<AuthenticationResult> AuthenticateOtpAuthorizationCodeAsync(Guid customerId, string code, IEnumerable<Claim> claims = null, string scope = null, object extra = null, CancellationToken cancellationToken = default)
        {
            // The OTP code is sent as received. No key provider is involved, so the server sees
            // the code itself.
            if (!Options.SupportedAuthenticationFlows.HasFlag(SupportedAuthenticationFlows.OtpAuthorizationCode))
            {
                throw new NotSupportedException($"Authentication flow '{SupportedAuthenticationFlows.OtpAuthorizationCode}' is not supported!");
            }

            // Construct our request parameters
            var tokenRequest = new TokenRequest()
                .SetClientCredentials(await Options.ClientCredentialsProvider.GetAuthenticationClientCredentialsAsync())
                .RequestOtpAuthorizationCodeAsync(code, scope, Helpers.Merge(ClaimsToDictionary(claims), Helpers.ObjectToDictionary(extra)));

            // Request our token
            var tokenResponse = await (await GetHttpClient())
                .RequestTokenAsync(tokenRequest.SetTokenEndpoint(TokenEndpoint, customerId), cancellationToken);

            // Validate our token response
            return await ValidateAsync(tokenResponse);
        }

        /// <inheritdoc />
        public virtual async Task<AuthenticationResult> AuthenticatePinCodeAsync(Guid customerId, string pinCode, IEnumerable<Claim> claims = null, string scope = null, object extra = null, CancellationToken cancellationToken = default)
        {
            // The PIN code is lowercased below before it is turned into a key.
            if (!Options.SupportedAuthenticationFlows.HasFlag(SupportedAuthenticationFlows.PinCode))
            {
                throw new NotSupportedException($"Authentication flow '{SupportedAuthenticationFlows.PinCode}' is not supported!");
            }

            // ToLower uses the current culture, so the key for a PIN containing letters can depend
            // on the thread culture. A null pinCode throws NullReferenceException here, before the
            // key provider is reached.
            var providerKey = await Options
                .KeyProvider
                .PinCodeAsync(pinCode.ToLower());

            // Construct our request parameters
            var tokenRequest = new TokenRequest()
                .SetClientCredentials(await Options.ClientCredentialsProvider.GetAuthenticationClientCredentialsAsync())
                .RequestResourceOwnerPinCodeLoginGrantAsync(providerKey, scope, Helpers.Merge(ClaimsToDictionary(claims), Helpers.ObjectToDictionary(extra)));

            // Request our token
            var tokenResponse = await (await GetHttpClient())
                .RequestTokenAsync(tokenRequest.SetTokenEndpoint(TokenEndpoint, customerId), cancellationToken);

            // Validate our token response
            return await ValidateAsync(tokenResponse);
        }

        /// <inheritdoc />
        public virtual async Task<DeviceAuthorizationResult> RequestDeviceAuthorizationAsync(Guid customerId, Parameters extra, string scope = null, CancellationToken cancellationToken = default)
        {
            // Both device methods depend on the DeviceCode bit, so turning it off blocks both
            // starting and completing the device flow.
            if (!Options.SupportedAuthenticationFlows.HasFlag(SupportedAuthenticationFlows.DeviceCode))
            {
                throw new NotSupportedException($"Authentication flow '{SupportedAuthenticationFlows.DeviceCode}' is not supported!");
            }

            // Validate our discovery document
            var discoveryDocument = await Options.DiscoveryCache.GetAsync();

            // A discovery failure is thrown as a plain Exception carrying the discovery error
            // text. A missing endpoint is instead returned as a failed result, so callers must
            // handle both forms.
            if (discoveryDocument.IsError)
            {
                throw new Exception(discoveryDocument.Error);
            }

            // Null, empty or whitespace endpoint values all count as not configured.
            if (string.IsNullOrWhiteSpace(discoveryDocument.DeviceAuthorizationEndpoint))
            {
                return DeviceAuthorizationResult.Fail("device_authorization_endpoint_not_configured", "Device authorization endpoint is not configured");
            }

            // Construct our request parameters
            var deviceRequest = new DeviceAuthorizationRequest()
            {
                Parameters = extra,
                Scope = scope
            }
            .SetClientCredentials(await Options.ClientCredentialsProvider.GetAuthenticationClientCredentialsAsync())
            .SetTokenEndpoint(discoveryDocument.DeviceAuthorizationEndpoint, customerId);

            // Start device authorization
            var deviceAuthResponse = await (await GetHttpClient())
                .RequestDeviceAuthorizationAsync(deviceRequest, cancellationToken);

            // An error response keeps the server's error code and description in the failed
            // result. A successful response is wrapped whole.
            return deviceAuthResponse.IsError
                ? DeviceAuthorizationResult.Fail(deviceAuthResponse.Error, deviceAuthResponse.ErrorDescription)
                : DeviceAuthorizationResult.Success(deviceAuthResponse);
        }

        /// <inheritdoc />
        public virtual async Task<AuthenticationResult> AuthenticateDeviceCodeAsync(Guid customerId, string deviceCode, bool isApproved, IEnumerable<Claim> claims = null, string scope = null, object extra = null, CancellationToken cancellationToken = default)
        {
            // The flag is checked before the argument, so a disabled flow throws
            // NotSupportedException even when the device code is empty.
            if (!Options.SupportedAuthenticationFlows.HasFlag(SupportedAuthenticationFlows.DeviceCode))
            {
                throw new NotSupportedException($"Authentication flow '{SupportedAuthenticationFlows.DeviceCode}' is not supported!");
            }

            // Whitespace-only codes are rejected along with null and empty ones, before any
            // credentials are fetched.
            if (string.IsNullOrWhiteSpace(deviceCode))
            {
                throw new ArgumentException("Device code cannot be null or empty", nameof(deviceCode));
            }

            // A denied request returns access_denied locally. No token request is sent, so the
            // server is not told about the denial.
            if (!isApproved)
            {
                return AuthenticationResult.Fail("access_denied", "Access denied by user");
            }

            // Construct our request parameters
            var request = new TokenRequest()
                .SetClientCredentials(await Options.ClientCredentialsProvider.GetAuthenticationClientCredentialsAsync())
                .RequestDeviceCodeAsync(deviceCode, scope, Helpers.Merge(ClaimsToDictionary(claims), Helpers.ObjectToDictionary(extra)));

            // Request our token
            var tokenResponse = await (await GetHttpClient())
                .RequestTokenAsync(request.SetTokenEndpoint(TokenEndpoint, customerId), cancellationToken);

            // Validate our token response
            return await ValidateAsync(tokenResponse);
        }

        /// <inheritdoc />
        public virtual async Task<DeviceAuthorizationResult> RequestDeviceAuthorizationForMfpAsync(Guid customerId, string assetId, string scope = null, string routingKey = null, string displayName = null, CancellationToken cancellationToken = default)
        {
            // The asset ID is validated before the builder is created. A bad ID therefore throws
            // ArgumentException even when the DeviceCode flow is disabled, because the flag is
            // checked only inside RequestDeviceAuthorizationAsync.
            if (string.IsNullOrWhiteSpace(assetId))
            {
                throw new ArgumentException("Asset ID cannot be null or empty", nameof(assetId));
            }

            // The routing key is passed to the builder even when it is null.
            var paramsBuilder = DeviceAuthorizationParametersBuilder.ForMfpDevice(assetId, routingKey);

            // The display name is added only when it has visible text, so null, empty or
            // whitespace names leave it out.
            if (!string.IsNullOrWhiteSpace(displayName))
            {
                paramsBuilder.WithDisplayName(displayName);
            }

            // The built parameters become the extra parameters of the device authorization
            // request.
            var parameters = paramsBuilder.Build();

            // This delegates to the generic device authorization method, which performs the
            // DeviceCode flag check, the discovery lookup and the endpoint check.
            return await RequestDeviceAuthorizationAsync(customerId, parameters, scope, cancellationToken).ConfigureAwait(false);
        }
    }
}
