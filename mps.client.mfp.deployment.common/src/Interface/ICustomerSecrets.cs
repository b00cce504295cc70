/*
 * Contract for customer identifiers and key material, implemented by CustomerSecrets and
 * registered in Autofac.
 */
namespace mps.client.mfp.deployment.common.Interface
{
    public interface ICustomerSecrets
    {
        public string CustomerId { get; set; }
        public string ClientId { get; set; }
        public string SiteKey { get; set; }
        public string PrivateRsaKey { get; set; }
    }
}
