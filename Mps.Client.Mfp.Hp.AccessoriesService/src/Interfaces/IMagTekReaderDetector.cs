namespace Mps.Client.Mfp.Hp.AccessoriesService.Interfaces
{
    /// <summary>
    /// Registered by the module; nothing in the service asks it anything yet.
    /// </summary>
    public interface IMagTekReaderDetector
    {
    }
}
