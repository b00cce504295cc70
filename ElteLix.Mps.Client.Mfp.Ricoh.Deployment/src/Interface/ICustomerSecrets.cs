/*
 * Gives read-only access to a customer's identifiers, site key and private RSA key.
 */
namespace ElteLix.Mps.Client.Mfp.Ricoh.Deployment.Interface
{
    public interface ICustomerSecrets
    {
        string CustomerId { get; }

        string ClientId { get; }

        string SiteKey { get; }

        string PrivateRsaKey { get; }
    }
}
