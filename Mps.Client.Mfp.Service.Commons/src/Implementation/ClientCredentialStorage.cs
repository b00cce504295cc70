using System;
using System.Threading.Tasks;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Evritro.IdentityModel;

namespace Mps.Client.Mfp.Service.Commons.Implementation
{
    /// <summary>
    /// Holds the client credentials this service signs in to the identity service with, read from
    /// their source on first use; a reset drops them so that the next use reads them again.
    /// </summary>
    public class ClientCredentialStorage : IClientCredentialStorage, IResetClientCredentials, IAuthenticationClientCredentialsProvider
    {
        private readonly Func<AuthenticationClientCredentials> _source;
        private AuthenticationClientCredentials _credentials;

        public ClientCredentialStorage(Func<AuthenticationClientCredentials> source)
        {
            _source = source;
        }

        public Task<AuthenticationClientCredentials> GetAuthenticationClientCredentialsAsync()
        {
            return Task.FromResult(_credentials ?? (_credentials = _source()));
        }

        public void ResetClientCredentials()
        {
            _credentials = null;
        }
    }
}
