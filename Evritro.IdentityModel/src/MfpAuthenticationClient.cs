/*
 * Signs users in with a user name and password against a customer's token endpoint, and serializes
 * Forwarded header values naming the device a request passes through. The password path checks the
 * enabled flows and fetches client credentials. It then merges claims with extra properties into
 * form parameters, sends the request and returns ValidateAsync's result for the response.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;
using IdentityModel.Client;
using Evritro.IdentityModel.Extensions;
using Evritro.IdentityModel.ForwardedHeader;
using Evritro.IdentityModel.Results;
using Evritro.IdentityModel.Validation;

namespace Evritro.IdentityModel
{
    public class MfpAuthenticationClient : CloudAuthenticationClient<CloudAuthenticationClientOptions>, IMfpAuthenticationClient
    {
        public MfpAuthenticationClient(CloudAuthenticationClientOptions options, ITokenResponseValidator tokenResponseValidator, IIdentityTokenValidator identityTokenValidator) : base(options, tokenResponseValidator, identityTokenValidator)
        {
        }

        public MfpAuthenticationClient(CloudAuthenticationClientOptions options, ITokenResponseValidator tokenResponseValidator, IIdentityTokenValidator identityTokenValidator, HttpMessageHandler innerHttpMessageHandler) : base(options, tokenResponseValidator, identityTokenValidator, innerHttpMessageHandler)
        {
        }

        /// <summary>
        /// Password grant; gated by the UsernameAndPassword flow, which the default options leave out.
        /// </summary>
        public virtual async Task<AuthenticationResult> AuthenticateWithIdentityAndSecretAsync(Guid customerId, string identity, string secret, IEnumerable<Claim> claims = null, string scopes = null, object properties = null, CancellationToken cancellationToken = default)
        {
            // A flow missing from SupportedAuthenticationFlows throws here, before credentials are
            // fetched or anything is sent.
            if (!Options.SupportedAuthenticationFlows.HasFlag(SupportedAuthenticationFlows.UsernameAndPassword))
            {
                throw new NotSupportedException($"Authentication flow '{SupportedAuthenticationFlows.UsernameAndPassword}' is not supported!");
            }

            // Merge gives the properties precedence on a shared key. For example, a claim keyed
            // tenant=a and a property tenant=b send tenant=b.
            var tokenRequest = new TokenRequest()
                .SetClientCredentials(await Options.ClientCredentialsProvider.GetAuthenticationClientCredentialsAsync())
                .RequestResourceOwnerPasswordAsync(identity, secret, scopes, Helpers.Merge(ClaimsToDictionary(claims), Helpers.ObjectToDictionary(properties)));

            // The cancellation token reaches only the HTTP call, not the credential fetch or the
            // validation.
            var tokenResponse = await (await GetHttpClient())
                .RequestTokenAsync(tokenRequest.SetTokenEndpoint(TokenEndpoint, customerId), cancellationToken);

            return await ValidateAsync(tokenResponse);
        }

        /// <inheritdoc />
        public virtual string ForwardedFor(string forwardedFor, string idp = null, string forwardedHost = null, string forwardedProto = null)
        {
            var forwarder = new Forwarder { For = forwardedFor, Host = forwardedHost, Proto = forwardedProto };
            if (!string.IsNullOrWhiteSpace(idp))
            {
                forwarder.SetForwarderType(idp);
            }

            // A blank idp adds no idp pair. With the default limit of one entry,
            // ForwardedFor("dev1:80", "mfp") gives for="dev1:80";idp=mfp, because the colon forces
            // quotes.
            return new Forwarded(new ForwardedOptions()).Add(forwarder).ToString();
        }
    }
}
