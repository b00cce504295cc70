using ElteLix.Mps.Client.Mfp.Types;

namespace ElteLix.Mps.Client.Mfp.Interfaces
{
    /// <summary>
    /// How this installation reaches the cloud services.
    /// </summary>
    public interface IBeaconCommunicationSettings
    {
        CommunicationConfig CommunicationConfig { get; }
    }
}
