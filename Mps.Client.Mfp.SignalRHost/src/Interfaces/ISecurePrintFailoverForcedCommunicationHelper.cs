namespace Mps.Client.Mfp.SignalRHost.Interfaces
{
    /// <summary>
    /// Passes changes of the secure print failover forced setting on to the connected devices.
    /// </summary>
    public interface ISecurePrintFailoverForcedCommunicationHelper
    {
    }
}
