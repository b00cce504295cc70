/*
 * Plain settable holder for customer, client and site identifiers and a private RSA key string,
 * resolved by Autofac for ICustomerSecrets.
 */
using mps.client.mfp.deployment.common.Interface;

namespace mps.client.mfp.deployment.common.Implementation
{
    public class CustomerSecrets : ICustomerSecrets
    {
        public string CustomerId { get; set; }
        public string ClientId { get; set; }
        public string SiteKey { get; set; }
        public string PrivateRsaKey { get; set; }
    }
}
