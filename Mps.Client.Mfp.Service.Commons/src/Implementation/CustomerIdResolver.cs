using System;
using System.Threading.Tasks;
using Mps.Client.Mfp.Service.Commons.Interfaces;

namespace Mps.Client.Mfp.Service.Commons.Implementation
{
    /// <summary>
    /// The printers this installation serves belong to its customer; a request belongs to the
    /// customer of its customer context, or else to that same customer.
    /// </summary>
    public class CustomerIdResolver : ICustomerIdResolver
    {
        private readonly IClientIdentity _clientIdentity;
        private readonly ICustomerIdProvider _customerIdProvider;

        public CustomerIdResolver(IClientIdentity clientIdentity, ICustomerIdProvider customerIdProvider)
        {
            _clientIdentity = clientIdentity;
            _customerIdProvider = customerIdProvider;
        }

        public Task<Guid> CustomerIdFromAssetIdAsync(Guid assetId)
        {
            return Task.FromResult(_clientIdentity.CustomerId);
        }

        public Task<Guid> ResolveAsync()
        {
            var customerId = _customerIdProvider.CustomerId;
            return Task.FromResult(customerId == Guid.Empty ? _clientIdentity.CustomerId : customerId);
        }
    }
}
