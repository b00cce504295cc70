/*
 * Gets a client-credentials access token for a customer. The token endpoint comes from the
 * identity service's discovery document and the client credentials from the credentials provider,
 * and the request goes through one HttpClient shared by all instances. A discovery or token error
 * is thrown as an InvalidOperationException rather than returned.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Evritro.IdentityModel;
using Evritro.IdentityModel.Extensions;
using IdentityModel.Client;

namespace Mps.Client.Mfp.Service.Commons.Implementation
{
    /// <summary>
    /// Asks the identity service for a client-credentials token on behalf of the customer. A refused
    /// request throws an exception whose message is the service's error code (such as
    /// "invalid_client").
    /// </summary>
    public class ServiceClientTokenProvider : IServiceClientTokenProvider
    {
        /// <summary>
        /// Static so that all instances reuse its connections instead of opening new ones for each
        /// token request.
        /// </summary>
        private static readonly HttpClient HttpClient = new HttpClient();
        private readonly IDiscoveryCache _discoveryCache;
        private readonly IAuthenticationClientCredentialsProvider _credentialsProvider;

        public ServiceClientTokenProvider(IDiscoveryCache discoveryCache, IAuthenticationClientCredentialsProvider credentialsProvider)
        {
            _discoveryCache = discoveryCache;
            _credentialsProvider = credentialsProvider;
        }

        public async Task<string> GetTokenAsync(Guid customerId)
        {
            var discovery = await _discoveryCache.GetAsync().ConfigureAwait(false);
            // A failed discovery fetch stops here, before any credentials are read.
            if (discovery.IsError)
            {
                throw new InvalidOperationException(discovery.Error);
            }

            var request = new ClientCredentialsTokenRequest()
                .SetClientCredentials(await _credentialsProvider.GetAuthenticationClientCredentialsAsync().ConfigureAwait(false))
                .SetTokenEndpoint(discovery.TokenEndpoint, customerId);
            var response = await HttpClient.RequestClientCredentialsTokenAsync(request).ConfigureAwait(false);
            if (response.IsError)
            {
                // The transport exception, if there was one, is kept as the inner exception.
                throw new InvalidOperationException(response.Error, response.Exception);
            }

            return response.AccessToken;
        }
    }
}
