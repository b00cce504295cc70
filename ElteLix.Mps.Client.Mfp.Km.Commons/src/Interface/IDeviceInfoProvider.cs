using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;

namespace ElteLix.Mps.Client.Mfp.Km.Commons.Interface
{
    /// <summary>Reads a device's information through its setup function.</summary>
    public interface IDeviceInfoProvider
    {
        IKmDevice Device { get; }

        /// <summary>The applications installed on the device, also kept on Device (read again when refresh is set).</summary>
        IGenericResult GetInstalledApps(bool refresh, out ApplicationInfoCollection installedApps);
    }
}
