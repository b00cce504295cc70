using System;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Evritro.IdentityModel;
using Mps.Client.Mfp.Service.Commons.Interfaces;

namespace Mps.Client.Mfp.Service.Commons.Implementation
{
    /// <summary>
    /// A customer's key is the Base64 HMAC-SHA256 of the customer id under this installation's client
    /// secret, so it is the same on every call and known to no one else.
    /// </summary>
    public class CustomerKeyProvider : ICustomerKeyProvider
    {
        private readonly IAuthenticationClientCredentialsProvider _credentialsProvider;

        public CustomerKeyProvider(IAuthenticationClientCredentialsProvider credentialsProvider)
        {
            _credentialsProvider = credentialsProvider;
        }

        public async Task<string> GetCustomerKeyAsync(Guid customerId)
        {
            var credentials = await _credentialsProvider.GetAuthenticationClientCredentialsAsync().ConfigureAwait(false);
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(credentials.ClientSecret)))
            {
                return Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(customerId.ToString("D"))));
            }
        }
    }
}
