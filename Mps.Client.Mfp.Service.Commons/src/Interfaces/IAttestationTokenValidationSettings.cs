namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    public interface IAttestationTokenValidationSettings
    {
        AttestationTokenValidationRequirement PreCheckAssetTokenValidationRequirement();
    }

    /// <summary>
    /// Whether a device's requests must carry a valid attestation token (asset token) before they
    /// are handled. Several spellings name the same requirement.
    /// </summary>
    public enum AttestationTokenValidationRequirement
    {
        None,
        Required,
        Mandatory = Required,
        Root = Required,
        REQUIRED = Required,
        Optional,
        Conditional = Optional,
        OPTIONAL = Optional
    }
}
