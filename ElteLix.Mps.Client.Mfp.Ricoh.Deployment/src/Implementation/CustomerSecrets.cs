/*
 * Stores the four customer credential strings that the interface exposes read-only; only this
 * class can set them.
 */
namespace ElteLix.Mps.Client.Mfp.Ricoh.Deployment.Implementation
{
    using ElteLix.Mps.Client.Mfp.Ricoh.Deployment.Interface;

    public class CustomerSecrets : ICustomerSecrets
    {
        public string CustomerId { get; private set; }

        public string ClientId { get; private set; }

        public string SiteKey { get; private set; }

        /// <summary>
        /// Kept as a plain string; nothing here checks the key's format.
        /// </summary>
        public string PrivateRsaKey { get; private set; }
    }
}
