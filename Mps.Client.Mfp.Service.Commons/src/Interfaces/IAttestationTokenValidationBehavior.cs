using System.ServiceModel.Description;

namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// Checks the device's attestation token on every call that a WCF service host receives.
    /// </summary>
    public interface IAttestationTokenValidationBehavior : IServiceBehavior
    {
    }
}
