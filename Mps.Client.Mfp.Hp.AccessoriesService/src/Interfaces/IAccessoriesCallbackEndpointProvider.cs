namespace Mps.Client.Mfp.Hp.AccessoriesService.Interfaces
{
    /// <summary>
    /// Central default of the accessories callback address handed to devices in the cloud.
    /// </summary>
    public interface IAccessoriesCallbackEndpointProvider
    {
        string HpAccessoriesCallbackServiceUri { get; }
    }
}
