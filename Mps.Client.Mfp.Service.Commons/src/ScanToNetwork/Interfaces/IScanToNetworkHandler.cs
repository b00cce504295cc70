namespace Mps.Client.Mfp.Service.Commons.ScanToNetwork.Interfaces
{
    /// <summary>
    /// Writes scanned files to a network folder on behalf of a device.
    /// </summary>
    public interface IScanToNetworkHandler
    {
    }
}
